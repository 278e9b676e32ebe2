namespace DRAROTEC.OPACGalnoren.Data
{
    public enum StatiDb
    {
        /* N.B.: I valori numerici sono sbieco per esigenze di */
		/*       perfezionamento nella comparazione dei valori */
		/*       e delle condizioni nella verifica del db       */
		VersioneCorretta = 1,
        /// <summary>
        /// Only VersioneCorretta is positive. NonDefinito is zero and every other state is
        /// negative.
        /// </summary>
        NonDefinito = 0,
        VersioneSconosciuta = (-1),
        VersioneVuota = (-2),
        Errato = (-3),
        VersioneSuccessiva = (-4),
        VersioneSuccessivaCompatibile = (-5),
        VersioneSuccessivaNonCompatibile = (-6),
        VersionePrecedente = (-7),
        VersionePrecedenteNonCompatibile = (-8),
        NonUtilizzabile = (-9)
    }
}
