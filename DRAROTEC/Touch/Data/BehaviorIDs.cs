namespace DRAROTEC.Touch.Data
{
    /// <summary>
    /// Id dei comportamenti opzionali registrati nel database Touch (parametro @BehaviorId di
    /// p_behavior_enabled, smallint).
    /// </summary>
    public static class BehaviorIDs
    {
        /// <summary>Conversione delle timbrature per i turni sulle 24 ore.</summary>
        public const short SHIFT_24_HOUR_TIMBRATURA_CONVERTION = 1;
    }
}
