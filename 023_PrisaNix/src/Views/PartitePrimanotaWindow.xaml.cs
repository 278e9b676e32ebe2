/*
 * Dialog code-behind for a PartitePrimanotaWindowViewModel: OK and cancel set DialogResult, and
 * leaving the grid commits any pending edit.
 */
namespace PrisaNix.Views
{
  using PrisaNix.ViewModels;
  using System.Windows;
  public partial class PartitePrimanotaWindow
  {
    #region Private Fields
    private PartitePrimanotaWindowViewModel vm;
    #endregion Private Fields
    #region Public Constructors
    public PartitePrimanotaWindow(PartitePrimanotaWindowViewModel vm)
    {
      this.InitializeComponent();
      this.DataContext = vm;
      this.vm = vm;
    }
    #endregion Public Constructors
    #region Private Methods
    private void okButton_Click(object sender, RoutedEventArgs e)
    {
      // Setting DialogResult on a window opened with ShowDialog also closes it and hands true back
      // to the caller.
      this.DialogResult = true;
    }

    private void cancelButton_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = false;
      this.Close();
    }

    private void partiteDataGridControl_LostFocus(object sender, RoutedEventArgs e)
    {
      // LostFocus bubbles up from cells inside the grid, so the edit is ended only once keyboard
      // focus has left the grid entirely.
      if (!this.partiteDataGridControl.IsKeyboardFocusWithin)
      {
        this.partiteDataGridControl.EndEdit();
      }
    }
    #endregion Private Methods
  }
}
