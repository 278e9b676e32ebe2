using PrisaNix.ViewModels;
using System.Windows;

namespace PrisaNix
{
    /// <summary>
    /// Browse of the ledgers (--view=mastri), also the choice of a parent ledger.
    /// </summary>
    public partial class MastriBrowseWindow : Window
    {
        public MastriBrowseWindow(MastriBrowseWindowViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }

        /// <summary>
        /// OK (or a double click) closes with the selected ledger in the view model, when the
        /// browse chooses a parent ledger. Opened at start (--view=mastri) it is the program's
        /// own window, and closing it would end the program.
        /// </summary>
        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            if (Application.Current.MainWindow != this)
                DialogResult = true;
        }
    }
}
