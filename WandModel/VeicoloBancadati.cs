namespace WandModel
{
    public partial class VeicoloBancadati
    {
        public static VeicoloBancadati Create()
        {
            return new VeicoloBancadati();
        }

        /// <summary>
        /// A sale-value entry (tipo 1, Common_DRAROTEC.Veicolo.VeicoloBancadatiTipo.ValoreVendita)
        /// of the Eurotax/InfoGroup data bank (tipoBancadati 1, Eurotax_InfoGroup), with no codes
        /// or description yet.
        /// </summary>
        public void Init()
        {
            tipo = 1;
            tipoBancadati = 1;
            modCodice = verCodice = descrizione = string.Empty;
        }
    }
}
