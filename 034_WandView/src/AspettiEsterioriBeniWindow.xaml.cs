/*
 * Modal dialog that shows a caller-supplied collection of AspettoEsterioreBene through the XAML
 * resource AspettiEsterioriBeniViewSource and reports the outcome through DialogResult. The caller
 * fills AspettiEsterioriBeni before showing the window, Window_Loaded then binds it, and OK,
 * Cancel or Escape end the dialog.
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
    /// Logica di interazione per AspettiEsterioriBeniWindow.xaml
    /// </summary>
    public partial class AspettiEsterioriBeniWindow : Window
    {
        private CollectionViewSource AspettiEsterioriBeniCollectionViewSource;

        /// <summary>
        /// Must be assigned before the Loaded event, because it is read only once there, as the
        /// view source's Source.
        /// </summary>
        public ObservableCollection<AspettoEsterioreBene> AspettiEsterioriBeni { get; set; }

        public AspettiEsterioriBeniWindow()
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
            AspettiEsterioriBeniCollectionViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("AspettiEsterioriBeniViewSource")));
            AspettiEsterioriBeniCollectionViewSource.Source = AspettiEsterioriBeni;
        }

        private void AspebenWnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Setting DialogResult on a window opened with ShowDialog also closes it, so no
                // Close call is needed here.
                e.Handled = true;
                DialogResult = false;
            }
        }
    }
}
