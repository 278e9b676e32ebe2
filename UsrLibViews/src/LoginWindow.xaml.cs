/*
 * Code-behind of the login dialog. A click copies the password into the view model, and the dialog
 * closes with true only when Login accepts it.
 */
using System.Windows;

namespace UsrLibViews
{
    public partial class LoginWindow : Window
    {
        readonly LoginViewModel viewModel;

        public LoginWindow(LoginViewModel viewModel)
        {
            InitializeComponent();
            this.viewModel = viewModel;
            DataContext = viewModel;
        }

        void Accedi_Click(object sender, RoutedEventArgs e)
        {
            // UserName arrives through binding, while the password has to be copied by hand.
            viewModel.Password = password.Password;
            if (viewModel.Login()) DialogResult = true;
        }
    }
}
