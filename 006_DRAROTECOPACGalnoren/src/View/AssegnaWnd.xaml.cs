/*
 * Dialog code-behind: OK closes it with a true DialogResult. After rendering, the authority text
 * box gets focus with its text selected, but only when it is visible.
 */
using System;
using System.Windows;
using DRAROTEC.Windows;

namespace DRAROTEC.OPACGalnoren.View
{
  /// <summary>
  /// Logica di interazione per AssegnaWnd.xaml
  /// </summary>
  public partial class AssegnaWnd : System.Windows.Window
  {
    public AssegnaWnd()
    {
      InitializeComponent();
    }

    private void BTN_OK_Click (object sender , RoutedEventArgs e)
    {
      DialogResult = true;
    }

    /// <summary>
    /// ContentRendered fires after the first layout, so the text box can take keyboard focus here.
    /// </summary>
    private void Window_ContentRendered(object sender , EventArgs e)
    {
      if (TBOX_AUTHORITY.Visibility == System.Windows.Visibility.Visible)
      {
        TBOX_AUTHORITY.Focus();
        TBOX_AUTHORITY.SelectAll();
      }
    }
  }
}
