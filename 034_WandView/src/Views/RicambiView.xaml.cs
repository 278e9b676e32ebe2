using System.Windows;
using System.Windows.Controls;
using WandView.ViewModels;
using Xceed.Wpf.DataGrid.Settings;

namespace WandView.Views
{
    /// <summary>
    /// The view RicambiWindowViewModel drives: its parts grid (partsGrid) and the part-number
    /// filter (codiceCostruttoreFilterCell). The grid's column layout is kept in the user
    /// setting RicambiViewPartsGridSettings.
    /// </summary>
    public partial class RicambiView : UserControl
    {
        public RicambiView(RicambiWindowViewModel viewModel)
        {
            InitializeComponent();
            viewModel.ricambiView = this;
            DataContext = viewModel;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (Properties.Settings.Default.RicambiViewPartsGridSettings != null)
                partsGrid.LoadUserSettings(Properties.Settings.Default.RicambiViewPartsGridSettings, UserSettings.All);
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (Properties.Settings.Default.RicambiViewPartsGridSettings == null)
                Properties.Settings.Default.RicambiViewPartsGridSettings = new SettingsRepository();
            partsGrid.SaveUserSettings(Properties.Settings.Default.RicambiViewPartsGridSettings, UserSettings.All);
            Properties.Settings.Default.Save();
        }
    }
}
