/*
 * Payment dialog for a document. It will not accept until the view model has both a cash/bank
 * account and a payment method set, and it commits any pending grid edit once focus leaves the
 * grid.
 */
using PrisaNix.ViewModels;

using System.Windows;
using System.Windows.Controls;

using Xceed.Wpf.DataGrid;

namespace PrisaNix
{
    /// <summary>
    /// Interaction logic for PagamentoDocumentoWindow.xaml
    /// </summary>
    public partial class PagamentoDocumentoWindow : Window
    {
        PagamentoDocumentoWindowViewModel vm;

        public PagamentoDocumentoWindow(PagamentoDocumentoWindowViewModel vm)
        {
            InitializeComponent();

            DataContext = vm;

            this.vm = vm;
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in order, so when both values are missing only the account message
            // appears. The dialog stays open until both are set.
            if (vm.contoCassaBanca == null)
            {
                MessageBox.Show("Specificare il conto cassa/banca", "Pagamento documento");
                return;
            }

            if (vm.tipoPagamento == null)
            {
                MessageBox.Show("Specificare la modalita di pagamento", "Pagamento documento");
                return;
            }

            this.DialogResult = true;
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;

            this.Close();
        }

        private void partiteDataGridControl_LostFocus(object sender, RoutedEventArgs e)
        {
            // LostFocus bubbles up from the cells, so the edit is ended only once keyboard focus
            // is wholly outside the grid, not when it moves between cells.
            if (!this.partiteDataGridControl.IsKeyboardFocusWithin)
            {
                partiteDataGridControl.EndEdit();
            }
        }
    }
}
