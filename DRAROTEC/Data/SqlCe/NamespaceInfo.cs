namespace DRAROTEC.Data.SqlCe
{
    /// <summary>
    /// DRAROTEC.Data.SqlCe is imported (034) but none of its members is used: this internal type
    /// only makes the namespace exist.
    /// </summary>
    internal static class NamespaceInfo
    {
    }
}
