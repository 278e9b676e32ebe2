/*
 * Edits the holiday table through an Entity Framework context that Window_Loaded creates. Before
 * the grid is bound, the Easter and Easter Monday dates are refreshed for the current year. Rows
 * are removed by the Delete or Cancel key and by the Elimina button; both go through
 * RemoveSelectedItem, which refuses the blank new-item row and predefined holidays. Nuovo_Click
 * adds a row and switches the grid to cell selection to focus its first cell, and
 * festivitaDataGrid_BeginningEdit switches it back to FullRow and rejects edits to predefined
 * holidays. OK saves, and Annulla closes without saving.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data.Entity;
using WandModel;
using WandView.Properties;
using WandView.Utilities;
using System.Windows.Media;

namespace WandView {
	/// <summary>
	/// Logica di interazione per FestivitaWindow.xaml
	/// </summary>
	public partial class FestivitaWindow : Window {
		/// <summary>
		/// Created in Window_Loaded and shared by the save, add and remove handlers.
		/// </summary>
		WandEfEntities zenbeRenEntitiesGestionePersonale;
		/// <summary>
		/// Holds the grid's view source from the XAML resources once Window_Loaded has run.
		/// </summary>
		System.Windows.Data.CollectionViewSource festivitaViewSource;

		public FestivitaWindow() {
			this.InitializeComponent();
		}


		private void Window_Loaded( object sender, RoutedEventArgs e ) {
			try
			{
				this.zenbeRenEntitiesGestionePersonale = new WandEfEntities();
				this.zenbeRenEntitiesGestionePersonale.Festivita.Load();
				this.festivitaViewSource = ( ( System.Windows.Data.CollectionViewSource )( this.FindResource( "festivitaViewSource" ) ) );
				//aggiorna le date di pasqua e pasquetta
				WandEfEntities.CheckPasquaPasquetta( ref this.zenbeRenEntitiesGestionePersonale, DateTime.Now.Year );
				// Local is an observable view of the tracked holidays, so grid additions and
				// removals are recorded in the context until OK saves them.
				this.festivitaViewSource.Source = this.zenbeRenEntitiesGestionePersonale.Festivita.Local;
			}
			catch( Exception ex )
			{
				MessageBox.Show( ex.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk );
				MessageBox.Show( Properties.Resources.ErrLoadFestivita, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk );
				// The window closes on a load failure because the other handlers all need the
				// context.
				this.Close();
			}
		}

		private void OKBtn_Click( object sender, RoutedEventArgs e ) {
            //salva e esce dalla finestra
            try
            {
                // A result of -1 keeps the window open. When SaveChanges throws, both messages are
                // shown and the window stays open, keeping the unsaved edits.
                if (this.zenbeRenEntitiesGestionePersonale.SaveChanges() == -1)
                {
                    MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // Close is reached only after a successful save, and no DialogResult is set on this
            // path.
            Close();
		}


		private void AnnullaBtn_Click( object sender, RoutedEventArgs e ) {
			// Closing without SaveChanges leaves additions, edits and removals unwritten.
			Close();
		}

		private void RemoveSelectedItem() {
            try
            {
                // The grid's blank new-item row reports "{NewItemPlaceholder}" from ToString. It
                // is filtered out here because it is not a Festivita and would fail the casts
                // below.
                if ((festivitaDataGrid.SelectedItem == null) || (festivitaDataGrid.SelectedItem.ToString() == "{NewItemPlaceholder}"))
                {
                    MessageBox.Show(Properties.Resources.ErrUnselectedItem, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                //controlla se festività predefinita, a quel punto non si può rimuovere
                if (((Festivita) festivitaDataGrid.SelectedItem).Predefinita())
                {
                    MessageBox.Show(Properties.Resources.ErrCancellazioneModificaItemPredefinito, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                // Removing from Local marks the holiday for deletion in the context, and the
                // database row is removed only when OK saves.
                this.zenbeRenEntitiesGestionePersonale.Festivita.Local.Remove((Festivita) festivitaDataGrid.SelectedItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }

		}

		private void festivitaDataGrid_PreviewKeyDown( object sender, KeyEventArgs e ) {
			// Handled is not set, so after RemoveSelectedItem runs the key still reaches the
			// grid's own handling.
			if( e.Key == Key.Cancel || e.Key == Key.Delete ) {
				RemoveSelectedItem();
			}
		}


		/// <summary>
		/// Searches the visual tree depth-first and returns the first descendant of type T, or null
		/// if there is none. Each child is tested before its subtree. For example, with children
		/// Border (containing a TextBlock) and Button, a search for Button goes into Border, finds
		/// nothing, then returns the Button.
		/// </summary>
		public static T GetVisualChild<T>( Visual parent ) where T : Visual {
			T child = default( T );

			int numVisuals = VisualTreeHelper.GetChildrenCount( parent );
			for( int i = 0; i < numVisuals; i++ ) {
				Visual v = (Visual)VisualTreeHelper.GetChild( parent, i );
				child = v as T;
				if( child == null ) {
					child = GetVisualChild<T>( v );
				}
				if( child != null ) {
					break;
				}
			}
			return child;
		}

        private void Nuovo_Click(object sender, RoutedEventArgs e)
        {
            DataGridRow row = null;

            Festivita newItem = new Festivita();
            // Adding to Local registers the new holiday as Added, so it is written only by OK.
            this.zenbeRenEntitiesGestionePersonale.Festivita.Local.Add(newItem);

            festivitaDataGrid.SelectedItem = newItem;
            // SelectedIndex stays -1 if the grid did not accept the new item as its selection, and
            // no row is then fetched.
            if (festivitaDataGrid.SelectedIndex != -1)
            {
                row = DataGridHelpers.SelectRowByIndex(festivitaDataGrid, festivitaDataGrid.SelectedIndex);
            }
            if (row != null)
            {
                // Cell selection is needed here to select and focus the first cell.
                // festivitaDataGrid_BeginningEdit switches the grid back to FullRow when the first
                // edit starts.
                this.festivitaDataGrid.SelectionUnit = DataGridSelectionUnit.CellOrRowHeader;    
                DataGridCell cell = DataGridHelpers.GetCell(festivitaDataGrid, row, 0);
                DataGridCellInfo dataGridCell = new DataGridCellInfo(cell);
                this.festivitaDataGrid.SelectedCells.Add(dataGridCell);
                cell.Focus();
            }
        }

		private void festivitaDataGrid_BeginningEdit( object sender, DataGridBeginningEditEventArgs e ) {
			try
			{
				Festivita festivita = null;
				//prendo la festività selezionata o nel caso corrente
				if( this.festivitaDataGrid.SelectionUnit == DataGridSelectionUnit.FullRow ) {
					festivita = ( Festivita )( ( DataGrid )sender ).SelectedItem;
				}
				else {
					festivita = ( Festivita )( ( DataGrid )sender ).CurrentItem;
				}
				
				// Cancelling the edit for a missing item or a predefined holiday keeps predefined
				// rows read-only in the grid.
				if( ( festivita == null ) || ( festivita.Predefinita() ) ) {
					MessageBox.Show( Properties.Resources.ErrCancellazioneModificaItemPredefinito, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk );
					e.Cancel = true;
				}
				//se la selezione non è per riga intera la riporto a fullrow
				if( this.festivitaDataGrid.SelectionUnit != DataGridSelectionUnit.FullRow ) {
					this.festivitaDataGrid.SelectionUnit = DataGridSelectionUnit.FullRow;
				}
			}
			catch( Exception ex ) {
				MessageBox.Show( ex.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk );
			}
		}

		private void Elimina_Click( object sender, RoutedEventArgs e ) {
			// The button applies the same placeholder and predefined checks as the Delete and
			// Cancel keys.
			RemoveSelectedItem();
		}

	}
}
