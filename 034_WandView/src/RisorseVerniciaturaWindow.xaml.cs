/*
 * Lets the user edit the RisorseFasiCicliVerniciatura records and save them through Entity
 * Framework. Window_Loaded creates a single context and keeps it in a field. It loads the resource
 * and category sets and binds each set's Local collection to its own view source, so edits made in
 * the grids are tracked by that same context. OK saves every tracked change and returns true,
 * while Cancel returns false without saving. Failures are reported with message boxes instead of
 * being rethrown.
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
    /// Interaction logic for RisorseVerniciaturaWindow.xaml
    /// </summary>
    public partial class RisorseVerniciaturaWindow : Window
    {
        /// <summary>
        /// Context shared by loading and saving. It must stay alive from Window_Loaded to
        /// OkButtonClick so the edits made in the grids are still tracked when SaveChanges runs.
        /// </summary>
        WandEfEntities zenbeRenEntitiesCicliVerniciatura;

        public RisorseVerniciaturaWindow()
        {
            
            // A failure in XAML initialization is shown to the user instead of propagating, so the
            // constructor still returns, possibly with an incomplete window.
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                if (e.InnerException != null)
                    MessageBox.Show(e.InnerException.ToString(), Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrInitRisorse, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                zenbeRenEntitiesCicliVerniciatura = new WandEfEntities();

                // Load fills the context's local cache. Local then exposes the loaded entities as
                // an observable collection, and rows added to or removed from it become inserts or
                // deletes on save.
                zenbeRenEntitiesCicliVerniciatura.RisorseFasiCicliVerniciatura.Load();
                zenbeRenEntitiesCicliVerniciatura.Categorie.Load();

                // Each set gets its own view source, found by key in the window's resources;
                // FindResource throws if a key is missing, which the general handler below
                // reports.
                System.Windows.Data.CollectionViewSource categoriaViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("CategoriaViewSource")));
                categoriaViewSource.Source = zenbeRenEntitiesCicliVerniciatura.Categorie.Local;
                System.Windows.Data.CollectionViewSource risorsaFaseCicloVerniciaturaViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("risorsaFaseCicloVerniciaturaViewSource")));
                risorsaFaseCicloVerniciaturaViewSource.Source = zenbeRenEntitiesCicliVerniciatura.RisorseFasiCicliVerniciatura.Local;

            }
            catch (EntityException ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrLoadRisorse, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.ToString(), Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrLoadRisorse, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // If Window_Loaded failed before creating the context, the field is null here, and
                // the resulting exception is reported by the general handler below.
                zenbeRenEntitiesCicliVerniciatura.SaveChanges();
                base.DialogResult = true;
            }
            catch (EntityException ex)
            {
                // On a failed save DialogResult is not set, so the window stays open with the
                // edits still pending, and the user can retry or cancel.
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrSaveRisorse, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.ToString(), Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrSaveRisorse, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            base.DialogResult = false;
            Close();
        }
    }
}
