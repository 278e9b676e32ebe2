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

        private DateTime _daData;
        public DateTime daData
        {
            get { return _daData; }
            set
            {
                if (_daData != value)
                {
                    _daData = value;
                    NotifyPropertyChanged("daData");
                }
            }
        }

        private DateTime _aData;
        public DateTime aData
        {
            get { return _aData; }
            set
            {
                if (_aData != value)
                {
                    _aData = value;
                    NotifyPropertyChanged("aData");
                }
            }
        }

        public FePassivaReport report { get { return fePassiva.report; } }

        #region comandi

        public RelayCommand ImportFilesCommand { get; private set; }
        public RelayCommand ImportWebServiceCommand { get; private set; }

        #endregion

        public FePassivaWindowViewModel()
        {
            daData = DateTime.Today.AddDays(-30);
            aData = DateTime.Today;
            ImportFilesCommand = new RelayCommand(importFilesCommandMethod);
            ImportWebServiceCommand = new RelayCommand(importWebServiceCommandMethod);
        }

        #region metodi di implementazione comandi

        private void importFilesCommandMethod(object parameter)
        {
            try
            {
                var dialog = new Microsoft.Win32.OpenFileDialog { Multiselect = true, Filter = "Fatture elettroniche (*.xml;*.p7m)|*.xml;*.p7m" };
                if (dialog.ShowDialog().GetValueOrDefault())
                {
                    ImportFiles(dialog.FileNames);
                    ShowReport();
                }
            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "FePassivaWindowViewModel.importFilesCommandMethod: impossibile importare i file. Motivo:", "Contabilità DRAROTEC - importazione documenti passivi");
            }
        }

        /// <summary>
        /// A failure of the service is shown in the report, with the documents imported before it.
        /// </summary>
        private void importWebServiceCommandMethod(object parameter)
        {
            try { fePassiva.ImportFromWebService(daData, aData); }
            catch (Exception ex) { report.AddError(FeException.StackExceptionMessage(ex)); }
            ShowReport();
        }

        #endregion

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
