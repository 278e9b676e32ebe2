/*
 * Window bound to a PartiteWindowViewModel, which is set as DataContext before InitializeComponent
 * so XAML bindings find it at load.
 */
using Fe;
using PrisaNix.Services;
using PrisaNix.ViewModels;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Xceed.Wpf.DataGrid;
using WandModel;


namespace PrisaNix
{
    public partial class PartiteWindow : Window
    {
        public PartiteWindow(PartiteWindowViewModel vm)
        {
            DataContext = vm;
            InitializeComponent();
        }

    }
}
