// Stand-in for Xceed.Wpf.DataGrid.Settings.UserSettings (Xceed DataGrid for WPF): which parts of
// the grid layout Save/LoadUserSettings handle.
using System;

namespace Xceed.Wpf.DataGrid.Settings
{
    [Flags]
    public enum UserSettings
    {
        /// <summary>Columns: order, width and visibility.</summary>
        Format = 1,
        /// <summary>Columns and sort order.</summary>
        All = 0x7FFFFFFF,
    }
}
