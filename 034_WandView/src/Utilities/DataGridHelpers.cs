/*
 * Gets the row and cell containers of a WPF DataGrid, updating layout or scrolling when
 * virtualization has not created them yet. The row that SelectRowByIndex returns is passed to
 * GetCell, which finds the row's cells presenter in its visual tree and asks that presenter for
 * the cell. Both methods return null when the container still cannot be obtained.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace WandView.Utilities
{
    /// <summary>
    /// Row and cell containers of a WPF DataGrid, generated on demand when virtualization has
    /// not created them yet.
    /// </summary>
    public static class DataGridHelpers
    {
        /// <summary>Selects the row at the index, brings it into view and returns its container.</summary>
        public static DataGridRow SelectRowByIndex(DataGrid dataGrid, int rowIndex)
        {
            // An out-of-range index, including any index on an empty grid, returns null and leaves
            // the selection unchanged.
            if (rowIndex < 0 || rowIndex >= dataGrid.Items.Count)
                return null;
            object item = dataGrid.Items[rowIndex];
            dataGrid.SelectedItem = item;
            DataGridRow row = (DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(rowIndex);
            if (row == null)
            {
                // An off-screen row has no container; updating layout and scrolling the item into
                // view creates it, though the second lookup can still give null.
                dataGrid.UpdateLayout();
                dataGrid.ScrollIntoView(item);
                row = (DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(rowIndex);
            }
            return row;
        }

        /// <summary>The cell of the row in the column at the index.</summary>
        public static DataGridCell GetCell(DataGrid dataGrid, DataGridRow row, int column)
        {
            if (row == null)
                return null;
            DataGridCellsPresenter presenter = FindVisualChild<DataGridCellsPresenter>(row);
            if (presenter == null)
            {
                // The presenter exists only once the row's template has been applied.
                row.ApplyTemplate();
                presenter = FindVisualChild<DataGridCellsPresenter>(row);
            }
            if (presenter == null)
                return null;
            DataGridCell cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
            if (cell == null)
            {
                // Scrolling to the column creates a cell that horizontal virtualization had not
                // built.
                dataGrid.ScrollIntoView(row.Item, dataGrid.Columns[column]);
                cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
            }
            return cell;
        }

        private static T FindVisualChild<T>(Visual parent) where T : Visual
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                Visual child = (Visual)VisualTreeHelper.GetChild(parent, i);
                // The search is depth-first: each child is tested before its own descendants, and
                // the first match found is returned.
                T found = child as T ?? FindVisualChild<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
