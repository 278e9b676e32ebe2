/*
 * Edits the table of attendance hour types in a window backed by an Entity Framework context that
 * lives as long as the window. On load, the context's TipologieOraPresenza set is loaded and its
 * Local collection becomes the source of the XAML CollectionViewSource, so grid edits, additions
 * and removals act directly on tracked entities. Nothing reaches the database until OK calls
 * SaveChanges; Cancel just closes the window, and pending changes are dropped with the context.
 * Predefined types, detected by TipologiaPredefinita, are protected from both deletion and
 * editing, and deletion from the button or the keyboard goes through one shared method.
 */
using System;
using System.Data.Entity;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Data;
using WandModel;
using WandView.Properties;
using WandView.Utilities;

namespace WandView
{
    /// <summary>
    /// Interaction logic for TipologieOrePresenzaWindow.xaml
    /// </summary>
    public partial class TipologieOrePresenzaWindow : Window
    {
		/// <summary>
		/// Created in Window_Loaded and used by every other handler, which assume it exists; if
		/// loading fails the window closes before the user can reach them.
		/// </summary>
		private WandEfEntities oltre3DEntitiesGestionePersonale;
		private CollectionViewSource tipologieOrePresenzaViewSource;

		public TipologieOrePresenzaWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
			try
			{
				oltre3DEntitiesGestionePersonale = new WandEfEntities();
				// Load is required because Local holds only entities already tracked; without it
				// the grid would start empty.
				oltre3DEntitiesGestionePersonale.TipologieOraPresenza.Load();

				// Load data by setting the CollectionViewSource.Source property:
				// tipologieOrePresenzaViewSource = the CollectionViewSource defined in the TipologieOrePresenzaWindow.xaml
				tipologieOrePresenzaViewSource = ((CollectionViewSource)(this.FindResource("tipologieOrePresenzaViewSource")));
				tipologieOrePresenzaViewSource.Source = oltre3DEntitiesGestionePersonale.TipologieOraPresenza.Local;
			}
			catch (Exception exc)
			{
                // The exception text is shown first, then a generic load-error message, and then
                // the window closes.
                MessageBox.Show(exc.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
				MessageBox.Show(Properties.Resources.ErrLoadTipologie, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
				this.Close();
			}
		}

        private void OKBtn_Click(object sender, RoutedEventArgs e)
        {
			try
			{
				// salvataggio della tabella TipologieOrePresenza 
				if (oltre3DEntitiesGestionePersonale.SaveChanges() == -1)
				{
					MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
					return;
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
				MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}
			// The window stays open when saving throws, so pending changes can be corrected and
			// saved again.
			this.Close();
		}

        private void AnnullaBtn_Click(object sender, RoutedEventArgs e)
        {
			this.Close();
		}

        private void RemoveSelectedItem()
        {
            try
            {
                // "{NewItemPlaceholder}" is the text of the grid's blank new-row placeholder,
                // which is not a TipologiaOraPresenza, so without this check the cast below would
                // throw.
                if ((tipologieOrePresenzaDataGrid.SelectedItem == null) ||
                    (tipologieOrePresenzaDataGrid.SelectedItem.ToString() == "{NewItemPlaceholder}"))
                {
                    MessageBox.Show(Properties.Resources.ErrUnselectedItem, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                if (((TipologiaOraPresenza)tipologieOrePresenzaDataGrid.SelectedItem).TipologiaPredefinita())
                {
                    MessageBox.Show(Properties.Resources.ErrCancellazioneModificaItemPredefinito, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                // Removing the entity from Local marks it as deleted in the context; the row is
                // deleted only on the next SaveChanges.
                oltre3DEntitiesGestionePersonale.TipologieOraPresenza.Local.Remove((TipologiaOraPresenza)tipologieOrePresenzaDataGrid.SelectedItem);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void Nuovo_Click(object sender, RoutedEventArgs e)
        {
			DataGridRow row = null;
			var item = new TipologiaOraPresenza();
			// Adding to Local makes the context track the entity as new and shows it in the grid
			// through the bound view.
			oltre3DEntitiesGestionePersonale.TipologieOraPresenza.Local.Add(item);

			// seleziona l'ultimo elemento della DataGrid e iniziano ad abilitare le celle
			tipologieOrePresenzaDataGrid.SelectedItem = item;

			if (tipologieOrePresenzaDataGrid.SelectedIndex != -1)
			{
				row = DataGridHelpers.SelectRowByIndex(tipologieOrePresenzaDataGrid, tipologieOrePresenzaDataGrid.SelectedIndex);
			}

			if (row != null)
			{
				// Cell selection mode lets the first cell of the new row be selected and focused;
				// BeginningEdit switches back to full-row mode.
				tipologieOrePresenzaDataGrid.SelectionUnit = DataGridSelectionUnit.CellOrRowHeader;
				DataGridCell cell = DataGridHelpers.GetCell(tipologieOrePresenzaDataGrid, row, 0); 
				DataGridCellInfo ci = new DataGridCellInfo(cell);

				tipologieOrePresenzaDataGrid.SelectedCells.Add(ci);

				cell.Focus();
		    }
		}

        private void tipologieOrePresenzaDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
			TipologiaOraPresenza tipologiaOraPresenza = null;

			// In full-row mode the selected item is the one being edited; in cell mode, as set by
			// Nuovo_Click, the current item is used instead.
			if (tipologieOrePresenzaDataGrid.SelectionUnit == DataGridSelectionUnit.FullRow)
				tipologiaOraPresenza = (TipologiaOraPresenza) ((DataGrid)sender).SelectedItem;
			else
				tipologiaOraPresenza = (TipologiaOraPresenza) ((DataGrid)sender).CurrentItem;

			// A null item also cancels the edit with the same message.
			if (tipologiaOraPresenza == null || tipologiaOraPresenza.TipologiaPredefinita())
			{
				MessageBox.Show(Properties.Resources.ErrModifiedTipologiaOraPresenzaPredefinite, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
				e.Cancel = true;
			}

			// Restores row selection once the first edit of a newly added row begins.
			if (tipologieOrePresenzaDataGrid.SelectionUnit != DataGridSelectionUnit.FullRow)
				tipologieOrePresenzaDataGrid.SelectionUnit = DataGridSelectionUnit.FullRow;
		}

		private void tipologieOrePresenzaDataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Keys pressed inside a cell's TextBox editor are ignored, so Delete edits text
			// instead of removing the row.
			if (e.OriginalSource is TextBox)
				return;
			if (e.Key == Key.Cancel || e.Key == Key.Delete)
			{
				RemoveSelectedItem();
				// Marking the key handled stops the DataGrid's own Delete handling, which would
				// bypass the predefined-type check.
				e.Handled = true;
			}
		}

		private void Elimina_Click(object sender, RoutedEventArgs e)
		{
			RemoveSelectedItem();
		}
    }
}
