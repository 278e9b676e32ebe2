using System.Windows;

namespace RaltaTroIO
{
    /// <summary>
    /// Lists the claims found on Oxygen; OK (or a double click) on a row closes the dialog with
    /// that claim in SelectedPraticaOxygen. OK with no row selected does nothing.
    /// </summary>
    public partial class SelectPraticaOxygenWindow : Window
    {
        public SelectPraticaOxygenWindow(PraticheOxygen pratiche)
        {
            InitializeComponent();
            praticheDataGrid.ItemsSource = pratiche;
            if (pratiche.Count > 0)
                praticheDataGrid.SelectedIndex = 0;
        }

        public PraticaSubsetData SelectedPraticaOxygen { get; private set; }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            SelectedPraticaOxygen = praticheDataGrid.SelectedItem as PraticaSubsetData;
            if (SelectedPraticaOxygen != null)
                this.DialogResult = true;
        }
    }
}
