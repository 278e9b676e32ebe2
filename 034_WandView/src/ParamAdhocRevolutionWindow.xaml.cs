/*
 * Dialog for editing the ParamAdhocRevolution object placed in Parametri before showing. The grid
 * binds to that object, and the password is copied by hand because PasswordBox.Password cannot be
 * data-bound.
 */
using System.Windows;
using System.Windows.Controls;

using DRAROTEC.Data;
using DRAROTEC.Data.SqlCe;
using DRAROTEC.Windows;

using WandModel;

namespace WandView
{
	/// <summary>
	/// Logica di interazione per ParamAdhocRevolution.xaml
	/// </summary>
	public partial class ParamAdhocRevolutionWindow : Window
	{
		public ParamAdhocRevolution Parametri;
		public ParamAdhocRevolutionWindow()
		{
			this.InitializeComponent();
			Parametri = null;
		}
		private void OkButton_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			// Only OK writes the typed password back; Cancel leaves Parametri.Password as it was.
			if (Parametri != null)
			{
				Parametri.Password = PasswordTextBox.Password;
			}

			Close();
		}

		private void CanceButton_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
			Close();
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			// With Parametri null nothing is bound and the fields start empty.
			if(Parametri != null)
			{
				MainGrid.DataContext = Parametri;
				PasswordTextBox.Password = Parametri.Password;
			}
		}
	}
}
