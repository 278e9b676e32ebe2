namespace DRAROTEC.OPACGalnoren.Data
{
	/* N.B.: Nell'evenienza di introdurre nuovi stati porre attenzione */
	/* Vedere: public Bollino.DescrizioneStato															*/
	public enum StatiBollino
    {
		/* Nota: 0 = valore di default, coincidente con il null di MS-SQL */
		/* Lo stato successivo al default nullo è l'inizio delle possibili scelte */
        NonSpecificato = 0,
        /// <summary>
        /// Values are read and written as a byte in boll_stato, so existing members must keep their
        /// numbers.
        /// </summary>
        AssegnatoNonDefinitivamente = 1,
        AssegnatoDefinitivamente,
        Disponibile,
        Disattivato
    }
}
