/*
 * Lists transmission stages, numbered upward from 0 for none.
 */
namespace DRAROTEC.OPACGalnoren.Data
{
	public enum StatiTrasmissioniOPAC
    {
        NessunaTrasmissione = 0,
        InviataRichiestaAuthority,
        RicevutaAuthority,
        InviatoResocontoFinale
    }
}
