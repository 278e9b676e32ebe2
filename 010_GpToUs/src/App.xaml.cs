/*
 * Keeps process-wide state: it checks that exactly one command-line argument, the download folder,
 * was given, and copies the ExitCode set by the main window into the process exit code on exit.
 */
using System.Windows;
using Xceed.Wpf.DataGrid;

namespace GpToUs
{
    /// <summary>
    /// Logica di interazione per App.xaml
    /// </summary>
    public partial class App : Application
    {
        public string DownloadFolder { get; set; }
        public int ExitCode { get; set; }

        public App()
        {
            // Stays -1 unless the main window completes its downloads.
            ExitCode = -1;
        }
        private void ApplicationStartup(object sender, StartupEventArgs e)
        {
            Licenser.LicenseKey = "YOUR-XCEED-LICENSE-KEY";

            // With zero or several arguments, shows a usage message and shuts down.
            if (e.Args.Length != 1)
            {
                MessageBox.Show("Numero di parametri non corretto.\nGpToUs <nome cartella>", "Parametri errati", MessageBoxButton.OK);
                Shutdown();
                return;
            }

            DownloadFolder = e.Args[0];

        }

        private void ApplicationExit(object sender, ExitEventArgs e)
        {
            e.ApplicationExitCode = ExitCode;
        }

    }
}
