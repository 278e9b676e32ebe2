/*
 * One article row in an articles page; getArticlesByCodCostr matches codCostr exactly.
 */
namespace BancaDatiWebApi
{
    public class ListArticle
    {
        public int id;
        public string codCostr;
        public string descr;
        /// <summary>
        /// Nullable, so these stay null when the JSON omits them.
        /// </summary>
        public short? stato;
        public short? oldStato;
        public double? prezzo;
        public string codSost;
        public string condizione;
        public string gestione;
        public int? nSostituzioni;
    }
}
