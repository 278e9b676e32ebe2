/*
 * A WPF window that collects the export filters (document number range, date range, causale,
 * output file and the round-error option) and starts the export. On load it fills the defaults and
 * the causali list, headed by an entry with code 0 that stands for any causale. On export it first
 * asks TalneNexExporter.Count how many documents match, and only if some do does it open a modal
 * ProgressWindow with the same filters. The dialog's result and CanceledByUser flag decide which
 * message the user sees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WandModel;

namespace TalneNex
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Parsed from the text boxes on each export; null means that bound is not applied.
        /// </summary>
        private int? FromNumber;
        private int? ToNumber;
        private System.Windows.Data.CollectionViewSource CausaliCollectionViewSource;
        private List<Causale> Causali;

        /// <summary>
        /// Zero selects the "Qualsiasi" entry and is turned into null before the query, so no
        /// causale filter is applied.
        /// </summary>
        public int? CauCod { get; set; }

        public MainWindow()
        {
            CauCod = 0;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            textBoxFromNumber.Text = "0";
            textBoxToNumber.Text = "999999";
            // Default range is the whole current calendar year, which matches the inclusive date
            // bounds used by the exporter.
            datePickerFromDate.SelectedDate = new DateTime(DateTime.Now.Year, 1, 1);
            datePickerToDate.SelectedDate = new DateTime(DateTime.Now.Year, 12, 31);
            textBoxFileName.Text = "DocumentiOltre3d.xml";

            WandEfEntities context = new WandEfEntities();
            var Causali = context.Causali;
            this.Causali = context.Causali.ToList();
            Causale cau = new Causale();
            cau.CauCod = 0;
            cau.Descrizione = "Qualsiasi";
            // Placed at index 0 so it appears first; its code 0 is the value the export handler
            // treats as "no filter".
            this.Causali.Insert(0, cau);
            // FindResource throws if no resource with this key exists in the window's resource
            // lookup.
            CausaliCollectionViewSource = (System.Windows.Data.CollectionViewSource)this.FindResource("CausaliViewSource");
            CausaliCollectionViewSource.Source = this.Causali;

            // Restores the option saved by the last export.
            minimizeRoundErrorCheckBox.IsChecked = ExportSettings.Default.MinimizeRoundError;
        }

        private void buttonBrowse_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.SaveFileDialog();
            dialog.FileName = "DocumentiOltre3d.xml";
            dialog.DefaultExt = ".xml";
            dialog.Filter = "XML documents (.xml)|*.xml";
            dialog.ShowDialog();
            textBoxFileName.Text = dialog.FileName;
        }

        private void buttonExport_Click(object sender, RoutedEventArgs e)
        {
            var soRootCause = new System.Text.StringBuilder(1000);
            var sb = new System.Text.StringBuilder(1000);
            try
            {
                // Saved before any validation, so the choice persists even when the export stops
                // early below.
                ExportSettings.Default.MinimizeRoundError = minimizeRoundErrorCheckBox.IsChecked == true;
                ExportSettings.Default.Save();
                if (string.IsNullOrWhiteSpace(textBoxFileName.Text))
                {
                    System.Windows.MessageBox.Show("Inserire il nome del file di output.");
                    return;
                }
                // Blank text gives a null bound; non-numeric text makes Convert.ToInt32 throw,
                // which the catch below reports.
                if (string.IsNullOrWhiteSpace(textBoxFromNumber.Text))
                    FromNumber = null;
                else
                    FromNumber = Convert.ToInt32(textBoxFromNumber.Text);
                if (string.IsNullOrWhiteSpace(textBoxToNumber.Text))
                    ToNumber = null;
                else
                    ToNumber = Convert.ToInt32(textBoxToNumber.Text);
                if (CauCod == 0)
                    CauCod = null;

                // Running the cheap count first avoids opening the progress window and writing a
                // file when nothing matches.
                int documentCount = TalneNexExporter.Count(
                    FromNumber,
                    ToNumber,
                    datePickerFromDate.SelectedDate,
                    datePickerToDate.SelectedDate,
                    CauCod
                );
                if (documentCount == 0)
                {
                    System.Windows.MessageBox.Show("Non ci sono documenti da esportare.");
                    return;
                }

                var progressWindow = new ProgressWindow();
                progressWindow.FromNumber = FromNumber;
                progressWindow.ToNumber = ToNumber;
                progressWindow.FromDate = datePickerFromDate.SelectedDate;
                progressWindow.ToDate = datePickerToDate.SelectedDate;
                progressWindow.CauCod = CauCod;
                progressWindow.OutputFileName = textBoxFileName.Text;
                var progressWindowResult = progressWindow.ShowDialog();
                // False ends here: a cancel by the user is reported, a failed export has already
                // shown its error. True or null fall through to the success message.
                if (progressWindowResult == false)
                {
                    if (progressWindow.CanceledByUser)
                        System.Windows.MessageBox.Show("Processo interrotto dall'utente.");
                    return;
                }
                // The count shown is the one read back from the progress window, not documentCount
                // from the pre-check.
                System.Windows.MessageBox.Show(progressWindow.DocumentCount.ToString() + " documenti esportati con successo.");
            }
            catch (Exception ex)
            {
                // Walks the InnerException chain and inserts each message at the front, so the
                // innermost cause is printed first: outer "A" wrapping "B" gives "B\nA\n".
                var e1 = ex;
                while (e1 != null)
                {
                    sb.Clear();
                    sb.Append(e1.Message);
                    sb.Append("\n");
                    soRootCause.Insert(0, sb);

                    e1 = e1.InnerException;
                }
                System.Windows.MessageBox.Show(soRootCause.ToString());
            }
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
