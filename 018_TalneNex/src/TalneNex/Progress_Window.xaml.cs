/*
 * Modal dialog that runs a TalneNexExporter export on a BackgroundWorker. The caller sets the
 * range fields and OutputFileName, then shows the window; Loaded wires and starts the worker,
 * progress events move the bar, and completion records the outcome in DialogResult, CanceledByUser
 * or DocumentCount before closing.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using TalneNex.Properties;
using System.Data.SqlClient;
using WandModel;

namespace TalneNex
{
    /// <summary>
    /// Logica di interazione per ProgressWindow.xaml
    /// </summary>
    public partial class ProgressWindow : System.Windows.Window
    {
        BackgroundWorker Worker = new BackgroundWorker() ;
        /// <summary>
        /// Set by the caller before the window loads; DoWork reads these on the worker thread.
        /// </summary>
        public int? FromNumber;
        public int? ToNumber;
        public DateTime? FromDate;
        public DateTime? ToDate;
        public int? CauCod { get; set;  }
        public string OutputFileName;
        public int DocumentCount;
        public bool CanceledByUser = false;

        public ProgressWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Worker.WorkerSupportsCancellation = true;
            Worker.WorkerReportsProgress = true;
            Worker.DoWork += new DoWorkEventHandler(DoWork);
            Worker.ProgressChanged += new ProgressChangedEventHandler(ProgressChanged);
            Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkCompleted);

            // All'avvio non c'è niente
            progressBar.Minimum = 0;
            // Maximum 100 matches the 0 to 100 range of ProgressPercentage.
            progressBar.Maximum = 100;
            progressBar.Value = 0;

            Worker.RunWorkerAsync();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // CancelAsync only raises CancellationPending; DoWork looks at it only after Export
            // returns.
            Worker.CancelAsync();
        }

        private void DoWork(object s, DoWorkEventArgs args)

        {
            TalneNexExporter ex = new TalneNexExporter(Worker);
            ex.Export(FromNumber, ToNumber, FromDate, ToDate, CauCod, OutputFileName);

            // A cancel that arrives after this check still ends as a normal completion with a
            // result.
            if (Worker.CancellationPending)
            {
                args.Cancel = true;
                return;
            }

            args.Result = ex.DocumentCount;
        }

        void ProgressChanged(object s, ProgressChangedEventArgs args)
        {
            int value = args.ProgressPercentage;
            // BackgroundWorker raises ProgressChanged on the UI thread, so the bar can be set
            // directly.
            progressBar.Value = value;
        }

        void WorkCompleted(object s, RunWorkerCompletedEventArgs args)
        {

            if (args.Cancelled)
            {
                CanceledByUser = true ;
                // Setting DialogResult requires the window to have been shown with ShowDialog;
                // otherwise WPF throws InvalidOperationException.
                this.DialogResult = false;
            }
            else if (args.Error != null)
            {
                // An exception thrown by Export on the worker thread arrives here as args.Error.
                MessageBox.Show(args.Error.Message);
                this.DialogResult = false;
            }
            else
            {
                DocumentCount = (int)args.Result;
                this.DialogResult = true;
            }
            Close();
        }
    }
}
