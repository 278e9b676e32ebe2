/*
 * Shows and edits the quote of a job handed over through the public fields: Window_Loaded binds
 * the items, VAT totals and category totals to the quote and gets the view model for the
 * SuperPratica. Save, Print and the item buttons act on the quote and on superPratica directly,
 * and printing saves first. On closing, any grid edit in progress is cancelled and the view model
 * may veto the close; once closed, the references are dropped and the view model is told.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows;
using DRAROTEC.Oltre3D.ManSPratica;
using Xceed.Wpf.DataGrid;

namespace WandView
{
    /// <summary>
    /// The quote (preventivo) of a job: the sibling of ConsuntivoWindow, opened by the host or by
    /// ConsuntivoWindow's quote button, which set the public fields before Show.
    /// </summary>
    public partial class PreventivoWindow : Window
    {
        /// <summary>
        /// Set by the opener before Show; if preventivo is still null at load, nothing is bound and
        /// no view model is obtained.
        /// </summary>
        public IPreventivo preventivo;
        public SuperPratica superPratica;
        public String reportViewerDir;
        public String reportDir;
        public String databaseConnectionString;

        private PreventivoConsuntivoViewModel ViewModel;

        public PreventivoWindow()
        {
            try
            {
                // The Xceed licence is set before InitializeComponent builds the XAML's Xceed
                // grids; a failure here is only reported, leaving the window as far as it got.
                Licenser.LicenseKey = "YOUR-XCEED-LICENSE-KEY";
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (preventivo != null)
            {
                ((System.Windows.Data.CollectionViewSource)(this.FindResource("vociViewSource"))).Source = preventivo.Voci;
                ((System.Windows.Data.CollectionViewSource)(this.FindResource("totaliIvaViewSource"))).Source = preventivo.TotaliIva;
                ((System.Windows.Data.CollectionViewSource)(this.FindResource("totaliCategorieViewSource"))).Source = preventivo.TotaliCategoria;
                DataContext = preventivo;
                // The view model is looked up by superPratica; it later decides on Closing and is
                // notified on Closed.
                ViewModel = PreventivoConsuntivoViewModelFactory.GetViewModel(superPratica);
            }
        }

        /// <summary>
        /// Saves the job; refused, as for the final statement, when name, surname and plate are
        /// all empty. True when saved.
        /// </summary>
        private bool Save()
        {
            // Refused only when all three boxes are empty; e.g. a plate alone is enough to save.
            if ((CliNomeBox.Text == "") && (CliCognomeBox.Text == "") && (VeiTargaBox.Text == ""))
            {
                MessageBox.Show(Properties.Resources.ErrSaveSuperPraWithoutData, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }
            try
            {
                superPratica.Save();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrSaveSuperPratica, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            if (Save())
                this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves, then prints the chosen report of reportDir for this job with ReportViewer.exe.
        /// </summary>
        private void PrintButton_Click(object sender, RoutedEventArgs e)
        {
            // A refused or failed save stops the print, so the report runs only after the job has
            // been stored.
            if (!Save())
                return;
            SelectReportWindow selectReportWindow = new SelectReportWindow();
            selectReportWindow.ReportDir = reportDir;
            if (selectReportWindow.ShowDialog() != true)
                return;
            try
            {
                // The path is reportDir plus the chosen file name, e.g. reportDir R and report
                // x.rpt give R\x.rpt; the connection string and the job's own code go to the
                // viewer as well.
                Utility.OperReport(reportDir + "\\" + selectReportWindow.SelectedReport.Name, reportViewerDir, databaseConnectionString, preventivo.GetOwnPraCod());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>The painting phases chosen, each with every resource of the table.</summary>
        private void AddFaseButton_Click(object sender, RoutedEventArgs e)
        {
            SelectFasiVerniciaturaWindow selectFasiVerniciaturaWindow = new SelectFasiVerniciaturaWindow();
            try
            {
                if (selectFasiVerniciaturaWindow.ShowDialog() != true)
                    return;
                List<IPaintingPhase> fasi = new List<IPaintingPhase>();
                List<IPaintingPhaseResource> risorse = new List<IPaintingPhaseResource>();
                foreach (WandModel.FaseVerniciatura fase in selectFasiVerniciaturaWindow.FasiVerniciaturaSelected)
                    fasi.Add(new PaintingPhase(fase.fase_verniciatura_id, fase.fase_verniciatura_descr));
                // Every resource row of the table is read through a fresh context, not only those
                // of the chosen phases, and a missing cost or category becomes 0.
                foreach (WandModel.RisorsaFaseCicloVerniciatura risorsa in new WandModel.WandEfEntities().RisorseFasiCicliVerniciatura)
                    risorse.Add(new PaintingPhaseResource(risorsa.risorsa_fase_ciclo_verniciatura_id, risorsa.risorsa_fase_ciclo_verniciatura_descr,
                        risorsa.risorsa_fase_ciclo_verniciatura_costo.GetValueOrDefault(), risorsa.cat_cod.GetValueOrDefault()));
                preventivo.AddFasiVerniciatura(fasi, risorse);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The selection is copied first because each RemoveVoce can change SelectedItems,
                // which must not change while it is being enumerated.
                List<IVoceDoc> voci = new List<IVoceDoc>();
                foreach (IVoceDoc voce in vociDataGrid.SelectedItems)
                    voci.Add(voce);
                foreach (IVoceDoc voce in voci)
                    preventivo.RemoveVoce(voce);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void MoveVoceUpButton_Click(object sender, RoutedEventArgs e)
        {
            // MoveItemUp returns the row's new index, e.g. row 3 moved up gives 2, and the grid
            // reselects and scrolls to it; an unchanged index leaves the grid as it is.
            int selIndex = preventivo.MoveItemUp(vociDataGrid.SelectedIndex);
            if (vociDataGrid.SelectedIndex != selIndex)
            {
                vociDataGrid.SelectedIndex = selIndex;
                vociDataGrid.BringItemIntoView(vociDataGrid.SelectedItem);
            }
        }

        private void MoveVoceDownButton_Click(object sender, RoutedEventArgs e)
        {
            int selIndex = preventivo.MoveItemDown(vociDataGrid.SelectedIndex);
            if (vociDataGrid.SelectedIndex != selIndex)
            {
                vociDataGrid.SelectedIndex = selIndex;
                vociDataGrid.BringItemIntoView(vociDataGrid.SelectedItem);
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Runs only when Closing was not cancelled: the job references are dropped, and the
            // view model is notified with this window and then released.
            preventivo = null;
            superPratica = null;
            if (ViewModel != null)
                ViewModel.Closed(this);
            ViewModel = null;
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Any row edit in progress is abandoned rather than committed; the view model's answer
            // then becomes Cancel, and true keeps the window open.
            vociDataGrid.CancelEdit();
            if (ViewModel != null)
                e.Cancel = ViewModel.Closing(this);
        }
    }
}
