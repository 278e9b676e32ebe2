// Stand-in for Xceed.Wpf.DataGrid Row/DataRow/InsertionRow and Cell/DataCell (Xceed DataGrid for
// WPF): the grid's row and cell containers, built on WPF's DataGridRow and DataGridCell.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;

namespace Xceed.Wpf.DataGrid
{
    /// <summary>
    /// In this stub, a row is WPF's DataGridRow with a fixed template, so it only works inside a
    /// WPF DataGrid. Xceed's Row is a control of its own.
    /// </summary>
    public abstract class Row : DataGridRow
    {
        // WPF's row template with the cells presenter that makes DataCells.
        private static readonly ControlTemplate s_RowTemplate = (ControlTemplate)XamlReader.Parse(
            "<ControlTemplate TargetType='DataGridRow' xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'" +
            " xmlns:xcdg='clr-namespace:Xceed.Wpf.DataGrid;assembly=" + typeof(Row).Assembly.GetName().Name + "'>" +
            "<Border BorderBrush='{TemplateBinding BorderBrush}' BorderThickness='{TemplateBinding BorderThickness}' Background='{TemplateBinding Background}' SnapsToDevicePixels='True'>" +
            "<SelectiveScrollingGrid>" +
            "<SelectiveScrollingGrid.ColumnDefinitions><ColumnDefinition Width='Auto'/><ColumnDefinition Width='*'/></SelectiveScrollingGrid.ColumnDefinitions>" +
            "<SelectiveScrollingGrid.RowDefinitions><RowDefinition Height='*'/><RowDefinition Height='Auto'/></SelectiveScrollingGrid.RowDefinitions>" +
            "<xcdg:DataCellsPresenter Grid.Column='1' ItemsPanel='{TemplateBinding ItemsPanel}' SnapsToDevicePixels='{TemplateBinding SnapsToDevicePixels}'/>" +
            "<DataGridDetailsPresenter Grid.Column='1' Grid.Row='1' SelectiveScrollingGrid.SelectiveScrollingOrientation='Vertical' Visibility='{TemplateBinding DetailsVisibility}'/>" +
            "<DataGridRowHeader Grid.RowSpan='2' SelectiveScrollingGrid.SelectiveScrollingOrientation='Vertical'/>" +
            "</SelectiveScrollingGrid></Border></ControlTemplate>");

        protected Row()
        {
            Template = s_RowTemplate;
        }

        /// <summary>The cells of the row, in column order.</summary>
        public IList<Cell> Cells
        {
            get
            {
                // The list holds only the cells that WPF's container generator has already made.
                // It is a new list on each call, and it is empty before the template is applied.
                // Xceed's Cells is a CellCollection, which can also be indexed by field name.
                DataCellsPresenter presenter = DataGridControl.FindDescendant<DataCellsPresenter>(this);
                if (presenter == null)
                {
                    return new List<Cell>();
                }
                return Enumerable.Range(0, presenter.Items.Count)
                                 .Select(i => presenter.ItemContainerGenerator.ContainerFromIndex(i) as Cell)
                                 .Where(cell => cell != null)
                                 .ToList();
            }
        }
    }

    public class DataRow : Row
    {
        public static readonly DependencyProperty SelectionBackgroundProperty = RegisterBrush("SelectionBackground", SystemColors.HighlightBrush);
        public static readonly DependencyProperty SelectionForegroundProperty = RegisterBrush("SelectionForeground", SystemColors.HighlightTextBrush);
        public static readonly DependencyProperty InactiveSelectionBackgroundProperty = RegisterBrush("InactiveSelectionBackground", SystemColors.InactiveSelectionHighlightBrush);
        public static readonly DependencyProperty InactiveSelectionForegroundProperty = RegisterBrush("InactiveSelectionForeground", SystemColors.InactiveSelectionHighlightTextBrush);

        public Brush SelectionBackground
        {
            get { return (Brush)GetValue(SelectionBackgroundProperty); }
            set { SetValue(SelectionBackgroundProperty, value); }
        }

        public Brush SelectionForeground
        {
            get { return (Brush)GetValue(SelectionForegroundProperty); }
            set { SetValue(SelectionForegroundProperty, value); }
        }

        public Brush InactiveSelectionBackground
        {
            get { return (Brush)GetValue(InactiveSelectionBackgroundProperty); }
            set { SetValue(InactiveSelectionBackgroundProperty, value); }
        }

        public Brush InactiveSelectionForeground
        {
            get { return (Brush)GetValue(InactiveSelectionForegroundProperty); }
            set { SetValue(InactiveSelectionForegroundProperty, value); }
        }

        /// <summary>
        /// A selected row takes the selection brushes, the inactive ones while the keyboard focus
        /// is outside its grid.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == IsSelectedProperty || e.Property == IsKeyboardFocusWithinProperty || e.Property.OwnerType == typeof(DataRow))
            {
                if (IsSelected)
                {
                    bool bActive = DataGridOwnerOf(this)?.IsKeyboardFocusWithin ?? false;
                    SetCurrentValue(BackgroundProperty, bActive ? SelectionBackground : InactiveSelectionBackground);
                    SetCurrentValue(ForegroundProperty, bActive ? SelectionForeground : InactiveSelectionForeground);
                }
                else
                {
                    ClearValue(BackgroundProperty);
                    ClearValue(ForegroundProperty);
                }
            }
        }

        private static System.Windows.Controls.DataGrid DataGridOwnerOf(DependencyObject obj)
        {
            return ItemsControl.ItemsControlFromItemContainer(obj) as System.Windows.Controls.DataGrid;
        }

        private static DependencyProperty RegisterBrush(string strName, Brush defaultBrush)
        {
            return DependencyProperty.Register(strName, typeof(Brush), typeof(DataRow), new FrameworkPropertyMetadata(defaultBrush));
        }
    }

    /// <summary>
    /// The row where the user types a new item, placed in a view's FixedHeaders;
    /// the stand-in grid shows it as WPF's new-item row.
    /// </summary>
    public class InsertionRow : DataRow
    {
    }

    public abstract partial class Cell : DataGridCell
    {
        /// <summary>Raised (bubbling) when the cell leaves edit mode.</summary>
        public static readonly RoutedEvent EditEndedEvent = EventManager.RegisterRoutedEvent("EditEnded", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Cell));

        public static void AddEditEndedHandler(DependencyObject element, RoutedEventHandler handler)
        {
            ((UIElement)element).AddHandler(EditEndedEvent, handler);
        }

        public static void RemoveEditEndedHandler(DependencyObject element, RoutedEventHandler handler)
        {
            ((UIElement)element).RemoveHandler(EditEndedEvent, handler);
        }

        /// <summary>The field of the items shown in this cell's column.</summary>
        public string FieldName
        {
            get
            {
                GridColumn column = Column as GridColumn;
                return column != null ? column.Owner.FieldName : Column?.SortMemberPath;
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == IsEditingProperty && !(bool)e.NewValue)
            {
                RaiseEvent(new RoutedEventArgs(EditEndedEvent, this));
            }
        }
    }

    public class DataCell : Cell
    {
        public Row ParentRow
        {
            get
            {
                DependencyObject obj = this;
                while (obj != null && !(obj is Row))
                {
                    obj = VisualTreeHelper.GetParent(obj);
                }
                return (Row)obj;
            }
        }
    }

    /// <summary>The cells presenter of a Row: it makes DataCells instead of DataGridCells.</summary>
    public class DataCellsPresenter : DataGridCellsPresenter
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new DataCell();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is DataCell;
        }
    }
}
