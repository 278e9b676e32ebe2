/*
 * Dialog that lists the .rpt files in a folder and returns the one the user picks. The caller sets
 * ReportDir before showing the window. Window_Loaded scans that folder into a list that the
 * constructor already wrapped in a default collection view. OK stores the selected entry in
 * SelectedReport and returns true, while Cancel clears it and returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Data;
using WandView.Properties;

namespace WandView
{
    /// <summary>
    /// Interaction logic for SelectReportWindow.xaml
    /// </summary>
    public partial class SelectReportWindow : Window
    {
        public IList<FileInfoPlus> ListaFileReport { get { return list; } }
        public FileInfoPlus SelectedReport { get; private set; }
        public string ReportDir { get; set; }

        /// <summary>
        /// Default view of list, kept so it can be refreshed after the files are added.
        /// </summary>
        private ICollectionView view;
        private IList<FileInfoPlus> list;
        
        public SelectReportWindow()
        {
            SelectedReport = null;
            ReportDir = "";
            try
            {
                list = new List<FileInfoPlus>();
                // The view is created before InitializeComponent, so the XAML bindings can find
                // it.
                view = CollectionViewSource.GetDefaultView(list);

                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrInitSelezioneReport, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);

            }
        }

        #region Finestra

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // legge tutti i nomi di report disponibili nella folder specificata
            try
            {
                // ReportDir is read only here, so it has to be assigned before the window loads.
                DirectoryInfo dirInfo = new DirectoryInfo(ReportDir);
                // Only the file name is copied into each entry, not the folder, so a full path has
                // to be rebuilt from ReportDir.
                foreach (FileInfo fileInfo in dirInfo.GetFiles("*.rpt"))
                {
                    FileInfoPlus newFileName = new FileInfoPlus();
                    newFileName.Name = fileInfo.Name;
                    list.Add(newFileName);
                }
                // List<T> raises no change notifications, so the view must be refreshed for the
                // grid to show the new entries.
                view.Refresh();
            }
            catch (Exception ex)
            {
                // A missing or unreadable folder ends up here, and the list keeps whatever was
                // added before the failure.
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.ToString(), Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrLoadSelezioneReport, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }


        #endregion

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            SelectedReport = (FileInfoPlus)SelezioneReportDataGrid.SelectedItem;
            // Without a selection the window stays open so the user can pick a report.
            if (SelectedReport == null)
            {
                string msg = "Selezionare un report premere Ok";
                MessageBox.Show(msg, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            this.DialogResult = true;
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            SelectedReport = null;
            this.DialogResult = false;
            this.Close();
        }
    }
}
