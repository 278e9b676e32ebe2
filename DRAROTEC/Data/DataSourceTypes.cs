namespace DRAROTEC.Data
{
    /// <summary>
    /// Tipo di dato della sorgente di un campo, per le regole di validazione (IntU intero senza
    /// segno, IntS intero con segno).
    /// </summary>
    public enum DataSourceTypes
    {
        NonSpecificato = 0,
        IntU,
        IntS,
    }
}
