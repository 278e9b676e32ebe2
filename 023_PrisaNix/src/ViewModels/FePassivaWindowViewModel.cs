using System;
using System.Collections.Generic;
using FeLib;
using PrisaNix.Models;
using PrisaNix.Views;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// View model of the import of passive e-invoices (--view=importa_documenti_passivi): files
    /// (.xml, .xml.p7m) chosen on disk, or the documents received by the provider's web service
    /// in a period; the outcome of each file is shown in the report window.
    /// </summary>
    public class FePassivaWindowViewModel : BaseViewModel
    {
        private FePassiva fePassiva = new FePassiva();

        public DateTime daData { get; set; }
        public DateTime aData { get; set; }
        public FePassivaReport report { get { return fePassiva.report; } }
        public RelayCommand ImportFilesCommand { get; private set; }
        public RelayCommand ImportWebServiceCommand { get; private set; }

        public FePassivaWindowViewModel()
        {
            daData = DateTime.Today.AddDays(-30);
            aData = DateTime.Today;
            ImportFilesCommand = new RelayCommand(p =>
            {
                var dialog = new Microsoft.Win32.OpenFileDialog { Multiselect = true, Filter = "Fatture elettroniche (*.xml;*.p7m)|*.xml;*.p7m" };
                if (dialog.ShowDialog().GetValueOrDefault())
                {
                    ImportFiles(dialog.FileNames);
                    ShowReport();
                }
            });
            ImportWebServiceCommand = new RelayCommand(p =>
            {
                try { fePassiva.ImportFromWebService(daData, aData); }
                catch (Exception ex) { report.AddError(FeException.StackExceptionMessage(ex)); }
                ShowReport();
            });
        }

        /// <summary>
        /// Imports the files one by one: a file that fails is reported and the others go on.
        /// </summary>
        public void ImportFiles(IEnumerable<string> files)
        {
            report.Reset();
            foreach (string file in files)
            {
                try { fePassiva.Import(file); }
                catch (FePassivaException ex) { report.AddError(FeException.StackExceptionMessage(ex)); }
            }
        }

        private void ShowReport()
        {
            new FePassivaImportReportWindow(new FePassivaImportReportViewModel { report = report }).ShowDialog();
        }
    }
}
