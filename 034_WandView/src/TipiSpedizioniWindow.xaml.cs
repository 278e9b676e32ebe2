/*
 * Modal dialog listing a caller-supplied collection of TipoSpedizione through the XAML resource
 * TipiSpedizioniViewSource. The collection is bound once in Window_Loaded, so callers set
 * TipiSpedizioni before showing the window and then read DialogResult, which OK sets to true and
 * Cancel or Escape set to false.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WandModel;

namespace WandView
{
    /// <summary>
    /// Logica di interazione per TipiSpedizioniWindow.xaml
    /// </summary>
    public partial class TipiSpedizioniWindow : Window
    {
        private CollectionViewSource TipiSpedizioniCollectionViewSource;

        public ObservableCollection<TipoSpedizione> TipiSpedizioni { get; set; }

        public TipiSpedizioniWindow()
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
            // The resource key must match the XAML declaration exactly, because FindResource
            // throws when it finds no match.
            TipiSpedizioniCollectionViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("TipiSpedizioniViewSource")));
            TipiSpedizioniCollectionViewSource.Source = TipiSpedizioni;
        }

        private void TipspedWnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                e.Handled = true;
                DialogResult = false;
            }
        }
    }
}
