/*
 * Maintenance window that deletes or inserts attendance records for the workers selected in a
 * grid, over a date range typed into two pickers. One Entity Framework context, created on load,
 * is shared by every handler. It loads workers and attendance reasons into its Local caches, which
 * feed two CollectionViewSources taken from the window's resources. The delete handler loads and
 * removes matching rows from three sets for each worker. The insert handler finds worker-day pairs
 * with no attendance row and passes them to CalcolaTotaliOrePresenzaGiornalieri.CalcolaAssenze.
 * Both handlers finish with a single SaveChanges, and both rely on Window_Loaded having set up the
 * context and view sources.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WandModel;
using WandView.Properties;

namespace WandView
{
    public partial class StrumentiWindow : Window
    {
        /// <summary>
        /// Lives as long as the window. Everything loaded into it builds up in its Local caches
        /// across clicks, and the handlers below depend on that.
        /// </summary>
        private WandEfEntities zenbeRenEntitiesGestionePersonale;

        /// <summary>
        /// Found by key in the window's resources; the worker grid shows whatever list is assigned
        /// to Source.
        /// </summary>
        private CollectionViewSource operaiViewSource;

        private CollectionViewSource causaliViewSource;

        public StrumentiWindow()
        {
            Xceed.Wpf.Toolkit.Licenser.LicenseKey = "XXXXX-XXXXX-XXXXX-XXXX";
            InitializeComponent();
        }

        /// <summary>
        /// Loads both lookup sets fully before binding them. If anything fails, the user sees the
        /// exception text and then a generic message, and the window closes.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                zenbeRenEntitiesGestionePersonale = new WandEfEntities();
                // Setting IsChecked from code does not raise Click, so the matching filter for
                // non-deleted workers is applied by the query below instead.
                FiltroOperaiInOrganicoCheckBox.IsChecked = new bool?(true);
                zenbeRenEntitiesGestionePersonale.Operai.Load();
                zenbeRenEntitiesGestionePersonale.CausaliOrePresenza.Load();
                operaiViewSource = (CollectionViewSource)FindResource("operaiViewSource");
                causaliViewSource = (CollectionViewSource)FindResource("causaliViewSource");
                // A sorted snapshot list, so workers added to Local later do not show up in the
                // grid.
                operaiViewSource.Source = (from x in zenbeRenEntitiesGestionePersonale.Operai.Local
                                           where !x.FlagCancellato
                                           orderby x.Nome
                                           select x).ToList<Operaio>();
                // Bound to Local itself, so the combo box follows any change to that collection.
                causaliViewSource.Source = zenbeRenEntitiesGestionePersonale.CausaliOrePresenza.Local;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                MessageBox.Show(Properties.Resources.ErrLoadOperai, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                Close();
            }
        }

        /// <summary>
        /// Checked shows a list of non-deleted workers, unsorted, in Local's order. Unchecked or
        /// indeterminate binds Local directly, deleted workers included.
        /// </summary>
        private void FiltroOperaiInOrganicoCheckBox_Clicked(object sender, RoutedEventArgs e)
        {
            bool? isChecked = ((CheckBox)sender).IsChecked;
            bool flag = true;
            // True only when IsChecked is exactly true; null (indeterminate) falls through to the
            // else branch.
            if (isChecked.GetValueOrDefault() == flag & isChecked != null)
            {
                operaiViewSource.Source = (from x in zenbeRenEntitiesGestionePersonale.Operai.Local
                                           where !x.FlagCancellato
                                           select x).ToList<Operaio>();
            }
            else
            {
                operaiViewSource.Source = zenbeRenEntitiesGestionePersonale.Operai.Local;
            }
        }

        /// <summary>
        /// Checks only that both texts are non-empty. A text that cannot be parsed makes
        /// Convert.ToDateTime throw in the caller, and the caller's catch reports it.
        /// </summary>
        private bool CheckDataValue()
        {
            bool result;
            if (string.IsNullOrEmpty(DaDataDTP.Text) || string.IsNullOrEmpty(ADataDTP.Text))
            {
                MessageBox.Show(Properties.Resources.ErrDataValue, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Any answer other than Yes, Cancel included, aborts. Every row removed for all selected
        /// workers is saved by one SaveChanges after the loop.
        /// </summary>
        private void CancellaTimbrature_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (MessageBox.Show(Properties.Resources.GestionePersonaleCancellazioneTimbratureConfirm, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.YesNoCancel, MessageBoxImage.Asterisk) != MessageBoxResult.Yes)
                {
                    return;
                }
                if (!CheckDataValue())
                {
                    return;
                }
                // Both bounds are inclusive in the filters below.
                DateTime DaData = Convert.ToDateTime(DaDataDTP.Text);
                DateTime AData = Convert.ToDateTime(ADataDTP.Text);
                // With no worker selected the loop does nothing, yet SaveChanges and the success
                // message still run.
                foreach (Operaio Ope in operaiDataGrid.SelectedItems)
                {
                    // Load adds this worker's rows to Local, which also holds rows loaded earlier,
                    // so Local is filtered again to remove only this worker's range.
                    zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Where((TotaleOreGiornaliere x) => x.Data >= DaData && x.Data <= AData && x.OpeKey == Ope.Key).Load();
                    zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.RemoveRange(zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Local.Where((TotaleOreGiornaliere x) => x.Data >= DaData && x.Data <= AData && x.OpeKey == Ope.Key).ToList());
                    // Badge rows match on the worker's Cod rather than its Key, and a row is
                    // removed only if both its start and its end fall within the range.
                    zenbeRenEntitiesGestionePersonale.OreBadge.Where((OreBadge x) => x.OpeCod == Ope.Cod && x.Inizio >= DaData && x.Fine <= AData).Load();
                    zenbeRenEntitiesGestionePersonale.OreBadge.RemoveRange(zenbeRenEntitiesGestionePersonale.OreBadge.Local.Where((OreBadge x) => x.OpeCod == Ope.Cod && x.Inizio >= DaData && x.Fine <= AData).ToList());
                    zenbeRenEntitiesGestionePersonale.OrePresenza.Where((OraPresenza x) => x.Data >= DaData && x.Data <= AData && x.OpeKey == Ope.Key).Load();
                    // As with the two sets above, Local is filtered again so that only this
                    // worker's rows in the range are removed.
                    zenbeRenEntitiesGestionePersonale.OrePresenza.RemoveRange(zenbeRenEntitiesGestionePersonale.OrePresenza.Local.Where((OraPresenza x) => x.Data >= DaData && x.Data <= AData && x.OpeKey == Ope.Key).ToList());
                }
                zenbeRenEntitiesGestionePersonale.SaveChanges();
                MessageBox.Show(Properties.Resources.CancellazioneTimbratureAvvenutaConSuccesso, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                MessageBox.Show(Properties.Resources.ErrCancellazioneTimbrature, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Creates records only for worker-day pairs that have no attendance row yet, so running it
        /// twice over the same range adds nothing the second time.
        /// </summary>
        private void InserisciTimbrature_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<DateTime> DateList2Insert = new List<DateTime>();
                CausaleOrePresenza Causale;
                // SelectedItems is copied once so that the nested loop below goes over a fixed
                // list.
                List<Operaio> OperaiList = new List<Operaio>();
                if (!CheckDataValue())
                {
                    return;
                }
                DateTime DaData = Convert.ToDateTime(DaDataDTP.Text);
                DateTime AData = Convert.ToDateTime(ADataDTP.Text);
                // Passed on unchanged to CalcolaAssenze; null when no reason is selected.
                Causale = (CausaleOrePresenza)causaliComboBox.SelectedItem;
                foreach (Operaio item in operaiDataGrid.SelectedItems)
                {
                    OperaiList.Add(item);
                }
                // An end date before the start date leaves the date list empty, so nothing is
                // passed on, but SaveChanges still runs and the success message still shows.
                if (AData >= DaData)
                {
                    // One entry per day, both ends included: a range from the 1st to the 3rd gives
                    // three dates, and with two workers that makes up to six pairs.
                    for (DateTime Dt = DaData; Dt <= AData; Dt = Dt.AddDays(1.0))
                    {
                        DateList2Insert.Add(Dt);
                    }
                }
                // Loads the range for every worker, not only the selected ones, so the Local check
                // below can see rows already stored.
                zenbeRenEntitiesGestionePersonale.OrePresenza.Where<OraPresenza>((OraPresenza x) => x.Data.Value >= DaData && x.Data.Value <= AData).Load();
                if (DateList2Insert.Count > 0 && OperaiList.Count > 0)
                {
                    List<KeyValuePair<DateTime, int>> Timbrature2InsertList = new List<KeyValuePair<DateTime, int>>();
                    foreach (DateTime item2 in DateList2Insert)
                    {
                        foreach (Operaio O in OperaiList)
                        {
                            // Searches Local, which also holds any rows added in this context that
                            // are not yet saved.
                            if (zenbeRenEntitiesGestionePersonale.OrePresenza.Local.Where(delegate (OraPresenza x)
                           {
                               bool result;
                               if (x.OpeKey == O.Key)
                               {
                                   DateTime? data = x.Data;
                                   DateTime ora = item2;
                                   // True only when Data has a value that equals the day exactly,
                                   // time of day included.
                                   result = (!(data == null) && (data == null || data.GetValueOrDefault() == ora));
                               }
                               else
                               {
                                   result = false;
                               }
                               return result;
                           }).ToList<OraPresenza>().Count == 0)
                            {
                                // The pair holds the day and the worker's Key.
                                Timbrature2InsertList.Add(new KeyValuePair<DateTime, int>(item2, O.Key));
                            }
                        }
                    }
                    // The context is passed by ref, together with the missing pairs, the selected
                    // workers, true and the chosen reason; SaveChanges right after writes whatever
                    // it added.
                    CalcolaTotaliOrePresenzaGiornalieri.CalcolaAssenze(ref zenbeRenEntitiesGestionePersonale, Timbrature2InsertList, OperaiList, true, Causale);
                }
                zenbeRenEntitiesGestionePersonale.SaveChanges();
                MessageBox.Show(Properties.Resources.InserimentoTimbratureAvvenutaConSuccesso, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                MessageBox.Show(Properties.Resources.ErrCancellazioneTimbrature, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Closes the window without saving; any change not yet saved stays only in the context.
        /// </summary>
        private void ChiudiBtn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
