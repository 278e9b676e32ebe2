// Stand-in for Xceed.Wpf.DataGrid.DataGridControl (Xceed DataGrid for WPF). It is WPF's own
// DataGrid with the Xceed names the parts call: rows are DataRow, cells DataCell, columns the
// Xceed Columns (each shown by its WPF column), master/detail through DataGridContext, layout
// saved in a SettingsRepository. As in Xceed, new items are added only through an InsertionRow
// of the view. It does not start without a licence (see Licenser).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Xceed.Wpf.DataGrid.Settings;
using Xceed.Wpf.DataGrid.Views;

namespace Xceed.Wpf.DataGrid
{
    public partial class DataGridControl : System.Windows.Controls.DataGrid
    {
        private readonly HashSet<object> m_ExpandedItems = new HashSet<object>();
        private readonly ColumnCollection m_Columns = new ColumnCollection();
        private bool m_bAutoCreateDetailConfigurations;

        public DataGridControl()
        {
            Licenser.CheckLicense(typeof(DataGridControl), this);
            RowDetailsVisibilityMode = DataGridRowDetailsVisibilityMode.Collapsed;
            View = new TableView();
            m_Columns.CollectionChanged += Columns_CollectionChanged;
        }

        /// <summary>The Xceed columns; WPF's columns follow them, the generated ones after.</summary>
        public new ColumnCollection Columns
        {
            get { return m_Columns; }
        }

        public bool ReadOnly
        {
            get { return IsReadOnly; }
            set { IsReadOnly = value; }
        }

        public bool AutoCreateColumns
        {
            get { return AutoGenerateColumns; }
            set { AutoGenerateColumns = value; }
        }

        /// <summary>
        /// With true, a DataRowView item whose table has child relations shows, as its details, a
        /// grid of its rows in the first child relation.
        /// </summary>
        public bool AutoCreateDetailConfigurations
        {
            get { return m_bAutoCreateDetailConfigurations; }
            set
            {
                m_bAutoCreateDetailConfigurations = value;
                RowDetailsTemplate = value ? CreateDetailTemplate() : null;
            }
        }

        public Views.ViewBase View { get; set; }

        /// <summary>The grouping levels (the grouping of the items).</summary>
        public ObservableCollection<GroupDescription> GroupLevelDescriptions
        {
            get { return Items.GroupDescriptions; }
        }

        /// <summary>The contexts (this grid and the open details) that have selected items.</summary>
        public ReadOnlyCollection<DataGridContext> SelectedContexts
        {
            get
            {
                List<DataGridContext> lstContexts = new List<DataGridContext>();
                if (SelectedItems.Count > 0)
                {
                    lstContexts.Add(new DataGridContext(this));
                }
                lstContexts.AddRange(GetChildContexts().Where(context => context.SelectedItems.Count > 0));
                return lstContexts.AsReadOnly();
            }
        }

        public event EventHandler ItemsSourceChangeCompleted;

        public new event EventHandler<DataGridSelectionChangedEventArgs> SelectionChanged;

        public static DataGridContext GetDataGridContext(DependencyObject obj)
        {
            for (DependencyObject objCurr = obj; objCurr != null; objCurr = VisualTreeHelper.GetParent(objCurr))
            {
                DataGridControl grid = objCurr as DataGridControl;
                if (grid != null)
                {
                    return new DataGridContext(grid);
                }
            }
            return null;
        }

        /// <summary>Commits the edit of the current row.</summary>
        public void EndEdit()
        {
            CommitEdit(DataGridEditingUnit.Row, true);
        }

        public void BringItemIntoView(object item)
        {
            ScrollIntoView(item);
        }

        public bool AreDetailsExpanded(object item)
        {
            return m_ExpandedItems.Contains(item);
        }

        public void ExpandDetails(object item)
        {
            m_ExpandedItems.Add(item);
            SetDetailsVisibility(item, Visibility.Visible);
        }

        public void CollapseDetails(object item)
        {
            m_ExpandedItems.Remove(item);
            SetDetailsVisibility(item, Visibility.Collapsed);
        }

        /// <summary>The contexts of the open details (the detail grids shown under the rows).</summary>
        public IEnumerable<DataGridContext> GetChildContexts()
        {
            List<DataGridContext> lstContexts = new List<DataGridContext>();
            foreach (object item in m_ExpandedItems)
            {
                DataGridRow row = ItemContainerGenerator.ContainerFromItem(item) as DataGridRow;
                DataGridControl detailGrid = row == null ? null : FindDescendant<DataGridControl>(row);
                if (detailGrid != null)
                {
                    lstContexts.Add(new DataGridContext(detailGrid));
                }
            }
            return lstContexts;
        }

        public void SaveUserSettings(SettingsRepository settingsRepository, UserSettings settings)
        {
            if ((settings & UserSettings.Format) == UserSettings.Format)
            {
                settingsRepository.Columns = base.Columns.OfType<GridColumn>().Select(column => new SettingsRepository.ColumnSetting
                {
                    FieldName = column.Owner.FieldName,
                    DisplayIndex = column.DisplayIndex,
                    Width = column.ActualWidth,
                    Visible = column.Owner.Visible
                }).ToList();
            }
            if (settings == UserSettings.All)
            {
                settingsRepository.SortDescriptions = Items.SortDescriptions.Select(sort => new SettingsRepository.SortSetting
                {
                    PropertyName = sort.PropertyName,
                    Direction = sort.Direction
                }).ToList();
            }
        }

