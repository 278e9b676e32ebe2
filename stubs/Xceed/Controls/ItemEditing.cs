// Stand-in for the item editing of Xceed DataGrid for WPF: the DataGridCollectionViewSource events
// through which a view model makes, adds and edits the items of a grid (CreatingNewItem,
// CommittingNewItem, CancelingNewItem, BeginningEdit, CommittingEdit, CancelingEdit), raised by
// the stand-in grid from WPF's DataGrid editing, and the value Content of a cell.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.DataGrid
{
    public partial class DataGridCollectionViewSource
    {
        public event EventHandler<DataGridCreatingNewItemEventArgs> CreatingNewItem;
        public event EventHandler<DataGridCommittingNewItemEventArgs> CommittingNewItem;
        public event EventHandler<DataGridItemHandledEventArgs> CancelingNewItem;
        public event EventHandler<DataGridItemCancelEventArgs> BeginningEdit;
        public event EventHandler<DataGridItemCancelEventArgs> CommittingEdit;
        public event EventHandler<DataGridItemHandledEventArgs> CancelingEdit;

        /// <summary>The view made for this source knows it, to raise the source's events.</summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            DataGridCollectionView view = e.NewValue as DataGridCollectionView;
            if (e.Property == ViewProperty && view != null)
                view.Owner = this;
        }

        internal object RaiseCreatingNewItem(object sender)
        {
            var args = new DataGridCreatingNewItemEventArgs();
            CreatingNewItem?.Invoke(sender, args);
            return args.Handled ? args.NewItem : null;
        }

        internal bool RaiseCommittingNewItem(object sender, DataGridCollectionView view, object item)
        {
            var args = new DataGridCommittingNewItemEventArgs { CollectionView = view, Item = item };
            CommittingNewItem?.Invoke(sender, args);
            return args.Handled;
        }

        internal void RaiseEdit(object sender, string edit, object item)
        {
            if (edit == "CancelingNewItem") CancelingNewItem?.Invoke(sender, new DataGridItemHandledEventArgs { Item = item });
            else if (edit == "CancelingEdit") CancelingEdit?.Invoke(sender, new DataGridItemHandledEventArgs { Item = item });
            else (edit == "BeginningEdit" ? BeginningEdit : CommittingEdit)?.Invoke(sender, new DataGridItemCancelEventArgs { Item = item });
        }
    }

    public partial class DataGridCollectionView
    {
        internal DataGridCollectionViewSource Owner { get; set; }
    }

    public partial class DataGridControl
    {
        private DataGridCollectionViewSource OwnerSource
        {
            get { return (ItemsSource as DataGridCollectionView)?.Owner; }
        }

        protected override void OnAddingNewItem(AddingNewItemEventArgs e)
        {
            base.OnAddingNewItem(e);
            object item = OwnerSource?.RaiseCreatingNewItem(this);
            if (item != null)
                e.NewItem = item;
        }

        protected override void OnBeginningEdit(DataGridBeginningEditEventArgs e)
        {
            base.OnBeginningEdit(e);
            OwnerSource?.RaiseEdit(this, "BeginningEdit", e.Row.Item);
        }

        /// <summary>
        /// A new item leaves WPF's pending add and goes to the CommittingNewItem handler, which
        /// adds it to the source collection itself (else the grid adds it).
        /// </summary>
        protected override void OnRowEditEnding(DataGridRowEditEndingEventArgs e)
        {
            base.OnRowEditEnding(e);
            DataGridCollectionView view = ItemsSource as DataGridCollectionView;
            if (e.Cancel || view?.Owner == null)
                return;
            object item = e.Row.Item;
            bool isNew = view.IsAddingNew && view.CurrentAddItem == item;
            if (e.EditAction == DataGridEditAction.Cancel)
            {
                view.Owner.RaiseEdit(this, isNew ? "CancelingNewItem" : "CancelingEdit", item);
            }
            else if (isNew)
            {
                view.CancelNew();
                if (!view.Owner.RaiseCommittingNewItem(this, view, item))
                    ((IList)view.SourceCollection).Add(item);
            }
            else
            {
                view.Owner.RaiseEdit(this, "CommittingEdit", item);
            }
        }
    }

    public partial class Cell
    {
        /// <summary>The value of the cell: the field FieldName of the row's item.</summary>
        public new object Content
        {
            get
            {
                PropertyDescriptor property = Property;
                return property == null ? base.Content : property.GetValue(DataContext);
            }
            set
            {
                PropertyDescriptor property = Property;
                if (property == null)
                    base.Content = value;
                else
                    property.SetValue(DataContext, value == null ? null : Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
            }
        }

        private PropertyDescriptor Property
        {
            get { return DataContext == null || FieldName == null ? null : TypeDescriptor.GetProperties(DataContext)[FieldName]; }
        }
    }
}
