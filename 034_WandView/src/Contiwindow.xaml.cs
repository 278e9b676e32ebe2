/*
 * Shows a modal dialog listing accounts, account types and ledgers that the caller provides
 * through the three public collection properties. These must be set before the window loads,
 * because Window_Loaded binds them to the CollectionViewSource resources declared in the XAML. The
 * two buttons report the outcome through DialogResult.
 */
using System.Windows;
using System.Windows.Controls;
using WandModel;

namespace WandView {
	/// <summary>
	/// Interaction logic for ContiWindow.xaml
	/// </summary>
	public partial class ContiWindow : Window {
		/// <summary>
		/// These three view sources are looked up by resource key in Window_Loaded and stay null
		/// until that event runs.
		/// </summary>
		private System.Windows.Data.CollectionViewSource ContiCollectionViewSource;
		private System.Windows.Data.CollectionViewSource TipiContiCollectionViewSource;
		private System.Windows.Data.CollectionViewSource MastriCollectionViewSource;
		public System.Collections.ObjectModel.ObservableCollection<Conto> Conti { get; set; }
		public System.Collections.ObjectModel.ObservableCollection<TipoConto> TipiConti { get; set; }
		public System.Collections.ObjectModel.ObservableCollection<WandModel.Mastro> Mastri { get; set; }
		public ContiWindow() {
			this.InitializeComponent();
		}

		private void OkButton_Click( object sender, RoutedEventArgs e ) {
			// DialogResult can only be set on a window opened with ShowDialog; on a non-modal
			// window this assignment throws InvalidOperationException.
			DialogResult = true;
			Close();
		}

		private void CancelButton_Click( object sender, RoutedEventArgs e ) {
			DialogResult = false; // solo esplicito
			Close();
		}

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
			TipiContiCollectionViewSource = (System.Windows.Data.CollectionViewSource)(this.FindResource("TipiContiViewSource"));
			TipiContiCollectionViewSource.Source = TipiConti;
			ContiCollectionViewSource = (System.Windows.Data.CollectionViewSource)(this.FindResource("ContiViewSource"));
			// Conti and TipiConti are bound as given, so grid edits go straight into the caller's
			// own collections.
			ContiCollectionViewSource.Source = Conti;
			MastriCollectionViewSource = (System.Windows.Data.CollectionViewSource)(this.FindResource("MastriViewSource"));
			// Mastri is replaced by a new collection holding the same items, so adds and removals
			// in the grid change this copy, and the caller sees them only by reading the Mastri
			// property again. If Mastri is null, this constructor throws ArgumentNullException.
			Mastri = new System.Collections.ObjectModel.ObservableCollection<WandModel.Mastro>(Mastri);
			MastriCollectionViewSource.Source = Mastri;
		}
	}
}
