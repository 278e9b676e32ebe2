using System.Windows;

namespace RaltaTroIO
{
    /// <summary>
    /// Oxygen access options: address (protocol and domain) and the user's credentials. The
    /// caller fills the properties, shows the window as a dialog and, on OK, reads them back.
    /// </summary>
    public partial class OxygenOptionWindow : Window
    {
        public OxygenOptionWindow()
        {
            InitializeComponent();
        }

        public string ApiProtocol
        {
            get { return apiProtocolTextBox.Text; }
            set { apiProtocolTextBox.Text = value; }
        }

        public string ApiDomain
        {
            get { return apiDomainTextBox.Text; }
            set { apiDomainTextBox.Text = value; }
        }

        public string userName
        {
            get { return userNameTextBox.Text; }
            set { userNameTextBox.Text = value; }
        }

        public string password
        {
            get { return passwordBox.Password; }
            set { passwordBox.Password = value; }
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
