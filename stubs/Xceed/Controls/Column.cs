// Stand-in for Xceed.Wpf.DataGrid.Column (Xceed DataGrid for WPF): a column bound to the field
// FieldName of the items, with its Title as header.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Xceed.Wpf.DataGrid
{
    public class Column : DataGridTextColumn
    {
        private string m_strFieldName;

        public string FieldName
        {
            get { return m_strFieldName; }
            set
            {
                m_strFieldName = value;
                Binding = new Binding(value);
                SortMemberPath = value;
            }
        }

        public object Title
        {
            get { return Header; }
            set { Header = value; }
        }

        public bool Visible
        {
            get { return Visibility == Visibility.Visible; }
            set { Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }
    }
}
