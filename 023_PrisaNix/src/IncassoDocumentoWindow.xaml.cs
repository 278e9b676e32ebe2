/*
 * A dialog for one receipt of a document, bound to a view model that it also keeps for its checks
 * on OK. OK closes it with DialogResult true only once both the cash/bank account and the payment
 * type are set. Otherwise a message names the missing field and the dialog stays open.
 */
using PrisaNix.ViewModels;
using System.Windows;

namespace PrisaNix
{
    /// <summary>
    /// The dialog of one receipt of a document; OK needs the cash/bank account and the payment
    /// type.
    /// </summary>
    public partial class IncassoDocumentoWindow : Window
    {
        IncassoDocumentoWindowViewModel vm;

        public IncassoDocumentoWindow(IncassoDocumentoWindowViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
            this.vm = vm;
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            if (vm.contoCassaBanca == null)
            {
                MessageBox.Show("Specificare il conto cassa/banca", "Incasso documento");
                return;
            }
            if (vm.tipoPagamento == null)
            {
                MessageBox.Show("Specificare la modalita di pagamento", "Incasso documento");
                return;
            }
            this.DialogResult = true;
        }

        private void partiteDataGridControl_LostFocus(object sender, RoutedEventArgs e)
        {
            // This ends a pending grid edit only when focus has left the grid entirely, not when
            // it merely moves to another cell inside it.
            if (!this.partiteDataGridControl.IsKeyboardFocusWithin)
                partiteDataGridControl.EndEdit();
        }
    }
}
