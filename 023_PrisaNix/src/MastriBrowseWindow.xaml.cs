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
        /// OK (or a double click) closes with the selected ledger in the view model.
        /// </summary>
        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
