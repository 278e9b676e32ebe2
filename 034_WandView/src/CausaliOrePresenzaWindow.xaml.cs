/*
 * Edits the attendance-reason rows in a grid bound to the Local collection of one WandEfEntities
 * context. Window_Loaded fills it; Nuovo, Elimina and the Delete key only add to or remove from
 * that collection, and nothing reaches the database until OK calls SaveChanges. Closing any other
 * way leaves the pending changes unsaved. Nuovo, the removals and OK all use the context that
 * Window_Loaded created.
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
    /// The attendance reasons (causali ore presenza), edited in a grid over one context; OK saves, Annulla drops the changes. 024
    /// GestionePersonale opens it; each row is checked by CausaleOrePresenza.ValidationRule.
    /// </summary>
    public partial class CausaliOrePresenzaWindow : Window
    {
        /// <summary>
        /// The single context behind the grid; its Local collection is the grid's source, so each
        /// add or remove made there becomes a pending change for OK's SaveChanges.
        /// </summary>
        private WandEfEntities oltre3DEntitiesGestionePersonale;
        private CollectionViewSource viewSource;

        public CausaliOrePresenzaWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                oltre3DEntitiesGestionePersonale = new WandEfEntities();
                // Load must run before Local is bound, because Local lists only entities the
                // context already tracks; bound earlier, the grid would start empty.
                oltre3DEntitiesGestionePersonale.CausaliOrePresenza.Load();
                viewSource = (CollectionViewSource)this.FindResource("causaliOrePresenzaViewSource");
                viewSource.Source = oltre3DEntitiesGestionePersonale.CausaliOrePresenza.Local;
            }
            catch (Exception ex)
            {
                // On a load failure the exception text and then the window's own load error are
                // shown, and the window closes, as there is nothing to edit.
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                MessageBox.Show(Properties.Resources.ErrLoadCausali, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.Close();
            }
        }

        private void OKBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A result of -1 is taken as a failed save: the context's MessaggioErrore is
                // shown, and the window stays open with the edits still pending so they can be
                // corrected.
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
            var item = new CausaleOrePresenza();
            oltre3DEntitiesGestionePersonale.CausaliOrePresenza.Local.Add(item);
            causaliOrePresenzaDataGrid.SelectedItem = item;
            // The new item is selected first, so SelectedIndex is its row; the helpers reach that
            // row and its first cell, which gets focus only when found.
            DataGridRow row = DataGridHelpers.SelectRowByIndex(causaliOrePresenzaDataGrid, causaliOrePresenzaDataGrid.SelectedIndex);
            DataGridCell cell = DataGridHelpers.GetCell(causaliOrePresenzaDataGrid, row, 0);
            if (cell != null)
                cell.Focus();
        }

        private void RemoveSelectedItem()
        {
            // The grid's blank new-row placeholder is not an entity, so selecting it is refused
            // like an empty selection, which also keeps the cast below valid.
            if ((causaliOrePresenzaDataGrid.SelectedItem == null) || (causaliOrePresenzaDataGrid.SelectedItem.ToString() == "{NewItemPlaceholder}"))
            {
                MessageBox.Show(Properties.Resources.ErrUnselectedItem, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            oltre3DEntitiesGestionePersonale.CausaliOrePresenza.Local.Remove((CausaleOrePresenza)causaliOrePresenzaDataGrid.SelectedItem);
        }

        private void Elimina_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelectedItem();
        }

        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only a focused cell counts, not an editor inside one, so Delete still edits text;
            // Handled stops the grid from deleting the row itself.
            if (e.Key == Key.Delete && !((DataGrid)sender).IsReadOnly && Keyboard.FocusedElement is DataGridCell)
            {
                RemoveSelectedItem();
                e.Handled = true;
            }
        }
    }
}
