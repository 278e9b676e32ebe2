/*
 * Lets the user edit painting cycles and the ordered phases of each cycle, all through one Entity
 * Framework context that lives as long as the window. Window_Loaded creates the context, loads
 * both tables and binds the CollectionViewSource resources to them, so adds, reorders and grid
 * edits only change tracked entities in memory. SaveButton_Click writes every pending change in
 * one SaveChanges call, while Cancel closes without saving. A phase's position is the value of
 * fase_ciclo_verniciatura_n: the move buttons swap that number between neighbours, and the phases
 * view is sorted by it again each time the cycle selection changes.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WandModel;
using WandView.Properties;

namespace WandView
{
    /// <summary>
    /// Logica di interazione per CicliVerniciaturaWindow.xaml
    /// </summary>
    public partial class CicliVerniciaturaWindow : Window
    {

        /// <summary>
        /// Shared context that tracks every entity shown in the window. It is null until
        /// Window_Loaded assigns it, and SaveChanges on it persists all edits made in the window at
        /// once.
        /// </summary>
        WandEfEntities oltre3DEntitiesCicliVerniciatura;
        /// <summary>
        /// Cached by Window_Loaded after its Source has been bound to the tracked cycles
        /// collection.
        /// </summary>
        CollectionViewSource cicliVerniciaturaViewSource;

        /// <summary>
        /// Costruttore.
        /// </summary>
        public CicliVerniciaturaWindow()
        {
            // A failure in InitializeComponent is not rethrown, so the window object still exists
            // after two message boxes: the raw message first, then the localized explanation.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrInitCicli, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Carica le tabelle di riferimento nelle view source.
                oltre3DEntitiesCicliVerniciatura = new WandEfEntities();
                // Load pulls all rows into the context so that Local holds them, and Local is the
                // observable collection the bindings use.
                oltre3DEntitiesCicliVerniciatura.CicliVerniciatura.Load();
                // Phases are loaded before the OrderBy below, which reads the Local collection.
                // The sorted result is a plain sequence, not an observable collection, so the
                // phase lookup lists the phases loaded here.
                oltre3DEntitiesCicliVerniciatura.FasiVerniciatura.Load();

                // Ordina le fasi di verniciatura per descrizione.
                ((CollectionViewSource)FindResource("FaseVerniciaturaViewSource")).Source = oltre3DEntitiesCicliVerniciatura.FasiVerniciatura.Local.OrderBy(i => i.fase_verniciatura_descr);

                // Carica la collection view source dei cicli di verniciatura.
                cicliVerniciaturaViewSource = ((CollectionViewSource)(FindResource("cicliVerniciaturaViewSource")));
                // Binding to Local rather than to a query result lets entities added or removed
                // through the grid become tracked changes that SaveChanges will send.
                cicliVerniciaturaViewSource.Source = oltre3DEntitiesCicliVerniciatura.CicliVerniciatura.Local;
            }
            catch (System.Data.Entity.Core.EntityException ex)
            {
                // EntityException is caught first so connection or provider errors get this
                // two-box report. Any other exception falls through to the general handler, which
                // also shows the inner exception.
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrLoadCicli, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                // ToString of the inner exception gives its type, message and stack trace, which
                // often carry the database's actual error text.
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.ToString(), Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrLoadCicli, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Salva le modifiche sul database.
                oltre3DEntitiesCicliVerniciatura.SaveChanges();
                // DialogResult can be set only on a window opened with ShowDialog, and setting it
                // there ends the dialog with a true result for the caller.
                DialogResult = true;
            }
            catch (System.Data.Entity.Core.EntityException ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrSaveCicli, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.ToString(), Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrSaveCicli, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Runs only after a successful save; on failure the window stays open with the
            // pending changes kept.
            Close();
        }

        /// <summary>
        /// Uscita senza effettuare le modifiche.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Pending edits are never saved: they stay in the context and are dropped along with
            // the window.
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// Moves the selected phase one place up by swapping its number with the phase numbered one
        /// less. With phases 1, 2 and 3, selecting 3 changes the old 2 to 3 and the selection to 2.
        /// If no phase holds fase - 1, nothing changes.
        /// </summary>
        private void MoveFaseUpButton_Click(object sender, RoutedEventArgs e)
        {
            CicloVerniciatura cicloSelezionato = (CicloVerniciatura)cicliVerniciaturaDataGrid.SelectedItem;
            if (cicloSelezionato == null)
            {
                MessageBox.Show("Selezionare prima un ciclo ed una fase", Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            FaseCicloVerniciatura faseSelezionata = (FaseCicloVerniciatura)fasiCicloVerniciaturaDataGrid.SelectedItem;
            if (faseSelezionata == null)
            {
                MessageBox.Show("Selezionare prima un ciclo ed una fase", Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // The selected phase's number drives both the boundary check and the search for its
            // neighbour.
            int fase = (int)faseSelezionata.fase_ciclo_verniciatura_n;
            // Se la fase è la prima, non fa nulla.
            if (fase == 1)
                return;

            foreach (FaseCicloVerniciatura faseCiclo in cicloSelezionato.FasiCicloVerniciatura)
            {
                if (faseCiclo.fase_ciclo_verniciatura_n == fase - 1)
                {
                    faseCiclo.fase_ciclo_verniciatura_n += 1;
                    faseSelezionata.fase_ciclo_verniciatura_n -= 1;
                    ((CollectionViewSource)FindResource("cicloVerniciaturaFasiCicloVerniciaturaViewSource")).View.Refresh();
                    // Returning after the first match ensures that only one swap happens, even if
                    // two phases share a number.
                    return;
                }
            }
        }

        /// <summary>
        /// Moves the selected phase one place down by swapping with the phase numbered one more.
        /// With phases 1, 2 and 3, selecting 2 makes the old 3 into 2 and the selection into 3. The
        /// last-place check compares against Count, so it assumes numbers run 1..Count.
        /// </summary>
        private void MoveFaseDownButton_Click(object sender, RoutedEventArgs e)
        {
            CicloVerniciatura cicloSelezionato = (CicloVerniciatura)cicliVerniciaturaDataGrid.SelectedItem;
            if (cicloSelezionato == null)
            {
                MessageBox.Show("Selezionare prima un ciclo ed una fase", Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            FaseCicloVerniciatura faseSelezionata = (FaseCicloVerniciatura)fasiCicloVerniciaturaDataGrid.SelectedItem;
            if (faseSelezionata == null)
            {
                MessageBox.Show("Selezionare prima un ciclo ed una fase", Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            int fase = (int)faseSelezionata.fase_ciclo_verniciatura_n;
            // Se la fase è l'ultima, non fa nulla.
            if (fase == cicloSelezionato.FasiCicloVerniciatura.Count)
                return;

            foreach (FaseCicloVerniciatura faseCiclo in cicloSelezionato.FasiCicloVerniciatura)
            {
                if (faseCiclo.fase_ciclo_verniciatura_n == fase + 1)
                {
                    // The neighbour takes the selected phase's old number, and the selected phase
                    // takes the neighbour's number on the next line.
                    faseCiclo.fase_ciclo_verniciatura_n = fase;
                    faseSelezionata.fase_ciclo_verniciatura_n += 1;
                    ((CollectionViewSource)FindResource("cicloVerniciaturaFasiCicloVerniciaturaViewSource")).View.Refresh();
                    return;
                }
            }
        }

        /// <summary>
        /// Adds a phase to the selected cycle. Only a cycle is required here, although the shared
        /// message also mentions a phase.
        /// </summary>
        private void AddFaseButton_Click(object sender, RoutedEventArgs e)
        {
            CicloVerniciatura cicloSelezionato = (CicloVerniciatura)cicliVerniciaturaDataGrid.SelectedItem;
            if (cicloSelezionato == null)
            {
                MessageBox.Show("Selezionare prima un ciclo ed una fase", Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Crea una nuova fase.
            FaseCicloVerniciatura newFase = new FaseCicloVerniciatura();
            // Number 0 sorts ahead of phases 1..n. Moving it up finds no -1 and does nothing.
            // Moving it down swaps it with phase 1, which then holds 0.
            newFase.fase_ciclo_verniciatura_n = 0;
            newFase.fase_ciclo_verniciatura_descr = "Nuova Fase";

            // Aggiunge la fase al ciclo corrente.
            cicloSelezionato.FasiCicloVerniciatura.Add(newFase);
        }

        /// <summary>
        /// Reapplies the ascending sort by phase number whenever another cycle is selected, so the
        /// phases grid shows each cycle's phases in order.
        /// </summary>
        private void cicloVerniciaturaDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // View is null when the resource has no source yet, which the check below guards.
            ListCollectionView view = (ListCollectionView)((CollectionViewSource)FindResource("cicloVerniciaturaFasiCicloVerniciaturaViewSource")).View;
            if (view != null)
            {
                // Ordina le fasi per numero on-the-fly.
                view.SortDescriptions.Clear();
                view.SortDescriptions.Add(new SortDescription("fase_ciclo_verniciatura_n", ListSortDirection.Ascending));
                // A column's SortDirection only draws the header arrow; the actual ordering comes
                // from the sort description above.
                fasiCicloVerniciaturaDataGrid.Columns[0].SortDirection = ListSortDirection.Ascending;
            }
        }

        /// <summary>
        /// Delete pressed while the row is not in cell editing asks for confirmation first.
        /// Answering No marks the key handled, so the DataGrid never processes it. Yes leaves the
        /// key to the grid's own Delete handling.
        /// </summary>
        private void fasiCicloVerniciaturaDataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // row is null when no container exists for the selected index, for example when
            // nothing is selected or the row is virtualized. Such cases count as not editing.
            DataGridRow row = (DataGridRow)fasiCicloVerniciaturaDataGrid.ItemContainerGenerator.ContainerFromIndex(fasiCicloVerniciaturaDataGrid.SelectedIndex);
            if (e.Key == Key.Delete && (row == null || !row.IsEditing))
            {
                FaseCicloVerniciatura faseSelezionata = (FaseCicloVerniciatura)fasiCicloVerniciaturaDataGrid.SelectedItem;
                // With no phase selected, the key is not marked handled after the message, so it
                // passes on to the grid.
                if (faseSelezionata == null)
                {
                    MessageBox.Show("Selezionare una fase", Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                if (MessageBox.Show("Sei sicuro?", Properties.Resources.WndTitle, MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.No)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same confirmation as for phases but for cycles, without a selected-item check, so any
        /// Delete outside cell editing gets the question.
        /// </summary>
        private void cicliVerniciaturaDataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            DataGridRow row = (DataGridRow)cicliVerniciaturaDataGrid.ItemContainerGenerator.ContainerFromIndex(cicliVerniciaturaDataGrid.SelectedIndex);
            if (e.Key == Key.Delete && (row == null || !row.IsEditing))
            {
                if (MessageBox.Show("Sei sicuro?", Properties.Resources.WndTitle, MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.No)
                {
                    e.Handled = true;
                }
            }
        }
    }
}
