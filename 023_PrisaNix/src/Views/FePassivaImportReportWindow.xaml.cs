namespace PrisaNix.Views
{
  using PrisaNix.ViewModels;

  /// <summary>
  /// The outcome of an import of passive e-invoices, file by file.
  /// </summary>
  public partial class FePassivaImportReportWindow
  {
    public FePassivaImportReportWindow(FePassivaImportReportViewModel vm)
    {
      this.InitializeComponent();
      this.DataContext = vm;
    }
  }
}
