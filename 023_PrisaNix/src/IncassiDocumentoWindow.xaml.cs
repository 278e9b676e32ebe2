using PrisaNix.ViewModels;
using System.Linq;
using System.Windows;
using WandModel;
using Xceed.Wpf.DataGrid;

namespace PrisaNix
{
    /// <summary>
    /// The receipts of a document (--view=incassi).
    /// </summary>
    public partial class IncassiDocumentoWindow : Window
    {
        public IncassiDocumentoWindow(IncassiDocumentoWindowViewModel vm)
        {
            // The grid's view comes from the application resource; its source is this document's
            // receipts.
            ((DataGridCollectionViewSource)Application.Current.FindResource("registrazioniIncassiCollectionViewSource")).Source = vm.registrazioniIncassi;
            InitializeComponent();
            DataContext = vm;
        }

        private void incassiDataGridControl_SelectionChanged(object sender, DataGridSelectionChangedEventArgs e)
        {
            var vm = (IncassiDocumentoWindowViewModel)DataContext;
            vm.SelectedRecords.Clear();
            foreach (PrimaNota registrazione in incassiDataGridControl.SelectedItems.OfType<PrimaNota>())
                vm.SelectedRecords.Add(registrazione);
        }
    }
}
