using PrisaNix.ViewModels;
using System.Windows;

namespace PrisaNix
{
    /// <summary>
    /// Posting of the documents into the journal (--view=contabilizza).
    /// </summary>
    public partial class ContabilizzaDocumentiWindow : Window
    {
        public ContabilizzaDocumentiWindow(ContabilizzaDocumentiWindowViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
