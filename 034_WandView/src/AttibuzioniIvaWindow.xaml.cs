/*
 * Modal dialog for editing AttribuzioneIva records alongside two lookup lists, customer operation
 * categories and VAT codes, each exposed to the XAML through its own CollectionViewSource
 * resource. The caller sets AttribuzioniIva, CategorieOperazioniIva and CodiciIva before showing
 * it. Window_Loaded then derives the customer subset and binds all three sources. OK and Cancel
 * end the dialog through DialogResult.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WandModel;

namespace WandView
{
    /// <summary>
    /// Logica di interazione per AttibuzioniIvaWindow.xaml
    /// </summary>
    public partial class AttribuzioniIvaWindow : Window
    {
        private CollectionViewSource AttribuzioniIvaViewSource;
        private CollectionViewSource CategorieOperazioniIvaClientiViewSource;
        private CollectionViewSource CodiciIvaViewSource;

        public ObservableCollection<AttribuzioneIva> AttribuzioniIva { get; set; }
        public ObservableCollection<CategoriaOperazioneIva> CategorieOperazioniIva { get; set; }
        /// <summary>
        /// Overwritten in Window_Loaded, so any value a caller assigns here is replaced.
        /// </summary>
        public ObservableCollection<CategoriaOperazioneIva> CategorieOperazioniIvaClienti { get; set; }
        public ObservableCollection<AliquotaIva> CodiciIva { get; set; }

        public AttribuzioniIvaWindow()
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
            // Takes a one-time copy of only the categories whose type id equals Cliente, so
            // categories added to CategorieOperazioniIva later do not appear.
            // CategorieOperazioniIva must already be set, or Where throws on the null source.
            CategorieOperazioniIvaClienti = new System.Collections.ObjectModel.ObservableCollection<CategoriaOperazioneIva>(CategorieOperazioniIva.Where(c => (c.TipoCategoriaOperazioneIvaId.Value == (int)EnumTiposCategoriaOperazioneIva.Cliente)));
            AttribuzioniIvaViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("AttribuzioniIvaViewSource")));
            AttribuzioniIvaViewSource.Source = AttribuzioniIva;
            CategorieOperazioniIvaClientiViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("CategorieOperazioniIvaClientiViewSource")));
            CategorieOperazioniIvaClientiViewSource.Source = CategorieOperazioniIvaClienti;
            CodiciIvaViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("CodiciIvaViewSource")));
            CodiciIvaViewSource.Source = CodiciIva;
        }
    }
}
