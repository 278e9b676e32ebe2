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

        /// <summary>
        /// The next number of a counter (document type, year, series): the stored counter plus
        /// one. With preview the number is only shown; otherwise it is taken: the counter row is
        /// written (created when the counter is new) with a context of its own.
        /// </summary>
        public static int? NextNumber(Documento.SuperTipoConstants tipo, int anno, string serie, bool preview)
        {
            serie = serie ?? "";
            using (var entities = new WandEfEntities())
            {
                var progressivo = FindProgressivo(entities, tipo, anno, serie);
                int numero = (progressivo == null ? 0 : progressivo.counter.GetValueOrDefault()) + 1;
                if (!preview)
                {
                    if (progressivo == null)
                    {
                        progressivo = new Progressivo { docTipo = (short)tipo, anno = anno, serie = serie };
                        entities.Progressivi.Add(progressivo);
                    }
                    progressivo.counter = numero;
                    entities.SaveChanges();
                }
                return numero;
            }
        }
    }
}
