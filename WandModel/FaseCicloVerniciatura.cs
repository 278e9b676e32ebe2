using System.Linq;

namespace WandModel
{
    public partial class FaseCicloVerniciatura
    {
        /// <summary>
        /// The phase's quantity of each painting resource: its detail for that resource (1 labour,
        /// 2 RFU, 3 energy, 4 gas, 5 consumables), as "Salva come ciclo" stores them; setting a
        /// quantity the phase has no detail for adds one.
        /// </summary>
        public decimal Manodopera { get { return Quantita(1); } set { SetQuantita(1, value); } }
        public decimal Rfu { get { return Quantita(2); } set { SetQuantita(2, value); } }
        public decimal Energia { get { return Quantita(3); } set { SetQuantita(3, value); } }
        public decimal Gas { get { return Quantita(4); } set { SetQuantita(4, value); } }
        public decimal ConsumiVari { get { return Quantita(5); } set { SetQuantita(5, value); } }

        private decimal Quantita(int risorsaId)
        {
            DettaglioFaseCicloVerniciatura dettaglio = DettagliFaseCicloVerniciatura.FirstOrDefault(d => d.risorsa_fase_ciclo_verniciatura_id == risorsaId);
            return dettaglio == null ? 0m : dettaglio.dettaglio_fase_ciclo_verniciatura_valore;
        }

        private void SetQuantita(int risorsaId, decimal valore)
        {
            DettaglioFaseCicloVerniciatura dettaglio = DettagliFaseCicloVerniciatura.FirstOrDefault(d => d.risorsa_fase_ciclo_verniciatura_id == risorsaId);
            if (dettaglio == null)
                DettagliFaseCicloVerniciatura.Add(dettaglio = new DettaglioFaseCicloVerniciatura { risorsa_fase_ciclo_verniciatura_id = risorsaId });
            dettaglio.dettaglio_fase_ciclo_verniciatura_valore = valore;
        }
    }
}
