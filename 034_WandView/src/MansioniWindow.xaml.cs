/*
 * Edits the workers' job rows in a grid bound to the Local collection of one WandEfEntities
 * context. Window_Loaded loads them; Nuovo adds, and Elimina or the Delete key remove, entries in
 * that collection only, each removal after a Yes to a warning. OK writes everything with one
 * SaveChanges; Annulla or any other close leaves the pending changes unsaved.
 */
using System;
using System.Data.Entity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WandModel;
using WandView.Utilities;

namespace WandView
{
    /// <summary>
    /// The workers' jobs (mansioni), edited in a grid over one context; OK saves, Annulla drops the changes. 024
    /// GestionePersonale opens it; each row is checked by AttivitaOperai.ValidationRule.
    /// </summary>
    public partial class MansioniWindow : Window
    {
        /// <summary>
        /// Created in Window_Loaded and used by Nuovo, the removals and OK; its Local collection is
        /// the grid's source, so the grid's adds and removes become pending changes.
        /// </summary>
        private WandEfEntities oltre3DEntitiesGestionePersonale;
        private CollectionViewSource viewSource;

        public MansioniWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                oltre3DEntitiesGestionePersonale = new WandEfEntities();
                // Load fills Local, which lists only entities already tracked, so it has to come
                // before the binding.
                oltre3DEntitiesGestionePersonale.AttivitaOperai.Load();
                viewSource = (CollectionViewSource)this.FindResource("attivitaOperaiViewSource");
                viewSource.Source = oltre3DEntitiesGestionePersonale.AttivitaOperai.Local;
            }
            catch (Exception ex)
            {
                // Both the exception text and the window's own load error are shown, then the
                // window closes with nothing to edit.
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                MessageBox.Show(Properties.Resources.ErrLoadMansioni, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.Close();
            }
        }

        private void OKBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A -1 from this context's SaveChanges means failure: MessaggioErrore and the
                // generic save error are shown, and the window stays open with the edits still
                // pending.
                if (oltre3DEntitiesGestionePersonale.SaveChanges() == -1)
                {
                    MessageBox.Show(oltre3DEntitiesGestionePersonale.MessaggioErrore, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            this.Close();
        }

        private void AnnullaBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Nuovo_Click(object sender, RoutedEventArgs e)
        {
            var item = new AttivitaOperai();
            oltre3DEntitiesGestionePersonale.AttivitaOperai.Local.Add(item);
            // Selecting the new item makes SelectedIndex its row, which the helpers use to reach
            // its first cell; focus moves there only if the cell is found.
            attivitaOperaiDataGrid.SelectedItem = item;
            DataGridRow row = DataGridHelpers.SelectRowByIndex(attivitaOperaiDataGrid, attivitaOperaiDataGrid.SelectedIndex);
            DataGridCell cell = DataGridHelpers.GetCell(attivitaOperaiDataGrid, row, 0);
            if (cell != null)
                cell.Focus();
        }

        private void RemoveSelectedItem()
        {
            // The grid's blank new-row placeholder is not an AttivitaOperai, so it is refused like
            // an empty selection, which also keeps the cast below valid.
            if ((attivitaOperaiDataGrid.SelectedItem == null) || (attivitaOperaiDataGrid.SelectedItem.ToString() == "{NewItemPlaceholder}"))
            {
                MessageBox.Show(Properties.Resources.ErrUnselectedItem, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            // Deleting a job loses the data the productivity figures are computed from: asked first.
            if (MessageBox.Show(Properties.Resources.WARNING_DEL_ATTOPE, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
                return;
            oltre3DEntitiesGestionePersonale.AttivitaOperai.Local.Remove((AttivitaOperai)attivitaOperaiDataGrid.SelectedItem);
        }

        private void Elimina_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelectedItem();
        }

        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only a focused cell counts, not an editor inside one, and Handled keeps the grid
            // from deleting the row itself, so the warning is always asked.
            if (e.Key == Key.Delete && !((DataGrid)sender).IsReadOnly && Keyboard.FocusedElement is DataGridCell)
            {
                RemoveSelectedItem();
                e.Handled = true;
            }
        }
    }
}
