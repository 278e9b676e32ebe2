namespace WandModel
{
    /// <summary>
    /// Values of Causale.gestionePartite: the causale opens (C) or settles (S) open items.
    /// </summary>
    public enum GestionePartiteEnum
    {
        Apertura = 'C',
        Chiusura = 'S'
    }

    public partial class Causale
    {
        /// <summary>
        /// Values of tipoRiferimento (cau_tipo_riferimento): whom the documents of the causale
        /// refer to.
        /// </summary>
        public enum TipiRiferimentiEnum
        {
            Nessuno = 0,
            Cliente = 1,
            Fornitore = 2
        }

        public TipiRiferimentiEnum tipoRiferimento
        {
            get { return (TipiRiferimentiEnum)cau_tipo_riferimento.GetValueOrDefault(); }
            set { cau_tipo_riferimento = (int)value; }
        }
    }
}
