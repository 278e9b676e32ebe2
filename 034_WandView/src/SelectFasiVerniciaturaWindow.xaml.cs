/*
 * Dialog for building a list of paint phases from all the phases in the database. Window_Loaded
 * loads the phases into a context and binds them to the first grid. It also creates the public
 * FasiVerniciaturaSelected collection and binds it to the second grid. The Add button or a
 * double-click appends the rows selected in the first grid, and Delete removes the rows selected
 * in the second. OK and Cancel only set DialogResult, so the caller reads FasiVerniciaturaSelected
 * after a true result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using WandModel;
using WandView.Properties;

namespace WandView
{
    /// <summary>
    /// Interaction logic for SelectFasiVerniciaturaWindow.xaml
    /// </summary>
    public partial class SelectFasiVerniciaturaWindow : Window
    {
        WandEfEntities zenbeRenEntitiesCicliVerniciatura;

        /// <summary>
        /// Created in Window_Loaded, not in the constructor, so it is null until the window has
        /// loaded. It stays null if loading the phases throws first. Being observable, it updates
        /// the bound grid on every Add or RemoveAt.
        /// </summary>
        public ObservableCollection<FaseVerniciatura> FasiVerniciaturaSelected;

        public SelectFasiVerniciaturaWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                zenbeRenEntitiesCicliVerniciatura = new WandEfEntities();

                zenbeRenEntitiesCicliVerniciatura.FasiVerniciatura.Load();

                // Each load starts from an empty selection.
                FasiVerniciaturaSelected = new ObservableCollection<FaseVerniciatura>();

                System.Windows.Data.CollectionViewSource fasiVerniciaturaViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("fasiVerniciaturaViewSource")));
                fasiVerniciaturaViewSource.Source = zenbeRenEntitiesCicliVerniciatura.FasiVerniciatura.Local;

                System.Windows.Data.CollectionViewSource fasiVerniciaturaSelectedViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("fasiVerniciaturaSelectedViewSource")));
                fasiVerniciaturaSelectedViewSource.Source = FasiVerniciaturaSelected;

            }
            catch (EntityException ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrLoadFasi, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.ToString(), Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                MessageBox.Show(Properties.Resources.ErrLoadFasi, Properties.Resources.WndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void AddFasiVerniciaturaSelected()
        {
            // Items are appended with no duplicate check, so adding the same phase twice lists it
            // twice.
            foreach (FaseVerniciatura selected in faseVerniciaturaDataGrid.SelectedItems)
            {
                FasiVerniciaturaSelected.Add(selected);
            }
 

        }

        private void AddButtonClick(object sender, RoutedEventArgs e)
        {

            AddFasiVerniciaturaSelected();

        }

        private void DeleteButtonClick(object sender, RoutedEventArgs e)
        {
            IList selected = faseVerniciaturaPreventivoDataGrid.SelectedItems;

            // Indices are collected in full before anything is removed, so the grid's selection is
            // read before the collection changes.
            List<int> rowToDeleteIndex = new List<int>();
            foreach (FaseVerniciatura selectedItem in selected)
            {
                // IndexOf returns the first occurrence, so a phase listed twice maps to a single
                // index, and Distinct below drops repeats.
                if (FasiVerniciaturaSelected.IndexOf(selectedItem) != -1)
                    rowToDeleteIndex.Add(FasiVerniciaturaSelected.IndexOf(selectedItem));

            }
            // Removing from the highest index down keeps the lower indices valid. With [A, B, C]
            // and A and C selected, indices 2 and then 0 are removed, leaving [B]. Ascending order
            // would remove index 0 first, and index 2 would then be out of range.
            foreach (int rowToDelete in rowToDeleteIndex.Distinct().OrderByDescending(index => index))
            {
                FasiVerniciaturaSelected.RemoveAt(rowToDelete);

            }
        }


        private void OkButtonClick(object sender, RoutedEventArgs e)
        {
            base.DialogResult = true;
            this.Close();
        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            base.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Double-click behaves the same as the Add button.
        /// </summary>
        private void faseVerniciaturaDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddFasiVerniciaturaSelected();
        }
    }
}
