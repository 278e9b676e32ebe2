/*
 * Code-behind for a dialog that shows two collections through view sources declared in its XAML.
 * The caller sets Categorie and TipiCategorie before showing the window. On Loaded, each
 * collection becomes the Source of its named CollectionViewSource resource. The OK and Cancel
 * buttons set the DialogResult that ShowDialog returns.
 */
using System.Windows;
using System.Windows.Controls;
using WandModel;
using System.Collections.ObjectModel;

namespace WandView
{
    /// <summary>
    /// Interaction logic for TipiCategorieWindow.xaml
    /// </summary>
    public partial class TipiCategorieWindow : Window
    {
        /// <summary>
        /// These are filled in Window_Loaded from the window's resources; they stay null until
        /// then.
        /// </summary>
        private System.Windows.Data.CollectionViewSource CategorieCollectionViewSource;
        private System.Windows.Data.CollectionViewSource TipiCategorieCollectionViewSource;

        /// <summary>
        /// Must be set before the window loads, because it is handed to the view source only once,
        /// in Window_Loaded.
        /// </summary>
        public ObservableCollection<Categoria> Categorie { get; set; }
        public ObservableCollection<TipoCategoria> TipiCategorie { get; set; }
        public TipiCategorieWindow()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult works only on a window opened with ShowDialog, and it becomes
            // that call's return value; on a modeless window it throws InvalidOperationException.
            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // FindResource throws if no resource with this key is found, so the key must match the
            // one declared in the XAML.
            TipiCategorieCollectionViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("TipiCategorieViewSource")));
            // The collection itself is passed, not a copy, so items added to or removed from it
            // afterwards appear in the bound view.
            TipiCategorieCollectionViewSource.Source = TipiCategorie;
            CategorieCollectionViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("CategorieViewSource")));
            CategorieCollectionViewSource.Source = Categorie;
        }

    }
}
