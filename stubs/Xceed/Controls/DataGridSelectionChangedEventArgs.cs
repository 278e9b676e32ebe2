// Stand-in for Xceed.Wpf.DataGrid.DataGridSelectionChangedEventArgs (Xceed DataGrid for WPF).
using System;

namespace Xceed.Wpf.DataGrid
{
    public class DataGridSelectionChangedEventArgs : EventArgs
    {
    }
}
