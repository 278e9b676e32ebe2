/*
 * A dialog that builds a RepairPoints object, binds the window to it once loaded and reports OK or
 * Cancel through DialogResult; if construction fails, the exception text and a
 * repair-initialisation message are shown.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using DRAROTEC.Oltre3D.ManSPratica;

namespace WandView
{
	public partial class PraticaRepair : Window
	{
		public RepairPoints Points;

		public PraticaRepair()
		{
			try
			{
				// Points exists before the XAML is loaded, so Window_Loaded always has an object
				// to bind.
				this.Points = new RepairPoints();
				this.InitializeComponent();
			}
			catch (Exception Exp)
			{
				MessageBox.Show(Exp.Message, WandView.Properties.Resources.WndTitle, MessageBoxButton.OK
						, MessageBoxImage.Exclamation);
				MessageBox.Show(WandView.Properties.Resources.ErrInitRepair, WandView.Properties.Resources.WndTitle
						, MessageBoxButton.OK, MessageBoxImage.Asterisk);
			}
		}

		private void
		Window_Loaded(object sender, RoutedEventArgs e)
		{
			// Bindings in the XAML resolve against Points from here on.
			this.DataContext = this.Points;
			this.UpdateLayout();         
		}

		private void
		OkButtonClick(object sender, RoutedEventArgs e)
		{
			// Setting DialogResult before Close makes ShowDialog return true to the caller.
			this.DialogResult = true;
			this.Close();
		}

		private void
		CancelButtonClick(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
			this.Close();
		}
	}
}
