using System.Linq;

namespace WandModel
{
    public partial class Progressivo
    {
        /// <summary>
        /// The counter of a document kind for a year and series; null when there is none yet.
        /// A counter already read in this context is returned with its changes.
        /// </summary>
        public static Progressivo FindProgressivo(WandEfEntities entities, Documento.SuperTipoConstants tipo, int anno, string serie)
        {
            short docTipo = (short)tipo;
            return entities.Progressivi.Where(p => p.docTipo == docTipo && p.anno == anno && p.serie == serie).FirstOrDefault();
        }
    }
}
