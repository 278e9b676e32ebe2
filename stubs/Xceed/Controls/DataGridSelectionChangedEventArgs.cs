// Stand-in for Xceed.Wpf.DataGrid.DataGridSelectionChangedEventArgs (Xceed DataGrid for WPF).
using System;
using System.Collections;

namespace Xceed.Wpf.DataGrid
{
    public class DataGridSelectionChangedEventArgs : EventArgs
    {
        public DataGridSelectionChangedEventArgs(IList addedItems, IList removedItems)
        {
            AddedItems = addedItems;
            RemovedItems = removedItems;
        }

        public IList AddedItems { get; private set; }
        public IList RemovedItems { get; private set; }
    }
}
