namespace DRAROTEC.Data.SqlCe
{
    /// <summary>
    /// DRAROTEC.Data.SqlCe è importato (034) ma nessun suo membro è usato: questo tipo interno fa
    /// solo esistere lo spazio dei nomi.
    /// </summary>
    internal static class NamespaceInfo
    {
    }
}
