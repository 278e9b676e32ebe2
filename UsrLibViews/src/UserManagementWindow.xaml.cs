/*
 * Code-behind of the user list. It passes the typed user or the selected one to the view model,
 * and clears the input fields after a user has been added.
 */
using System.Windows;
using UsrDbModel;

namespace UsrLibViews
{
    public partial class UserManagementWindow : Window
    {
        readonly UserManagementViewModel viewModel;

        public UserManagementWindow(UserManagementViewModel viewModel)
        {
            InitializeComponent();
            this.viewModel = viewModel;
            DataContext = viewModel;
        }

        void Aggiungi_Click(object sender, RoutedEventArgs e)
        {
            int livello;
            // A level that is not an integer skips AddUser, so nothing is added and Message is
            // left unchanged.
            if (int.TryParse(level.Text, out livello) && viewModel.AddUser(userName.Text, password.Password, livello))
            {
                // The fields are cleared only after a successful add, so a refused entry can be
                // corrected.
                userName.Clear();
                password.Clear();
            }
        }

        void Rimuovi_Click(object sender, RoutedEventArgs e)
        {
            // With no selection the cast gives null, which RemoveUser refuses with its message.
            viewModel.RemoveUser(users.SelectedItem as User);
        }
    }
}
