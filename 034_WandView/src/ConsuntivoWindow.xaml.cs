/*
 * Shows a cost statement in a WPF window and turns its buttons into calls on the statement and on
 * the job that owns it. The caller sets the public fields before showing the window; Window_Loaded
 * then binds the statement's rows and totals to the grid sources and gets a view model that later
 * decides, in Window_Closing, whether the window may close, and is told in Window_Closed that it
 * has. Save and Print both check the customer fields and save the job first; Print then runs a
 * chosen report. Other handlers add or remove rows, reorder them, write the rows out as a new
 * painting cycle through an entity context, or bring up the matching quote window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DRAROTEC.Oltre3D.ManSPratica;
using Xceed.Wpf.DataGrid;

namespace WandView
{
    using Microsoft.Win32;
    using System.Linq;
    using System.Windows.Controls.Primitives;
    using System.Windows.Interop;
    using DRAROTEC.Common;
    using DRAROTEC.Common.Sys;

    /// <summary>
    /// Lógica de interacción para ConsuntivoWindow.xaml
    /// </summary>
    public partial class ConsuntivoWindow : Window
    {
        /// <summary>
        /// The statement being shown and edited; every grid source and button handler reads or
        /// changes it, so it must be set before the window loads. If it is still null at load,
        /// nothing is bound.
        /// </summary>
        public IConsuntivo consuntivo; //dichiarato public per fini di test
        /// <summary>
        /// The job that owns the statement: Save and Print call its Save, the view model is built
        /// from it, and the quote is looked up in its first sub-job.
        /// </summary>
        public SuperPratica superPratica; //dichiarato public per fini di test
        /// <summary>
        /// Folder of the report viewer; Print passes it on, and it is also handed to any quote
        /// window opened from here.
        /// </summary>
        public String reportViewerDir;   //dichiarato public per fini di test
        /// <summary>
        /// Folder of the report files; the report picker lists it and Print joins it with the
        /// chosen file name.
        /// </summary>
        public String reportDir;     //dichiarato public per fini di test
        /// <summary>
        /// Passed to the report viewer with the report path, and copied to any quote window opened
        /// from here.
        /// </summary>
        public String databaseConnectionString; //dichiarato public per fini di test

        /// <summary>
        /// Stays null unless Window_Loaded found a statement; Window_Closing and Window_Closed
        /// check for null before using it.
        /// </summary>
        private PreventivoConsuntivoViewModel ViewModel;

        /// <summary>
        /// Grid licensing is set before InitializeComponent builds the grids from XAML.
        /// </summary>
        public ConsuntivoWindow()
        {
            // A failure while building the window is shown to the user as two messages and is not
            // rethrown, so the constructor still returns a window.
            try
            {
                //per la gestione degli errori al caricamento dell'applicazione
                Licenser.LicenseKey = "YOUR-XCEED-LICENSE-KEY";
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrInitConsuntivo, Properties.Resources.WndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Drops the same references that Window_Closed drops, but does not notify the view model.
        /// </summary>
        ~ConsuntivoWindow()
        {
            consuntivo = null;
            superPratica = null;
            ViewModel = null;
        }

        /// <summary>
        /// The three view sources named here must exist as resources in the XAML, or FindResource
        /// throws.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (consuntivo != null)
            {
                System.Windows.Data.CollectionViewSource vociViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("vociViewSource")));
                System.Windows.Data.CollectionViewSource totaliIvaViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("totaliIvaViewSource")));
                System.Windows.Data.CollectionViewSource totaliCategorieViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("totaliCategorieViewSource")));

                // Rows, VAT totals and category totals each feed their own view source, while the
                // whole statement becomes the DataContext for the other bindings.
                vociViewSource.Source = consuntivo.Voci;
                totaliIvaViewSource.Source = consuntivo.TotaliIva;
                totaliCategorieViewSource.Source = consuntivo.TotaliCategoria;

                DataContext = consuntivo;
                
                // Forces a layout pass so the bound controls are built before the view model is
                // requested.
                this.UpdateLayout();

                // Taken only after binding; when consuntivo is null this line is skipped, so
                // closing is never held back and no Closed call is made.
                ViewModel = PreventivoConsuntivoViewModelFactory.GetViewModel(superPratica);
            }
        }

        private void RepairButton_Click(object sender, RoutedEventArgs e)
        {
            PraticaRepair repairWindow = new PraticaRepair();

            try
            {
                // The repair dialog is filled from the statement before it is shown; edits are
                // written back only if the user confirms.
                repairWindow.Points.GetData(consuntivo);

                repairWindow.ShowDialog();

                // DialogResult is nullable: null or false both count as cancel and leave the
                // statement untouched.
                if (repairWindow.DialogResult != null)
                {
                    if (repairWindow.DialogResult.Value == true)
                    {
                        // SetData runs first so that RepairCompiledString reflects the confirmed
                        // points before it is copied to the statement.
                        repairWindow.Points.SetData(consuntivo);
                        consuntivo.OwnPraRepair = repairWindow.Points.RepairCompiledString;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrAddFase, Properties.Resources.WndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Saving is refused only when first name, surname and plate are all empty; for example a
        /// plate alone with no name is enough to proceed.
        /// </summary>
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //check for empty strings
                if ((CliNomeBox.Text == "") && (CliCognomeBox.Text == "") && (VeiTargaBox.Text == ""))
                {
                    MessageBox.Show(Properties.Resources.ErrSaveSuperPraWithoutData,
                                    Properties.Resources.WndTitle,
                                    MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                // A failed save shows the message, the inner exception if any, and a summary, then
                // returns, so the window stays open with its edits.
                superPratica.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle,
                                MessageBoxButton.OK, MessageBoxImage.Warning);
                if(ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.ToString(), Properties.Resources.WndTitle,
                                    MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                MessageBox.Show(Properties.Resources.ErrSaveSuperPratica,Properties.Resources.WndTitle, 
                                MessageBoxButton.OK, MessageBoxImage.Information);

                return;
            }

            // Reached only after a successful save.
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The job is saved with the same checks as Save before any report runs, so the report
        /// reads stored data; a failed or refused save stops printing.
        /// </summary>
        private void PrintButton_Click(object sender, RoutedEventArgs e)
        {
            //salvataggio automatico dello stato prima della stampa
            try
            {
                //check for empty strings
                if ((CliNomeBox.Text == "") && (CliCognomeBox.Text == "") && (VeiTargaBox.Text == ""))
                {
                    MessageBox.Show(Properties.Resources.ErrSaveSuperPraWithoutData,
                                    Properties.Resources.WndTitle,
                                    MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                superPratica.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle,
                                MessageBoxButton.OK, MessageBoxImage.Warning);
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.ToString(), Properties.Resources.WndTitle,
                                    MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                MessageBox.Show(Properties.Resources.ErrSaveSuperPratica, Properties.Resources.WndTitle,
                                MessageBoxButton.OK, MessageBoxImage.Information);

                return;
            }

            // The statement's own code is read after the save and becomes the id argument of the
            // report call.
            string PreventivoId = consuntivo.GetOwnPraCod();

            SelectReportWindow selectReportWindow = new SelectReportWindow();
            selectReportWindow.ReportDir = reportDir;
            // ShowDialog returns a nullable bool; any result other than true ends printing without
            // error.
            if (selectReportWindow.ShowDialog() != true)
                return;

            try
            {
                StringBuilder report = new StringBuilder();
                report.Append(reportDir);
                // The path is the report folder, a backslash, then the chosen file name: folder
                // "R" and report "a.rpt" give "R\a.rpt".
                report.Append("\\");
                report.Append(selectReportWindow.SelectedReport.Name);

                // Errors from the viewer launch are shown with their inner exception; the job has
                // already been saved by then.
                Utility.OperReport(report.ToString(), reportViewerDir, databaseConnectionString, PreventivoId);

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle,
                                System.Windows.MessageBoxButton.OK, MessageBoxImage.Warning);
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.ToString(), Properties.Resources.WndTitle,
                                    System.Windows.MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                MessageBox.Show(Properties.Resources.ReportViewerErr, Properties.Resources.WndTitle,
                                System.Windows.MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Chosen phases are converted into painting-phase objects and handed to the statement
        /// together with the full resource list.
        /// </summary>
        private void AddFaseButton_Click(object sender, RoutedEventArgs e)
        {
            SelectFasiVerniciaturaWindow selectFasiVerniciaturaWindow = new SelectFasiVerniciaturaWindow();
            // The entity context is created up front but is only queried when the user confirms
            // the dialog.
            WandModel.WandEfEntities we = new WandModel.WandEfEntities();
            List<IPaintingPhase> fasi = new List<IPaintingPhase>();
            List<IPaintingPhaseResource> risorse = new List<IPaintingPhaseResource>();

            try
            {
                selectFasiVerniciaturaWindow.ShowDialog();

                if (selectFasiVerniciaturaWindow.DialogResult != null)
                {
                    if (selectFasiVerniciaturaWindow.DialogResult.Value == true)
                    {
                        foreach (WandModel.FaseVerniciatura fase in selectFasiVerniciaturaWindow.FasiVerniciaturaSelected)
                        {
                            fasi.Add(new PaintingPhase(fase.fase_verniciatura_id,
                                                       fase.fase_verniciatura_descr));
                        }

                        // Every resource in the set is loaded, not only those of the chosen
                        // phases; the statement receives the whole list along with the phases.
                        foreach (WandModel.RisorsaFaseCicloVerniciatura risorsa in we.RisorseFasiCicliVerniciatura)
                        {
                            // A missing cost or category becomes zero through GetValueOrDefault.
                            risorse.Add(new PaintingPhaseResource(risorsa.risorsa_fase_ciclo_verniciatura_id,
                                                                  risorsa.risorsa_fase_ciclo_verniciatura_descr,
                                                                  risorsa.risorsa_fase_ciclo_verniciatura_costo.GetValueOrDefault(),
                                                                  risorsa.cat_cod.GetValueOrDefault()));
                        }

                        // Both lists go in one call; with no phases selected an empty phase list
                        // is passed.
                        consuntivo.AddFasiVerniciatura(fasi, risorse);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, 
                                MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrAddFase, Properties.Resources.WndTitle,
                                MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Rows are removed one at a time in selection order; if a removal throws, the rows already
        /// removed stay removed.
        /// </summary>
        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            //mi creo una copia della lista delle voci selezionate per eseguire la cancellazione
            //della voce di preventivo: in realtà non mi serve ma è una precauzione, proprio perché la
            //collection cambia a causa della cancellazione
            List<IVoceDoc> voci = new List<IVoceDoc>();

            try
            {
                foreach (IVoceDoc voce in vociDataGrid.SelectedItems)
                {
                    voci.Add(voce);
                }

                foreach (IVoceDoc voce in voci)
                {
                    consuntivo.RemoveVoce(voce);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrDeleteVoci, Properties.Resources.WndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void MoveVoceUpButton_Click(object sender, RoutedEventArgs e)
        {
            // The statement returns the index the row ends up at; an unchanged index means nothing
            // moved and the selection is left as it is.
            int selIndex = consuntivo.MoveItemUp(vociDataGrid.SelectedIndex);
            if (vociDataGrid.SelectedIndex != selIndex)
            {
                //void Items are not moved
                //a single item at a time is moved
                vociDataGrid.SelectedIndex = selIndex;
                vociDataGrid.BringItemIntoView(vociDataGrid.SelectedItem);
            }
        }

        private void MoveVoceDownButton_Click(object sender, RoutedEventArgs e)
        {
            // Same contract as moving up, returning the row's new index or the unchanged one.
            int selIndex = consuntivo.MoveItemDown(vociDataGrid.SelectedIndex);
            if (vociDataGrid.SelectedIndex != selIndex)
            {
                //void Items are not moved
                //a single item at a time is moved
                vociDataGrid.SelectedIndex = selIndex;
                vociDataGrid.BringItemIntoView(vociDataGrid.SelectedItem);
            }
        }

        /// <summary>
        /// Builds one new painting cycle from the statement rows in their current order and saves
        /// it as a non-default cycle, after the user confirms.
        /// </summary>
        private void SaveAsCicloButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if(MessageBox.Show(Properties.Resources.AskConfirmNewCicloPredef, 
                                   Properties.Resources.WndTitle,
                                   MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    //non salvo nessun ciclo
                    return;
                }

                //Recupero dei dati per l'aggiunta del ciclo
                WandModel.WandEfEntities wandEfEntities = new WandModel.WandEfEntities();

                //Creazione nuovo ciclo di verniciatura con aggiunta delle fasi ed risorse di consuntivo
                WandModel.CicloVerniciatura ciclo;
                WandModel.FaseCicloVerniciatura faseCiclo = null;
                WandModel.DettaglioFaseCicloVerniciatura dettFaseCiclo;
                // Phase id of the phase now receiving resource rows; -1 means the next resource
                // row always opens a new phase.
                int currentFaseVerniciaturaId = -1;
                
                // The cycle gets a fixed description and collection id 1.
                ciclo = new WandModel.CicloVerniciatura();
                ciclo.ciclo_verniciatura_descr = "Nuovo Ciclo da Consuntivo";
                ciclo.collezione_ciclo_verniciatura_id = 1;
                ciclo.ciclo_verniciatura_predefinito = false;

                // Rows that are neither phase resources nor phase groups are skipped.
                foreach (IVoceDoc voce in consuntivo.Voci)
                {
                    if (voce.IsRisorsaFaseVerniciatura)
                    {
                        //se è risorsa di fase verniciatura allora
                        //se, prima di tutto, non ho messo mai dentro o appena cambiato faseVerniciaturaId
                        //allora aggiungo un elemento di FaseCicloVerniciatura
                        //altrimenti aggiungo un elemento di DettaglioFaseCicloVerniciatura
                        if (voce.FaseVerniciaturaId != currentFaseVerniciaturaId)
                        {
                            // Consecutive resource rows with the same phase id share one phase;
                            // for rows with phase ids 7, 7, 9 the cycle gets phase 7 with two
                            // details, then phase 9 with one.
                            currentFaseVerniciaturaId = (int)voce.FaseVerniciaturaId;

                            faseCiclo = new WandModel.FaseCicloVerniciatura();
                            faseCiclo.fase_verniciatura_id = voce.FaseVerniciaturaId;
                            faseCiclo.fase_ciclo_verniciatura_n = voce.FaseCicloVerniciaturaN;
                            faseCiclo.fase_ciclo_verniciatura_note = voce.Note;

                            ciclo.FasiCicloVerniciatura.Add(faseCiclo);
                        }
                                                
                        dettFaseCiclo = new WandModel.DettaglioFaseCicloVerniciatura();
                        // The row quantity becomes the detail value and the row's resource id is
                        // kept.
                        dettFaseCiclo.dettaglio_fase_ciclo_verniciatura_valore = (decimal)voce.Quantita;
                        dettFaseCiclo.risorsa_fase_ciclo_verniciatura_id = voce.RisorsaFaseCicloVerniciaturaId;

                        faseCiclo.DettagliFaseCicloVerniciatura.Add(dettFaseCiclo);
                    }
                    else if (voce.IsVoceGroupFaseVerniciatura)
                    {
                        // A group row adds a phase with its own number and note and five details,
                        // one per fixed resource id from 1 to 5, each taking its quantity from the
                        // matching column of the row.
                        faseCiclo = new WandModel.FaseCicloVerniciatura();
                        faseCiclo.fase_verniciatura_id = voce.FaseVerniciaturaId;
                        faseCiclo.fase_ciclo_verniciatura_n = voce.FaseCicloVerniciaturaN;
                        faseCiclo.fase_ciclo_verniciatura_note = voce.Note;
                        ciclo.FasiCicloVerniciatura.Add(faseCiclo);
                        // Resetting to -1 means a resource row after a group row opens a further
                        // phase even when its phase id matches the group's.
                        currentFaseVerniciaturaId = -1;

                        {
                            //manodopera
                            dettFaseCiclo = new WandModel.DettaglioFaseCicloVerniciatura();
                            dettFaseCiclo.dettaglio_fase_ciclo_verniciatura_valore = (decimal)voce.ManodoperaQuantita;
                            dettFaseCiclo.risorsa_fase_ciclo_verniciatura_id = 1; //tempo manodopera
                            faseCiclo.DettagliFaseCicloVerniciatura.Add(dettFaseCiclo);
                        }

                        {
                            //refrigerante
                            dettFaseCiclo = new WandModel.DettaglioFaseCicloVerniciatura();
                            dettFaseCiclo.dettaglio_fase_ciclo_verniciatura_valore = (decimal)voce.RfuQuantita;
                            dettFaseCiclo.risorsa_fase_ciclo_verniciatura_id = 2; //refrigerante
                            faseCiclo.DettagliFaseCicloVerniciatura.Add(dettFaseCiclo);
                        }

                        {
                            //kWh
                            dettFaseCiclo = new WandModel.DettaglioFaseCicloVerniciatura();
                            dettFaseCiclo.dettaglio_fase_ciclo_verniciatura_valore = (decimal)voce.EnergiaQuantita;
                            dettFaseCiclo.risorsa_fase_ciclo_verniciatura_id = 3; //kWh
                            faseCiclo.DettagliFaseCicloVerniciatura.Add(dettFaseCiclo);
                        }

                        {
                            //gas
                            dettFaseCiclo = new WandModel.DettaglioFaseCicloVerniciatura();
                            dettFaseCiclo.dettaglio_fase_ciclo_verniciatura_valore = (decimal)voce.GasQuantita;
                            dettFaseCiclo.risorsa_fase_ciclo_verniciatura_id = 4; //gas
                            faseCiclo.DettagliFaseCicloVerniciatura.Add(dettFaseCiclo);
                        }

                        {
                            //consumi vari
                            dettFaseCiclo = new WandModel.DettaglioFaseCicloVerniciatura();
                            dettFaseCiclo.dettaglio_fase_ciclo_verniciatura_valore = (decimal)voce.ConsumiVariQuantita;
                            dettFaseCiclo.risorsa_fase_ciclo_verniciatura_id = 5; //consumi vari
                            faseCiclo.DettagliFaseCicloVerniciatura.Add(dettFaseCiclo);
                        }
                    }
                }

                // Adding the cycle also adds the phases and details attached to it, so one
                // SaveChanges writes them all together.
                wandEfEntities.CicliVerniciatura.Add(ciclo);
                wandEfEntities.SaveChanges();

                // Shown only when SaveChanges returns without throwing.
                MessageBox.Show("Salvataggio terminato");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrDeleteVoci, Properties.Resources.WndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Brings forward an open quote window showing this job's quote, or opens a new one when
        /// none is found.
        /// </summary>
        private void PrevButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This instance serves as the type to match and is replaced once a quote is found.
                IPreventivo prev = new DRAROTEC.Oltre3D.ManSPratica.Preventivo();
                bool prevTrovato = false;

                PreventivoWindow finestra = null;

                //Recupero del primo Preventivo
                foreach (IDocumentoDoc doc in superPratica.GetListSubPra().ElementAt(0).GetDocCli())
                {
                    // Only documents of exactly this type match, and the search stops at the first
                    // one in the first sub-job.
                    if (doc.GetType() == prev.GetType())
                    {
                        prev = (IPreventivo)doc;
                        prevTrovato = true;
                        break;
                    }
                }

                //Visualizzazione del corretto Preventivo
                if (prevTrovato) //it should be always 'true'
                {
                    // Attivo una finestra di visualizzazione di Preventivo su cui aprire il
                    // Preventivo abbinato al Consuntivo solo se sulla finestra non ci sono
                    // modifiche pendenti
                    foreach (Process p in Process.GetProcesses())
                    {
                        // In due programmi passa di qui e non so perché: uno è WINWORD.EXE (non
                        // chiedetemi perché!!!)  e l'altro è questo stesso programma... (vuol dire
                        // che il programma WAND si collega a se stesso???) Non ne ho idea, ma
                        // quando passa di qui trova il MainWindowTitle = "" e dà l'errore della
                        // stringa vuota quindi aggiungo la prima parte dell'if!!!!!
                        if (!string.IsNullOrEmpty(p.MainWindowTitle) && p.MainWindowTitle == this.Title)
                        {
                            // prendo in esame tutte le finestre del processo
                            // se ne contano un numero perché tutte con lo stesso titolo
                            List<IntPtr> hWnds = SystemProcessUtility.FindWindowInProcess(p, s => s.Contains("Preventivo"));

                            // HwndSource.FromHwnd gives null for windows that are not WPF windows
                            // of this process, so those handles are skipped.
                            foreach (IntPtr hWnd in hWnds)
                            {
                                HwndSource hwndSource = HwndSource.FromHwnd(hWnd);
                                if (hwndSource != null)
                                {
                                    finestra = hwndSource.RootVisual as PreventivoWindow;
                                    if (finestra != null)
                                    {
                                        //questa è una finestra di tipo PreventivoWindow
                                        //è la finestra di Preventivo?
                                        if (finestra.preventivo.IsEqual(prev))
                                        {
                                            if (finestra.WindowState == WindowState.Minimized)
                                                finestra.WindowState = WindowState.Normal;

                                            finestra.Activate();
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // When no open window matched, the job's quote is opened. Only a job with no quote
                // gets a new one on the first sub-job, then looked up again by the same exact
                // type. Find returns the first match, so with several quotes of that type the
                // earlier one is shown.
                finestra = new PreventivoWindow();
                // The new window gets the same job, quote and report settings as this one before
                // it is shown.
                finestra.superPratica = superPratica;

                if (!prevTrovato)
                {
                    // A new quote is created on the first sub-job and then looked up again in its
                    // customer documents.
                    superPratica.GetListSubPra().ElementAt(0).CreateNewPreventivo();

                    prev = (IPreventivo)superPratica.GetListSubPra().ElementAt(0).CustomerDocuments.Find(x => x.GetType() == prev.GetType());
                }

                finestra.preventivo = prev;

                finestra.reportViewerDir = reportViewerDir;
                finestra.reportDir = reportDir;
                finestra.databaseConnectionString = databaseConnectionString;

                finestra.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle,
                                MessageBoxButton.OK, MessageBoxImage.Warning);
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.ToString(), Properties.Resources.WndTitle,
                                    MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Releases the statement and the job, tells the view model this window has closed when
        /// there is one, then forces a garbage collection.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            consuntivo = null;
            superPratica = null;
            if (ViewModel != null)
                ViewModel.Closed(this);
            ViewModel = null;

            GC.Collect();
        }

        /// <summary>
        /// Any grid edit in progress is cancelled first, so an uncommitted cell value is dropped
        /// instead of being kept.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            vociDataGrid.CancelEdit();
            // Closing is cancelled only when a view model exists and its Closing returns true.
            e.Cancel = ViewModel != null && ViewModel.Closing(this);
        }
    }
}
