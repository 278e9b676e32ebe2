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
        /// <summary>Column filters combined with the view's own Filter.</summary>
        Combined,
    }

    public class DataGridCollectionView : ListCollectionView
    {
        public DataGridCollectionView(IList list)
            : base(list)
        {
        }
    }

    public class DataGridCollectionViewSource : CollectionViewSource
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
        public object Item { get; private set; }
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
        public ICollectionView CollectionView { get; private set; }
        public object Item { get; private set; }
        public int Index { get; set; }
        public int NewCount { get; set; }
        public bool Handled { get; set; }
    }
}
