/*
 * Edits the painting-phase table through an Entity Framework context that Window_Loaded creates.
 * The grid is bound to the context's local FasiVerniciatura collection, so added, changed and
 * removed rows are tracked in memory. OK writes everything with SaveChanges, and Cancel closes
 * without saving. Before a row is deleted with the Delete key, the user must confirm, and any
 * phase still linked to a painting cycle is protected.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WandModel;
using System.Data.Entity;
using WandView.Properties;

namespace WandView {
	/// <summary>
	/// Interaction logic for FasiVerniciaturaWindow.xaml
	/// </summary>
	public partial class FasiVerniciaturaWindow : Window {
		/// <summary>
		/// Created in Window_Loaded and used by OkButtonClick to save. If creation fails it stays
		/// null, and the save call then ends in OkButtonClick's general catch.
		/// </summary>
		WandModel.WandEfEntities zenbeRenEntitiesCicliVerniciatura;
		public FasiVerniciaturaWindow() {
			try {
				// A failure while building the XAML is caught here and shown in two messages, so
				// construction still finishes.
				this.InitializeComponent();
			} catch( Exception ex ) {
				MessageBox.Show( ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning );
				MessageBox.Show( Properties.Resources.ErrInitFasi, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk );
			}
		}


		private void Window_Loaded( object sender, RoutedEventArgs e ) {
			
			try {
				this.zenbeRenEntitiesCicliVerniciatura = new WandModel.WandEfEntities();
				// Load data into FasiVerniciatura table. 
				System.Windows.Data.CollectionViewSource fasiVerniciaturaViewSource =
				 ( ( System.Windows.Data.CollectionViewSource )( this.FindResource( "fasiVerniciaturaViewSource" ) ) );
				this.zenbeRenEntitiesCicliVerniciatura.FasiVerniciatura.Load();
				// Loading the phase-cycle links into the same context fills each phase's
				// fasi_cicli_verniciatura collection in memory. The delete check in
				// faseVerniciaturaDataGrid_PreviewKeyDown reads that collection.
				this.zenbeRenEntitiesCicliVerniciatura.FasiCicliVerniciatura.Load();
				// Local is an observable view of the tracked entities, so rows added or removed in
				// the grid are marked Added or Deleted and reach the database only when
				// SaveChanges runs.
				fasiVerniciaturaViewSource.Source = this.zenbeRenEntitiesCicliVerniciatura.FasiVerniciatura.Local;
			} catch( System.Data.Entity.Core.EntityException ex ) {
				// Data-layer errors are handled first with their own message. Any other exception
				// falls to the next catch, which also shows the inner exception when there is one.
				MessageBox.Show( ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning );
				MessageBox.Show( Properties.Resources.ErrLoadFasi, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk );
			} catch( Exception ex ) {
				MessageBox.Show( ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning );
				if( ex.InnerException != null ) {
					MessageBox.Show( ex.InnerException.ToString(), Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning );
				}
				MessageBox.Show( Properties.Resources.ErrLoadFasi, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk );
			}
		}

        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // If SaveChanges throws, DialogResult is never set, so the window stays open with
                // the edits still pending in the context.
                this.zenbeRenEntitiesCicliVerniciatura.SaveChanges();
                // Set the window’s DialogResult property to true (it will close the window).
                this.DialogResult = true;
            }
            catch (System.Data.Entity.Core.EntityException ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrSaveFasi, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.ToString(), Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                MessageBox.Show(Properties.Resources.ErrSaveFasi, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            // Set the window’s DialogResult property to false (it will close the window).
            this.DialogResult = false;

            // Closing without SaveChanges leaves every pending grid edit unwritten.
            Close();
        }

        private void faseVerniciaturaDataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // ContainerFromIndex returns null when no row container exists for the selected index,
            // and a null row skips the whole check below.
            DataGridRow row = (DataGridRow)
            fasiVerniciaturaDataGrid.ItemContainerGenerator.ContainerFromIndex(fasiVerniciaturaDataGrid.SelectedIndex);
            // The check runs only for Delete on a row that is not being edited, since in edit mode
            // the key acts on the cell text.
            if( ( e.Key == Key.Delete ) && ( row != null ) && ( !row.IsEditing ) )
            {
				if( MessageBox.Show( "Sei sicuro?", Properties.Resources.WndTitle, MessageBoxButton.YesNo, MessageBoxImage.Asterisk ) == MessageBoxResult.No ) {
					// Handled stops the grid from deleting the row, but execution still goes on to
					// the usage check below.
					e.Handled = true;
                }
                
                FaseVerniciatura CurrentFase = fasiVerniciaturaDataGrid.SelectedItem as FaseVerniciatura;
                // One link with a non-null ciclo_verniciatura_id is enough to block deletion. For
                // example, links with ids null and 7 block it at the second link, while links
                // whose ids are all null let the delete through.
                if ((CurrentFase != null) && (CurrentFase.fasi_cicli_verniciatura.Count > 0))
                {
                    foreach (FaseCicloVerniciatura currentJob in CurrentFase.fasi_cicli_verniciatura)
                    {
                        if (currentJob.ciclo_verniciatura_id != null)
                        {
                            MessageBox.Show("Impossibile cancellare la fase selezionata perché utilizzata nei cicli di verniciatura", Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            e.Handled = true;
                            // Returning on the first match shows the message once, however many
                            // cycles use the phase.
                            return;
                        }
                    }
                }
            }
        }
	}
}
