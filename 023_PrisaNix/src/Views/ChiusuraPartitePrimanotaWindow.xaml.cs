namespace PrisaNix.Views
{
  using PrisaNix.ViewModels;
  using System.Windows;

  /// <summary>
  /// Closing of open items on a journal line: OK confirms the amounts settled.
  /// </summary>
  public partial class ChiusuraPartitePrimanotaWindow
  {
    public ChiusuraPartitePrimanotaWindow(ChiusuraPartitePrimanotaWindowViewModel vm)
    {
      this.InitializeComponent();
      this.DataContext = vm;
    }

    private void okButton_Click(object sender, RoutedEventArgs e)
    {
      this.partiteDataGridControl.EndEdit();
      this.DialogResult = true;
    }

    private void partiteDataGridControl_LostFocus(object sender, RoutedEventArgs e)
    {
      if (!this.partiteDataGridControl.IsKeyboardFocusWithin)
      {
        this.partiteDataGridControl.EndEdit();
      }
    }
  }
}
