/*
 * Drives the passive-invoice import report window by exposing the report as text and a command
 * that closes the window. The report is assigned from outside after construction, and its
 * auto-property setter raises no change notification.
 */
using System;
using System.ComponentModel;
using System.Windows;
using WandModel;
using Xceed.Wpf.DataGrid;
using PrisaNix.Views;
using PrisaNix.Models;
using System.Windows.Controls;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// View model del report di importazione delle fatture passive.
    /// </summary>
    public class FePassivaImportReportViewModel : BaseViewModel, INotifyPropertyChanged, IWeakEventListener
    {
        public FePassivaReport report { get; set; }

        public string textReport
        {
            get
            {
                // With no report assigned, the bound text is empty rather than null.
                if (report == null) return "";
                return report.ReportAllEvents();
            }
        }

        /// <summary>
        /// Gestisce gli eventi.
        /// </summary>
        /// <param name="managerType"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        Boolean IWeakEventListener.ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            return true;
        }

        public RelayCommand CloseCommand { get; private set; }
        private void CloseCommandMethod(object parameter)
        {
            FePassivaImportReportWindow reportError = parameter as FePassivaImportReportWindow;
            // Only a report window passed as the command parameter is closed; null or any other
            // object is ignored.
            if (reportError != null)
            {
                reportError.Close();
            }
        }
        private bool CloseCommandCanExecute(object parameter)
        {
                return true;
        }

        public FePassivaImportReportViewModel()
        {
            // The close command is created here, and its can-execute check always returns true.
            CloseCommand = new RelayCommand(
                    CloseCommandMethod,
                    CloseCommandCanExecute
                    );
        }
    }
}
