// Stand-in for WPF's PresentationCore (System.Windows.RoutedEventArgs) for programs run under Mono,
// which has no WPF: a click handler that a test runs takes these arguments and reads none.
namespace System.Windows
{
    public class RoutedEventArgs : EventArgs { }
}
