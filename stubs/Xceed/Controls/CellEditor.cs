// Stand-in for Xceed.Wpf.DataGrid.CellEditor and CellEditorBinding (Xceed DataGrid for WPF): the
// template a cell shows while edited, and the binding of its editor to the cell's value.
using System.Windows;
using System.Windows.Data;

namespace Xceed.Wpf.DataGrid
{
    public class CellEditor : DependencyObject
    {
        public static readonly DependencyProperty EditTemplateProperty =
            DependencyProperty.Register("EditTemplate", typeof(DataTemplate), typeof(CellEditor));

        public DataTemplate EditTemplate
        {
            get { return (DataTemplate)GetValue(EditTemplateProperty); }
            set { SetValue(EditTemplateProperty, value); }
        }
    }

    /// <summary>
    /// Two-way binding to the value the edit template is given as content (the cell's value).
    /// </summary>
    public class CellEditorBinding : Binding
    {
        public CellEditorBinding()
        {
            Path = new PropertyPath("Content");
            RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent);
            Mode = BindingMode.TwoWay;
            UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
        }
    }
}
