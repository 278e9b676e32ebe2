/*
 * A settings dialog for the database server and report files. The caller fills the public fields
 * before the window loads. Window_Loaded copies them into the controls and locks the server group
 * once all four connection values are non-null. Salva copies the controls back and sets
 * SalvaBtnClicked before closing, while Annulla only closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlClient;
using GestionePersonale.Properties;
using WinForms = System.Windows.Forms;

namespace GestionePersonale
{
    /// <summary>
    /// Logica di interazione per ImpostazioniWindow.xaml
    /// </summary>
    public partial class ImpostazioniWindow : Window
    {
        /// <summary>
        /// Tells whether the window closed through Salva (true) or Annulla (false).
        /// </summary>
        public bool SalvaBtnClicked;
        /// <summary>
        /// Exchange fields: inputs read in Window_Loaded and outputs written by Salva.
        /// </summary>
        public string DataSource, Catalog, Id, Password, ReportPath, CartellinoSingoloOperaioName, CartellinoOperaiName;

        public ImpostazioniWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the controls into the exchange fields, then closes the window.
        /// </summary>
        void SalvaButton_Click(object sender, RoutedEventArgs e)
        {
            DataSource = Server.Text;
            Catalog = Database.Text;
            Id = ID.Text;
            Password = PW.Password;

            // Adds a trailing backslash so a file name can be appended, e.g. "C:\Report" becomes
            // "C:\Report\", and an empty box becomes "\".
            if (PercorsoStampe.Text.EndsWith("\\") == false) ReportPath = PercorsoStampe.Text + "\\";
            else ReportPath = PercorsoStampe.Text;

            CartellinoSingoloOperaioName = StampaCartellinoOperaio.Text;
            CartellinoOperaiName = StampaCartellinoOperai.Text;
            
            SalvaBtnClicked = true;
            Close();
        }

        void AnnullaButton_Click(object sender, RoutedEventArgs e)
        {
            SalvaBtnClicked = false;
            Close();
        }

        /// <summary>
        /// Fills the controls from the exchange fields, so those fields must be set before the
        /// window is shown.
        /// </summary>
        void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The server fields are locked only when all four values were supplied; if any of them
            // is null, they stay editable.
            if (DataSource != null && Catalog != null && Id != null && Password != null)
            {
                ServerConnectionData.IsEnabled = false;
            }

            Server.Text = DataSource;
            Database.Text = Catalog;
            ID.Text = Id;
            PW.Password = Password;

            PercorsoStampe.Text = ReportPath;
            StampaCartellinoOperaio.Text = CartellinoSingoloOperaioName;
            StampaCartellinoOperai.Text = CartellinoOperaiName;
        }

        void SrcReportSingoloOperaio_Click(object sender, RoutedEventArgs e)
        {
            StampaCartellinoOperaio.Text = App.DefaultCartellinoSingoloOperaioName;
        }

        void SrcReportOperai_Click(object sender, RoutedEventArgs e)
        {
            StampaCartellinoOperai.Text = App.DefaultCartellinoOperaiName;
        }

        void PercorsoStampeDefault_Click(object sender, RoutedEventArgs e)
        {
            PercorsoStampe.Text = App.DefaultReportPath;
        }

        /// <summary>
        /// Puts the folder chosen in the dialog into the report path box; cancelling leaves the box
        /// unchanged.
        /// </summary>
        void SearchDirectories_Click(object sender, RoutedEventArgs e)
        {
            WinForms.FolderBrowserDialog folderDialog = new WinForms.FolderBrowserDialog();

            // mostra la dialog window
            WinForms.DialogResult result = folderDialog.ShowDialog();

            // controlla se l'utente ha premuto il pulsante "Ok"
            if (result == WinForms.DialogResult.OK)
            {
                PercorsoStampe.Text = folderDialog.SelectedPath;
            }
        }

    }
}
