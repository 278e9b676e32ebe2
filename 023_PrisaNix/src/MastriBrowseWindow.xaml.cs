using PrisaNix.ViewModels;
using System.Windows;

namespace PrisaNix
{
    /// <summary>
    /// Browse of the ledgers (--view=mastri).
    /// </summary>
    public partial class MastriBrowseWindow : Window
    {
        public MastriBrowseWindow(MastriBrowseWindowViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
