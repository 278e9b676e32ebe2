// Stand-in for Xceed.Wpf.DataGrid.DataGridException (Xceed DataGrid for WPF): the grid's own
// exception type, thrown when an edit cannot be committed.
using System;

namespace Xceed.Wpf.DataGrid
{
    [Serializable]
    public class DataGridException : Exception
    {
        public DataGridException(string message)
            : base(message)
        {
        }

        public DataGridException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
