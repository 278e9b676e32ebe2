/*
 * Dialog that lists all paint cycles and returns the ID of the one the user picks. Window_Loaded
 * loads the cycles into a new context, binds the local collection to the grid's view source, and
 * preselects the first cycle marked as default. OK copies the selected cycle's ID into
 * SelectedCicloID and returns true. Cancel resets the ID to 0 and returns false, so callers should
 * read the field only after a true result.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Windows;
using WandModel;
using WandView.Properties;

namespace WandView
{
    /// <summary>
    /// Interaction logic for SelectCicloVerniciaturaWindow.xaml
    /// </summary>
    public partial class SelectCicloVerniciaturaWindow : Window
    {
        WandEfEntities zenbeRenEntitiesCicliVerniciatura;
        private System.Windows.Data.CollectionViewSource cicloVerniciaturaViewSource;

        
        public SelectCicloVerniciaturaWindow()
        {
            // 0 means no selection, and it is what the caller sees after Cancel.
            SelectedCicloID = 0;
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Initialization errors are shown rather than rethrown, so the caller still gets a
                // window object, possibly without its grid.
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrInitCicli, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        #region Finestra

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // carico tutti i cicli di verniciatura 
            try
            {
                zenbeRenEntitiesCicliVerniciatura = new WandEfEntities();

                zenbeRenEntitiesCicliVerniciatura.CicliVerniciatura.Load();

                cicloVerniciaturaViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("cicloVerniciaturaViewSource")));
                // Binding to Local shows the same tracked entities that the default search below
                // walks through.
                cicloVerniciaturaViewSource.Source = zenbeRenEntitiesCicliVerniciatura.CicliVerniciatura.Local;
                // seleziono il predefinito se esiste
                foreach (CicloVerniciatura ciclo in zenbeRenEntitiesCicliVerniciatura.CicliVerniciatura)
                {
                    if (ciclo.ciclo_verniciatura_predefinito == true)
                    {
                        cicloVerniciaturaDataGrid.SelectedItem = ciclo;
                        break;
                    }
                }
            }
            catch (EntityException ex)
            {
                // When loading fails the grid stays empty, so OK can only show the selection
                // prompt and Cancel is the way out.
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrLoadCicli, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.ToString(), Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrLoadCicli, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }


        #endregion

        public int SelectedCicloID;
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            CicloVerniciatura selection = (CicloVerniciatura)cicloVerniciaturaDataGrid.SelectedItem;
            // Without a selection the window stays open, and the message asks the user to pick a
            // cycle.
            if (selection == null)
            {
                string msg = "Selezionare un ciclo premere Ok";
                MessageBox.Show(msg, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            // Only the ID leaves the dialog. The context and its entities stay with this window.
            SelectedCicloID = selection.ciclo_verniciatura_id;
            base.DialogResult = true;
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            SelectedCicloID = 0;
            base.DialogResult = false;
            this.Close();
        }
    }
}
