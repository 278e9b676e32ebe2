// Stand-in for Xceed.Wpf.DataGrid.ColumnBase, Column and ColumnCollection (Xceed DataGrid for
// WPF): a column bound to the field FieldName of the items, with its Title as header. As in
// Xceed, a column is not a WPF DataGridColumn and the grid's Columns take only Xceed columns, so
// WPF column members (IsReadOnly, Header, Binding...) do not compile on it and a WPF column in
// the Columns fails when the grid loads. The stand-in grid shows each column through a WPF
// column of its own (GridColumn).
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Xceed.Wpf.DataGrid
{
    public abstract class ColumnBase : DependencyObject
    {
        private string m_strFieldName;

        protected ColumnBase()
        {
            GridColumn = new GridColumn(this);
        }

        /// <summary>The WPF column that shows this column in the stand-in grid.</summary>
        internal GridColumn GridColumn { get; private set; }

        public string FieldName
        {
            get { return m_strFieldName; }
            set
            {
                m_strFieldName = value;
                GridColumn.Binding = new Binding(value);
                GridColumn.SortMemberPath = value;
            }
        }

        public object Title
        {
            get { return GridColumn.Header; }
            set { GridColumn.Header = value; }
        }

        public DataGridLength Width
        {
            get { return GridColumn.Width; }
            set { GridColumn.Width = value; }
        }

        public bool Visible
        {
            get { return GridColumn.Visibility == Visibility.Visible; }
            set { GridColumn.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        public bool ReadOnly
        {
            get { return GridColumn.IsReadOnly; }
            set { GridColumn.IsReadOnly = value; }
        }

        /// <summary>The editor of the cells while edited (else a text box).</summary>
        public CellEditor CellEditor { get; set; }

        /// <summary>The template that shows the cells' value (else its text).</summary>
        public DataTemplate CellContentTemplate { get; set; }
    }

    public class Column : ColumnBase
    {
    }

    public class ColumnCollection : ObservableCollection<ColumnBase>
    {
    }

    /// <summary>
    /// The WPF column of an Xceed column: the field's text, or the column's content template and
    /// cell editor, given the field's value as Content (CellEditorBinding edits it).
    /// </summary>
    internal sealed class GridColumn : DataGridTextColumn
    {
        internal GridColumn(ColumnBase owner)
        {
            Owner = owner;
        }

        internal ColumnBase Owner { get; private set; }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            if (Owner.CellContentTemplate == null)
                return base.GenerateElement(cell, dataItem);
            return Presenter(Owner.CellContentTemplate, BindingMode.OneWay);
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            if (Owner.CellEditor == null)
                return base.GenerateEditingElement(cell, dataItem);
            return Presenter(Owner.CellEditor.EditTemplate, BindingMode.TwoWay);
        }

        /// <summary>A cell editor's first control takes the focus.</summary>
        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            if (editingElement is TextBox)
                return base.PrepareCellForEdit(editingElement, editingEventArgs);
            editingElement.MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.First));
            return null;
        }

        private ContentPresenter Presenter(DataTemplate template, BindingMode mode)
        {
            ContentPresenter presenter = new ContentPresenter { ContentTemplate = template };
            presenter.SetBinding(ContentPresenter.ContentProperty, new Binding(Owner.FieldName) { Mode = mode, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            return presenter;
        }
    }
}
