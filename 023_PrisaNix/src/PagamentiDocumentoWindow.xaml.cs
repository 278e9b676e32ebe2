using PrisaNix.ViewModels;

using System.Windows;
using System.Windows.Controls;

using Xceed.Wpf.DataGrid;

namespace PrisaNix
{
    /// <summary>
    /// Interaction logic for PagamentiDocumentoWindow.xaml
    /// </summary>
    public partial class PagamentiDocumentoWindow : Window
    {
        public PagamentiDocumentoWindow(PagamentiDocumentoWindowViewModel vm)
        {
            InitializeComponent();

            // Here the view model is assigned only after the XAML has loaded, the reverse of the
            // other windows.
            DataContext = vm;
        }

        /// <summary>
        /// "Modifica" and "Elimina" act on the payments selected in the grid.
        /// </summary>
        private void pagamentiDataGridControl_SelectionChanged(object sender, DataGridSelectionChangedEventArgs e)
        {
            var vm = (PagamentiDocumentoWindowViewModel)DataContext;
            vm.SelectedRecords.Clear();
            foreach (WandModel.PrimaNota registrazione in pagamentiDataGridControl.SelectedItems)
                vm.SelectedRecords.Add(registrazione);
        }
    }
}
