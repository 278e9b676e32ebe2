namespace WandModel
{
    /// <summary>
    /// VAT registers (Causale.tipoRegistro, PrimaNota.tipoRegistroIva): A purchases, V sales.
    /// </summary>
    public enum TipoRegistroIvaEnum
    {
        Acquisto = 'A',
        Vendita = 'V'
    }

    /// <summary>
    /// The register filter of the document lists: all, or one register.
    /// </summary>
    public enum TipiRegistriIvaEnum
    {
        tutti = 0,
        acquisti = 'A',
        vendite = 'V'
    }

    public partial class TipoRegistroIva
    {
        /// <summary>
        /// The register of a --reg= argument ("A" or "V"); anything else is all registers.
        /// </summary>
        public static TipiRegistriIvaEnum TipoRegistro(string registro)
        {
            if (registro == TipoRegistroIvaEnum.Acquisto.charEnumToString()) return TipiRegistriIvaEnum.acquisti;
            if (registro == TipoRegistroIvaEnum.Vendita.charEnumToString()) return TipiRegistriIvaEnum.vendite;
            return TipiRegistriIvaEnum.tutti;
        }
    }
}
