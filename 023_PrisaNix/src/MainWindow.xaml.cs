/*
 * Shows the documents window, which takes its data bindings from the view model passed to the
 * constructor.
 */
using PrisaNix.ViewModels;
using System.Windows;

namespace PrisaNix
{
    /// <summary>
    /// The documents window (--view=fatture).
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow(MainWindowViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
