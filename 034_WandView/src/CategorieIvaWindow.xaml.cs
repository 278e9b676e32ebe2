/*
 * Modal dialog that edits CategoriaOperazioneIva records together with the list of
 * TipoCategoriaOperazioneIva they can refer to, both shown through XAML CollectionViewSource
 * resources. The caller assigns both collections before showing the window. Window_Loaded binds
 * them, and OK or Cancel end the dialog through DialogResult.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WandModel;

namespace WandView
{
    /// <summary>
    /// Logica di interazione per CategorieIvaWindow.xaml
    /// </summary>
    public partial class CategorieOperazioniIvaWindow : Window
    {        
        private CollectionViewSource CategorieOperazioniIvaCollectionViewSource;
        private CollectionViewSource TipiCategorieOperazioniIvaCollectionViewSource;

        /// <summary>
        /// Read only once, in Window_Loaded, so reassigning it afterwards does not change what the
        /// view shows.
        /// </summary>
        public ObservableCollection<CategoriaOperazioneIva> CategorieOperazioniIva { get; set; }
        public ObservableCollection<TipoCategoriaOperazioneIva> TipiCategorieOperazioniIva { get; set; }

        public CategorieOperazioniIvaWindow()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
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
            // FindResource throws if the key is absent from the window's resources, so these keys
            // must match the names declared in the XAML.
            this.TipiCategorieOperazioniIvaCollectionViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("TipiCategorieOperazioniIvaViewSource")));
            this.TipiCategorieOperazioniIvaCollectionViewSource.Source = this.TipiCategorieOperazioniIva;
            this.CategorieOperazioniIvaCollectionViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("CategorieOperazioniIvaViewSource")));
            this.CategorieOperazioniIvaCollectionViewSource.Source = CategorieOperazioniIva;
        }
    }
}
