namespace DRAROTEC.Data
{
    /// <summary>
    /// Data type of a field's source, for the validation rules (IntU unsigned integer, IntS
    /// signed integer).
    /// </summary>
    public enum DataSourceTypes
    {
        NonSpecificato = 0,
        IntU,
        IntS,
    }
}
