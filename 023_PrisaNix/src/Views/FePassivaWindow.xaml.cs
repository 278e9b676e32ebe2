namespace PrisaNix.Views
{
  using PrisaNix.ViewModels;

  /// <summary>
  /// Import of the passive e-invoices (--view=importa_documenti_passivi).
  /// </summary>
  public partial class FePassivaWindow
  {
    public FePassivaWindow(FePassivaWindowViewModel vm)
    {
      this.InitializeComponent();
      this.DataContext = vm;
    }
  }
}
