// Stand-in for Xceed.Wpf.DataGrid.DataGridContext (Xceed DataGrid for WPF): one level of a grid,
// the master or an open detail, with its items and selection.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.DataGrid
{
    public sealed class DataGridContext
    {
        private readonly DataGridControl m_Grid;

        internal DataGridContext(DataGridControl grid)
        {
            m_Grid = grid;
        }

        /// <summary>The selected items; adding or removing here changes the grid's selection.</summary>
        public IList<object> SelectedItems
        {
            get { return (IList<object>)m_Grid.SelectedItems; }
        }

        public ItemCollection Items
        {
            get { return m_Grid.Items; }
        }

        /// <summary>The row showing the item (a DataRow), or null if it is not shown.</summary>
        public DependencyObject GetContainerFromItem(object item)
        {
            return m_Grid.ItemContainerGenerator.ContainerFromItem(item);
        }
    }
}
