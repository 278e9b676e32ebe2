// Stand-in for the controls of WPF's PresentationFramework (System.Windows.Controls) that the
// tests of 034 WandView reach under Mono, which has no WPF: bare classes so that 034's views and
// windows (and the Xceed stand-in grid deriving from DataGrid) load, with the values their code
// reads. They draw nothing.
namespace System.Windows.Controls
{
    public class ContentControl
    {
        public object Content { get; set; }
    }

    public class UserControl : ContentControl { }

    public class DataGrid { }
}
