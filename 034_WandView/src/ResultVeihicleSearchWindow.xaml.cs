/*
 * Shows the results of a vehicle search in a grid and returns the vehicle the user picks. The
 * caller assigns the Veicoli query before the window loads. Window_Loaded runs it once and binds
 * the result to the grid. Either a double-click on a row or the OK button stores the vehicle,
 * which the caller then reads through VeicoloSelezionato.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using WandModel;
using Xceed.Wpf.Toolkit;

namespace WandView
{
    /// <summary>
    /// Interaction logic for ResultVeihicleSearchWindow.xaml
    /// </summary>
    public partial class ResultVeihicleSearchWindow : Window
    {
        /// <summary>
        /// Query supplied by the caller. It is executed only in Window_Loaded, so assigning it
        /// after the window has loaded does not change the grid.
        /// </summary>
        private IQueryable<Veicolo> veicoli;
        private Veicolo veicolo;
        public IQueryable<Veicolo> Veicoli {
            get { return veicoli; }
            set { veicoli = value; }
        }

        public Veicolo VeicoloSelezionato
        {
            get { return veicolo;  }
        }

        public ResultVeihicleSearchWindow()
        {
            veicoli = null;
            veicolo = null;

            //***************************** Chiave per la licenza -> indispensabile per abilitare le varie utilities del datagrid
            Licenser.LicenseKey = "XXXXX-XXXXX-XXXXX-XXXX";

            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // With no query assigned, the view source is left unset and the grid stays empty.
            if (veicoli != null)
            {
                System.Windows.Data.CollectionViewSource resultsViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("resultsViewSource")));
                // ToList runs the query once here, so the grid shows a fixed snapshot of the
                // results.
                resultsViewSource.Source = veicoli.ToList<Veicolo>();
            }

        }

        private void resultGrid_DataRowMouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                Xceed.Wpf.DataGrid.DataRow row = sender as Xceed.Wpf.DataGrid.DataRow;
                if (row == null)
                    return;
                // The row's DataContext is the bound vehicle, so this takes the clicked row
                // whatever the grid's current selection is.
                veicolo = ((Veicolo)row.DataContext);
                base.DialogResult = true;
                this.Close();
            }
            catch
            {
                ;
            }
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // With no row selected this stores null, and the dialog still returns true.
            veicolo = (Veicolo)resultGrid.SelectedItem;
            base.DialogResult = true;
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            base.DialogResult = false;
        }
    }
}
