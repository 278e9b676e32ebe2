// Stand-in for Xceed.Wpf.DataGrid.Settings.SettingsRepository (Xceed DataGrid for WPF): the saved
// layout of a grid. Plain public properties, so XmlSerializer (and the .NET settings provider) can
// write it to and read it from XML.
using System.Collections.Generic;
using System.ComponentModel;

namespace Xceed.Wpf.DataGrid.Settings
{
    public class SettingsRepository
    {
        public SettingsRepository()
        {
            Columns = new List<ColumnSetting>();
            SortDescriptions = new List<SortSetting>();
        }

        public List<ColumnSetting> Columns { get; set; }
        public List<SortSetting> SortDescriptions { get; set; }

        public class ColumnSetting
        {
            public string FieldName { get; set; }
            public int DisplayIndex { get; set; }
            /// <summary>Width in pixels; 0 or less keeps the column's own width.</summary>
            public double Width { get; set; }
            public bool Visible { get; set; }
        }

        public class SortSetting
        {
            public string PropertyName { get; set; }
            public ListSortDirection Direction { get; set; }
        }
    }
}
