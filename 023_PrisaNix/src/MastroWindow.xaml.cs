/*
 * Dialog bound to a MastroWindowViewModel, set as DataContext before the XAML loads; OK closes the
 * dialog and reports success.
 */
using System.Windows.Controls;
using System.Windows;

using WandModel;
using Fe;
using PrisaNix.ViewModels;

using PrisaNix.Services;

namespace PrisaNix
{
    public partial class MastroWindow : Window
    {

        public MastroWindow(MastroWindowViewModel vm)
        {
            DataContext = vm;
            InitializeComponent();
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
