using System.Linq;

namespace WandModel
{
    public partial class AliquotaIva
    {
        /// <summary>
        /// A VAT code with this rate; null when there is none.
        /// </summary>
        public static AliquotaIva FindByAliquota(WandEfEntities entities, decimal? aliquota)
        {
            return entities.AliquoteIva.Where(a => a.Aliquota == aliquota).FirstOrDefault();
        }
    }
}
