// Stand-in for Xceed.Wpf.DataGrid.DataGridException (Xceed DataGrid for WPF): the grid's own
// exception type, caught by 023 (AppClasses.cs) and never thrown by this stand-in.
using System;

namespace Xceed.Wpf.DataGrid
{
    [Serializable]
    public class DataGridException : Exception
    {
    }
}
