// Stand-in for Xceed.Wpf.DataGrid.DataGridCollectionViewSource / DataGridCollectionView (Xceed
// DataGrid for WPF): a CollectionViewSource whose view is a DataGridCollectionView (WPF's
// ListCollectionView), plus the event-argument types of the grid's item editing.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Data;

namespace Xceed.Wpf.DataGrid
{
    public enum AutoFilterMode
    {
        /// <summary>An item must match the filter of every column.</summary>
        And,
    }

    public partial class DataGridCollectionView : ListCollectionView
    {
        public DataGridCollectionView(IList list)
            : base(list)
        {
        }
    }

    public partial class DataGridCollectionViewSource : CollectionViewSource
    {
        public DataGridCollectionViewSource()
        {
            CollectionViewType = typeof(DataGridCollectionView);
        }

        /// <summary>How column filters combine (the stand-in grid shows no filter row).</summary>
        public AutoFilterMode AutoFilterMode { get; set; }

        /// <summary>Whether detail descriptions are made from the items' child relations.</summary>
        public bool AutoCreateDetailDescriptions { get; set; }
    }

    public class DataGridItemHandledEventArgs : EventArgs
    {
        public object Item { get; internal set; }
        public bool Handled { get; set; }
    }

    public class DataGridItemCancelEventArgs : DataGridItemHandledEventArgs
    {
    }

    public class DataGridCreatingNewItemEventArgs : EventArgs
    {
        public object NewItem { get; set; }
        public bool Handled { get; set; }
    }

    public class DataGridCommittingNewItemEventArgs : EventArgs
    {
        public ICollectionView CollectionView { get; internal set; }
        public object Item { get; internal set; }
        public int Index { get; set; }
        public int NewCount { get; set; }
        public bool Handled { get; set; }
    }
}
