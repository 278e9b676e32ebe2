namespace DRAROTEC.Touch.Data
{
    /// <summary>
    /// Ids of the optional behaviours recorded in the Touch database (parameter @BehaviorId of
    /// p_behavior_enabled, smallint).
    /// </summary>
    public static class BehaviorIDs
    {
        /// <summary>Conversion of the clockings for 24-hour shifts.</summary>
        public const short SHIFT_24_HOUR_TIMBRATURA_CONVERTION = 1;
    }
}