        public void LoadUserSettings(SettingsRepository settingsRepository, UserSettings settings)
        {
            if (settingsRepository == null)
            {
                return;
            }
            if ((settings & UserSettings.Format) == UserSettings.Format)
            {
                foreach (SettingsRepository.ColumnSetting columnSetting in settingsRepository.Columns.OrderBy(setting => setting.DisplayIndex))
                {
                    GridColumn column = base.Columns.OfType<GridColumn>().FirstOrDefault(col => col.Owner.FieldName == columnSetting.FieldName);
                    if (column != null)
                    {
                        column.DisplayIndex = Math.Min(columnSetting.DisplayIndex, base.Columns.Count - 1);
                        column.Owner.Visible = columnSetting.Visible;
                        if (columnSetting.Width > 0)
                        {
                            column.Width = new DataGridLength(columnSetting.Width);
                        }
                    }
                }
            }
            if (settings == UserSettings.All && settingsRepository.SortDescriptions.Count > 0)
            {
                Items.SortDescriptions.Clear();
                foreach (SettingsRepository.SortSetting sortSetting in settingsRepository.SortDescriptions)
                {
                    Items.SortDescriptions.Add(new SortDescription(sortSetting.PropertyName, sortSetting.Direction));
                }
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new DataRow();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is DataRow;
        }

        /// <summary>
        /// Generated columns are Columns named after their field; a field that already has a
        /// declared Column keeps that one.
        /// </summary>
        protected override void OnAutoGeneratingColumn(DataGridAutoGeneratingColumnEventArgs e)
        {
            base.OnAutoGeneratingColumn(e);
            if (e.Cancel)
            {
                return;
            }
            if (m_Columns.Any(column => column.FieldName == e.PropertyName))
            {
                e.Cancel = true;
                return;
            }
            e.Column = new Column { FieldName = e.PropertyName, Title = e.Column.Header }.GridColumn;
        }

        /// <summary>Rows can be added only when the view has an InsertionRow.</summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // The View is read only here, once, so a View set after the grid is initialized does
            // not change whether rows can be added; in Xceed, View is a dependency property whose
            // change takes effect whenever it is set.
            CanUserAddRows = View != null && View.HasInsertionRow;
        }

        private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (DataGridColumn column in base.Columns.Where(column => !column.IsAutoGenerated).ToList())
            {
                base.Columns.Remove(column);
            }
            for (int i = 0; i < m_Columns.Count; i++)
            {
                base.Columns.Insert(i, m_Columns[i].GridColumn);
            }
        }

        protected override void OnItemsSourceChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            m_ExpandedItems.Clear();
            ItemsSourceChangeCompleted?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            // The arguments are made new and empty, carrying nothing from e about which items were
            // added or removed; Xceed's arguments carry the selection changes of each context.
            SelectionChanged?.Invoke(this, new DataGridSelectionChangedEventArgs());
        }

        protected override void OnLoadingRow(DataGridRowEventArgs e)
        {
            base.OnLoadingRow(e);
            e.Row.DetailsVisibility = m_ExpandedItems.Contains(e.Row.Item) ? Visibility.Visible : Visibility.Collapsed;
        }

        private void SetDetailsVisibility(object item, Visibility visibility)
        {
            DataGridRow row = ItemContainerGenerator.ContainerFromItem(item) as DataGridRow;
            if (row == null)
            {
                ScrollIntoView(item);
                UpdateLayout();
                row = ItemContainerGenerator.ContainerFromItem(item) as DataGridRow;
            }
            if (row != null)
            {
                row.DetailsVisibility = visibility;
                UpdateLayout();
            }
        }

        private static DataTemplate CreateDetailTemplate()
        {
            FrameworkElementFactory detailGrid = new FrameworkElementFactory(typeof(DataGridControl));
            // Each detail grid shows only the rows of the item's first child relation (see
            // ChildRowsConverter), whereas Xceed can show one detail for each child relation of
            // the table.
            detailGrid.SetBinding(ItemsSourceProperty, new Binding { Converter = new ChildRowsConverter() });
            detailGrid.SetBinding(IsReadOnlyProperty, new Binding("IsReadOnly") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(DataGridControl), 1) });
            return new DataTemplate { VisualTree = detailGrid };
        }

        internal static T FindDescendant<T>(DependencyObject parent) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T found = child as T ?? FindDescendant<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>DataRowView → the view of its rows in the first child relation of its table.</summary>
        private sealed class ChildRowsConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                DataRowView rowView = value as DataRowView;
                if (rowView == null || rowView.Row.Table.ChildRelations.Count == 0)
                {
                    return null;
                }
                return rowView.CreateChildView(rowView.Row.Table.ChildRelations[0]);
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }
    }
}
