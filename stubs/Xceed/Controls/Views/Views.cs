// Stand-in for Xceed.Wpf.DataGrid.Views (Xceed DataGrid for WPF): the grid's views. The stand-in
// grid always lays its rows out as WPF's DataGrid does, a table, so the views only name the layout.
using System.Windows;

namespace Xceed.Wpf.DataGrid.Views
{
    public abstract class ViewBase : DependencyObject
    {
    }

    /// <summary>Rows and columns in a table.</summary>
    public class TableView : ViewBase
    {
    }

    /// <summary>Table view (Xceed's one also animates scrolling).</summary>
    public class TableflowView : TableView
    {
    }
}
