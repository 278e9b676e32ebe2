namespace Common_DRAROTEC.Veicolo
{
    /// <summary>
    /// Kind of a vehicle's data-bank entry (VeicoloBancadati.tipo).
    /// </summary>
    public enum VeicoloBancadatiTipo : byte
    {
        ValoreVendita = 1
    }

    /// <summary>
    /// Data bank a vehicle's data-bank entry comes from (VeicoloBancadati.tipoBancadati).
    /// </summary>
    public enum VeicoloBancadatiTipoBancadati : byte
    {
        Eurotax_InfoGroup = 1
    }
}
