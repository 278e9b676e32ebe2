/*
 * Settings dialog with expandable sections for FTP host and folder, network credentials and send
 * information. Text box bindings are pushed to their source explicitly when a section's OK button
 * is clicked. The password lives in a PasswordBox, whose Password is not bindable, so it is copied
 * by hand to and from App.ThisApp.HandleData.FtpOPACSettings. Every expander expand or collapse
 * re-centres the window. Upload closes the dialog with true and Escape closes it with false.
 */
using System.Windows;
using System.Windows.Input;
using DRAROTEC.Windows;

namespace DRAROTEC.OPACGalnoren.View
{
  /// <summary>
  /// Logica di interazione per FtpOPACSettingsWnd.xaml
  /// </summary>
  public partial class FtpOPACSettingsWnd : Window
  {
    public FtpOPACSettingsWnd ()
    {
      this.InitializeComponent();
      // Loads the stored password at construction. It is written back only by the credentials OK
      // button.
      this.TBOX_PASSWORD.Password = App.ThisApp.HandleData.FtpOPACSettings.Password;
    }

    private void BTN_OK_FTP_SETTINGS_Click(object sender, RoutedEventArgs e)
    {
      this.TBOX_HOSTNAME.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty)?.UpdateSource();
      System.Windows.Data.BindingExpression l_bindingExpr = this.TBOX_FOLDERPATH.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty);
      // The FTP section collapses only when the folder box has a binding. The host box is updated
      // whenever it is bound, regardless of this check.
      if (l_bindingExpr != null)
      {
        l_bindingExpr.UpdateSource();
        this.EXP_FTP_SETTINGS.IsExpanded = false;
      }
    }

    private void BTN_OK_NETWORK_CREDENTIAL_SETTINGS_Click(object sender, RoutedEventArgs e)
    {
      this.TBOX_USERNAME.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty)?.UpdateSource();
      // The password is copied directly because it cannot travel through a binding like the user
      // name does.
      App.ThisApp.HandleData.FtpOPACSettings.Password = this.TBOX_PASSWORD.Password;
      this.EXP_NETWORK_CREDENTIAL_SETTINGS.IsExpanded = false;
    }

    private void EXP_FTP_SETTINGS_Expanded(object sender, RoutedEventArgs e)
    {
      // The window's size changes when an expander toggles, so it is re-centred and forced topmost
      // with no dispatcher delay.
      this.CenterOnScreenAsync(dispatcherDelayTimer: 0, topMostForce: true);
    }

    private void EXP_NETWORK_CREDENTIAL_SETTINGS_Expanded(object sender, RoutedEventArgs e)
    {
      this.CenterOnScreenAsync(dispatcherDelayTimer: 0, topMostForce: true);          
    }

    private void EXP_NETWORK_CREDENTIAL_SETTINGS_Collapsed(object sender, RoutedEventArgs e)
    {
      this.CenterOnScreenAsync(dispatcherDelayTimer: 0, topMostForce: true);
    }

    private void EXP_FTP_SETTINGS_Collapsed(object sender, RoutedEventArgs e)
    {
      this.CenterOnScreenAsync(dispatcherDelayTimer: 0, topMostForce: true);
    }

    private void EXP_INFO_INVIO_Expanded (object sender , RoutedEventArgs e)
    {
      this.CenterOnScreenAsync(dispatcherDelayTimer: 0 , topMostForce: true);
    }

    private void EXP_INFO_INVIO_Collapsed (object sender , RoutedEventArgs e)
    {
      this.CenterOnScreenAsync(dispatcherDelayTimer: 0 , topMostForce: true);
    }

    private void BTN_UPLOAD_Click(object sender, RoutedEventArgs e)
    { 
      DialogResult = true;
    }

    private void FTPOPAC_SETTINGS_WND_KeyDown (object sender , KeyEventArgs e)
    {
      if (e.Key == Key.Escape)
        DialogResult = false;
    }
  }
}
