namespace DRAROTEC.Data.Ado
{
    /// <summary>
    /// DRAROTEC.Data.Ado è importato (006) ma nessun suo membro è usato: questo tipo interno fa
    /// solo esistere lo spazio dei nomi.
    /// </summary>
    internal static class NamespaceInfo
    {
    }
}
