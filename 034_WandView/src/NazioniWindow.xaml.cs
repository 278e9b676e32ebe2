/*
 * Dialog that shows the Nazioni collection through the NazioniViewSource resource. The caller sets
 * Nazioni before the window loads and reads DialogResult afterwards: true for OK, false for Cancel
 * or Escape.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Data.Entity;

using WandModel;


namespace WandView
{
	/// <summary>
	/// Logica di interazione per NazioniWindow.xaml
	/// </summary>
	public partial class NazioniWindow : Window
	{
		private System.Windows.Data.CollectionViewSource NazioniCollectionViewSource;
		public ObservableCollection<Nazione> Nazioni { get; set; }

		public NazioniWindow()
		{
			this.InitializeComponent();
		}

		private void OkButton_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			Close();
		}

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
			Close();
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			this.NazioniCollectionViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("NazioniViewSource")));
			// Source is assigned only here, so a Nazioni collection replaced after loading is not
			// shown.
			this.NazioniCollectionViewSource.Source = Nazioni;
		}

		private void NazioniWnd_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				e.Handled = true;
				// Setting DialogResult on a window opened with ShowDialog also closes it.
				DialogResult = false;
			}
		}
	}
}
