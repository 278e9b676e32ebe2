/*
 * Code-behind of the password-change dialog. A click copies both passwords into the view model and
 * closes the dialog with true only when the change succeeds; otherwise it stays open.
 */
using System.Windows;

namespace UsrLibViews
{
    public partial class ChangePasswordWindow : Window
    {
        readonly ChangePasswordViewModel viewModel;

        public ChangePasswordWindow(ChangePasswordViewModel viewModel)
        {
            InitializeComponent();
            this.viewModel = viewModel;
            DataContext = viewModel;
        }

        void Cambia_Click(object sender, RoutedEventArgs e)
        {
            // PasswordBox.Password cannot be bound, so the values are copied here before every
            // attempt.
            viewModel.OldPassword = oldPassword.Password;
            viewModel.NewPassword = newPassword.Password;
            if (viewModel.ChangePassword()) DialogResult = true;
        }
    }
}
