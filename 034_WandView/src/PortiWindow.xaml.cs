/*
 * Modal dialog listing a caller-supplied collection of Porto through the XAML resource
 * PortiViewSource. Porti is bound once in Window_Loaded, so it must be set before the window is
 * shown. OK, Cancel and Escape end the dialog through DialogResult.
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
    /// Logica di interazione per PortiWindow.xaml
    /// </summary>
    public partial class PortiWindow : Window
    {
        private CollectionViewSource PortiCollectionViewSource;

        public ObservableCollection<Porto> Porti { get; set; }

        public PortiWindow()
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
            PortiCollectionViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("PortiViewSource")));
            PortiCollectionViewSource.Source = Porti;
        }

        private void PortiWnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Marking the key handled stops Escape from reaching other handlers. Setting
                // DialogResult then closes a window shown with ShowDialog.
                e.Handled = true;
                DialogResult = false;
            }
        }
    }
}
