namespace BancaDatiWebApi
{
    /// <summary>
    /// This type does not derive from ApiResponse, but it repeats Success and Message so the client
    /// can check them the same way. A JSON body without Success leaves it false.
    /// </summary>
    public class GetArticlesResponse
    {
        /// <summary>
        /// Se la chiamata al server ha avuto esito positivo
        /// </summary>
        public bool Success;
        /// <summary>
        /// In caso di errore fornisce il messaggio d'errore
        /// </summary>
        public string Message;
        /// <summary>
        /// Risultati dell'interrogazione degli articoli con paginazione e filtri
        /// </summary>
        public ArticlesApiResult articles;
    }
}
