namespace DRAROTEC.Data.Ado
{
    /// <summary>
    /// DRAROTEC.Data.Ado is imported (006) but none of its members is used: this internal type
    /// only makes the namespace exist.
    /// </summary>
    internal static class NamespaceInfo
    {
    }
}
