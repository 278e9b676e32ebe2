using System.Linq;

namespace WandModel
{
    public partial class Valuta
    {
        /// <summary>
        /// The accounts' currency (val_valuta_conto); null when none is flagged.
        /// </summary>
        public static Valuta FindValutaDiConto(WandEfEntities entities)
        {
            return entities.Valute.Where(v => v.ValutaConto == true).FirstOrDefault();
        }
    }
}
