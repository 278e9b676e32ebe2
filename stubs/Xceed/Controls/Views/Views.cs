// Stand-in for Xceed.Wpf.DataGrid.Views (Xceed DataGrid for WPF): the grid's views. The stand-in
// grid always lays its rows out as WPF's DataGrid does, a table, so the views only name the layout
// and the rows fixed above the items (where an InsertionRow lets the user add items).
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Xceed.Wpf.DataGrid.Views
{
    public abstract class ViewBase : DependencyObject
    {
        private readonly ObservableCollection<DataTemplate> m_FixedHeaders = new ObservableCollection<DataTemplate>();

        public ObservableCollection<DataTemplate> FixedHeaders
        {
            get { return m_FixedHeaders; }
        }

        /// <summary>Whether a fixed header is an InsertionRow.</summary>
        internal bool HasInsertionRow
        {
            get { return m_FixedHeaders.Any(template => template.LoadContent() is InsertionRow); }
        }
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
