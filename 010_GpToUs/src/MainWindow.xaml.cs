/*
 * Shows the candidate files found by Data.GetData in a grid. On confirmation it downloads the
 * selected ones into the command-line folder and writes a messaggio.xml listing them. A failed
 * listing closes the window at load. The OK handler closes the window whether or not the download
 * succeeds, and sets the application ExitCode to 0 only after every selected file and the message
 * file are written, so cancel or any failure leaves -1.
 */
using GpToUs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using DRAROTEC.FtpLibrary;
using static GpToUs.Data;

namespace GpToUs
{
    /// <summary>
    /// Logica di interazione per MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        public IEnumerable<File> FtpFiles;

        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // GetData returns an already filled list, so connection errors surface in this try
                // block rather than when the grid enumerates the items.
                FtpFiles = Data.GetData();
                FileGrid.ItemsSource = FtpFiles;
            }
            catch(Exception ex)
            {
                MessageBox.Show("Sono stati riscontrati problemi durante la connessione al server ftp:\n" + ex.Message, "Errore");
                Close();
            }

        }

        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            File f;
            FtpClient Ftp = new FtpClient();
            App main = (System.Windows.Application.Current as App);
            // Sized from the selection so each index lines up with the loop below. With nothing
            // selected, messaggio.xml gets an empty ALLEGATI element.
            string[] attach = new string[FileGrid.SelectedItems.Count];
            string downloadDir = "";

            try
            {
                Ftp.Host = Properties.Settings.Default.FtpHost;
                Ftp.UserName = Properties.Settings.Default.UserName;
                Ftp.Password = Properties.Settings.Default.Password;
                Ftp.UseProxy = Properties.Settings.Default.UseProxy;
                Ftp.ProxyHost = Properties.Settings.Default.ProxyHost;
                Ftp.ProxyPort = Properties.Settings.Default.ProxyPort;
                Ftp.ProxyUserName = Properties.Settings.Default.ProxyUserName;
                Ftp.ProxyPassword = Properties.Settings.Default.ProxyPassword;
                downloadDir = Properties.Settings.Default.FtpDirectoryDownload;

                // recupero i file selezionati dalla griglia
                for (int i = 0; i < FileGrid.SelectedItems.Count; i++)
                {
                    f = (File)FileGrid.SelectedItems[i];
                    Ftp.DownloadFile(downloadDir, main.DownloadFolder, f.Name);
                    // Stores the name without its extension: "A.xml" becomes "A", which Messaggio
                    // then uses as both the file name and the document code.
                    attach[i] = System.IO.Path.GetFileNameWithoutExtension(f.Name);
                }

                // creo il file messaggio.xml
                Messaggio.Create(System.IO.Path.Combine(main.DownloadFolder, "messaggio.xml"), attach);
                main.ExitCode = 0;
            }

            catch(Exception ex)
            {
                MessageBox.Show("Sono stati riscontrati problemi durante il download:\n" + ex.Message, "Errore");
            }

            Close();

        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
