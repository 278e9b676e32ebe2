using PrisaNix.ViewModels;
using System.Windows;

namespace PrisaNix
{
    /// <summary>
    /// Choice of an account: OK closes with the selected account in the view model.
    /// </summary>
    public partial class CountBrowseWindow : Window
    {
        public CountBrowseWindow(CountBrowseWindowViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
