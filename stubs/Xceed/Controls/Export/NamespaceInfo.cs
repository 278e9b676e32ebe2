// Stand-in for the Xceed.Wpf.DataGrid.Export namespace (Xceed DataGrid for WPF). 006 imports it
// and uses none of its members; this internal type only makes the namespace exist.
namespace Xceed.Wpf.DataGrid.Export
{
    internal static class NamespaceInfo
    {
    }
}
