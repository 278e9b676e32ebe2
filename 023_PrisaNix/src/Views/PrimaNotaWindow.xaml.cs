/*
 * Code-behind for the window bound to a PrimaNotaWindowViewModel, keeping that model in step with
 * three Xceed grids. Cell edits in the detail grids write derived values into other cells of the
 * same row, found by field name through findCell, and then ask the view model to refresh its
 * totals. New and edit blur the search area and slide the search border's bottom margin out in a
 * 0.3-second animation. Save and cancel undo both and restore the margin saved on entry, so
 * entering and leaving edit mode are meant to alternate.
 */
namespace PrisaNix.Views
{
  using System.Linq;
  using System.Windows;

  using PrisaNix.ViewModels;
  using Xceed.Wpf.DataGrid;

  using System.Windows.Media.Animation;
  using System.Windows.Media.Effects;
  using System;
  using WpfControls.Editors;
  using WpfControls.Panels;
  using WandModel;

  /// <summary>
  /// Interaction logic for PrimaNotaWindow.xaml
  /// </summary>
  public partial class PrimaNotaWindow
  {
    #region Public Constructors

    public PrimaNotaWindow(PrimaNotaWindowViewModel vm)
    {
      InitializeComponent();
      this.DataContext = vm;
    }
    #endregion Public Constructors
    #region Private Methods

    private Xceed.Wpf.DataGrid.DataCell findCell(Row row, String FieldName)
    {
      Xceed.Wpf.DataGrid.DataCell cell = null;
      // Cells are matched on FieldName; when no cell in the row has that name, the method returns
      // null.
      var celle = row.Cells.Where(c => c.FieldName == FieldName).ToList();
      if (celle.Count() > 0)
        cell = (Xceed.Wpf.DataGrid.DataCell)celle.First();
      return cell;
    }

    private void registrazioneDettagliDataGridControl_CellEditEnded(object sender, RoutedEventArgs e)
    {
      // The edited cell comes from e.OriginalSource, the point inside the grid where the routed
      // event started.
      var cell = (Xceed.Wpf.DataGrid.DataCell)e.OriginalSource;
      // Only an edit of the TypeCountTableEnum column is passed on, as the view model's
      // CurrentCountTable; every edit refreshes the totals.
      if (cell.FieldName == "TypeCountTableEnum")
      {
        ((PrimaNotaWindowViewModel)DataContext).CurrentCountTable = (TypeCountTableEnum)cell.Content;
      }
      ((PrimaNotaWindowViewModel)DataContext).NotifyTotaliChanged();
    }

    /// <summary>
    /// Recomputes the row's tax whenever its rate or taxable amount is edited; edits to other
    /// columns change nothing here but the totals, refreshed after every edit.
    /// </summary>
    private void registrazioneDettagliIvaDataGridControl_CellEditEnded(object sender, RoutedEventArgs e)
    {
      Xceed.Wpf.DataGrid.DataCell cell = (Xceed.Wpf.DataGrid.DataCell)e.OriginalSource;
      AliquotaIva aliquota = null;
      decimal? Imponibile = null;
      decimal? importoIvaCalcolato = null;

      // For an edit of the iva column, the chosen AliquotaIva copies its rate into the row's
      // aliquota cell and, when a taxable amount is present, sets importoIva.
      if (cell.FieldName == "iva")
      {
        Xceed.Wpf.DataGrid.DataCell ivaCell = cell;
        if (ivaCell.Content != null)
          aliquota = (AliquotaIva)ivaCell.Content;

        Xceed.Wpf.DataGrid.DataCell aliquotaCell = findCell(cell.ParentRow, "aliquota");
        Xceed.Wpf.DataGrid.DataCell imponibileCell = findCell(cell.ParentRow, "imponibile");
        if (imponibileCell.Content != null)
          Imponibile = (decimal)imponibileCell.Content;

        Xceed.Wpf.DataGrid.DataCell importoIvaCell = findCell(cell.ParentRow, "importoIva");

        if (aliquota != null && aliquotaCell != null)
          aliquotaCell.Content = aliquota.Aliquota;

        if (aliquota != null && Imponibile != null)
        {
          // Tax is imponibile times the rate over 100, rounded to two places with decimal.Round's
          // default to-even midpoint rule: 123.45 at rate 22 gives 27.159, stored as 27.16.
          importoIvaCalcolato = Imponibile * aliquota.Aliquota / 100;
          importoIvaCalcolato = decimal.Round((decimal)importoIvaCalcolato, 2);
          importoIvaCell.Content = importoIvaCalcolato;
        }
      }
      else
      {
        // An edit of imponibile reuses the row's current iva choice to recompute importoIva; the
        // aliquota cell is left unchanged on this path.
        if (cell.FieldName == "imponibile")
        {
          Xceed.Wpf.DataGrid.DataCell imponibileCell = cell;
          if (imponibileCell.Content != null)
            Imponibile = (decimal)imponibileCell.Content;

          Xceed.Wpf.DataGrid.DataCell ivaCell = findCell(cell.ParentRow, "iva");
          if (ivaCell.Content != null)
            aliquota = (AliquotaIva)ivaCell.Content;

          Xceed.Wpf.DataGrid.DataCell importoIvaCell = findCell(cell.ParentRow, "importoIva");

          if (aliquota != null && Imponibile != null)
          {
            importoIvaCalcolato = Imponibile * aliquota.Aliquota / 100;
            importoIvaCalcolato = decimal.Round((decimal)importoIvaCalcolato, 2);
            importoIvaCell.Content = importoIvaCalcolato;
          }
        }
      }
      ((PrimaNotaWindowViewModel)DataContext).NotifyTotaliChanged();
    }

    private void registrazioneDettaglioIvaDataGridControl_LostFocus(object sender, RoutedEventArgs e)
    {
      // As in the other grid, the edit is committed only when focus has left the whole grid, not
      // when it moves between its cells.
      if (!this.registrazioneDettaglioIvaDataGridControl.IsKeyboardFocusWithin)
        this.registrazioneDettaglioIvaDataGridControl.EndEdit();
    }

    private void registrazioneDettagliDataGridControl_LostFocus(object sender, RoutedEventArgs e)
    {
      if (!this.registrazioneDettagliDataGridControl.IsKeyboardFocusWithin)
        this.registrazioneDettagliDataGridControl.EndEdit();
    }

    /// <summary>
    /// Margin captured by EnterEditMode, which ExitEditMode animates back to.
    /// </summary>
    private Thickness currentSearchBorderMargin;

    /// <summary>
    /// Animates the margin of a border.
    /// </summary>
    /// <param name="target">The element holding the border to animate.</param>
    /// <param name="from">The original margin.</param>
    /// <param name="to">The destination margin.</param>
    private void MarginAnimation(UIElement target, Thickness from, Thickness to)
    {
      ThicknessAnimation marginAnimation = new ThicknessAnimation();

      marginAnimation.From = from;
      marginAnimation.To = to;
      marginAnimation.Duration = new System.Windows.Duration(TimeSpan.FromSeconds(0.3d));
      // The Completed handler turns the animated margin into a local value on searchBorder,
      // whichever target was passed in.
      marginAnimation.Completed += MarginAnimationCompleted;

      target.BeginAnimation(ResizableBorder.MarginProperty, marginAnimation);
    }

    /// <summary>
    /// Resets to Local the Margin property of the animated element.
    /// </summary>
    /// <param name="sender">Not used</param>
    /// <param name="e">Not used.</param>
    private void MarginAnimationCompleted(object sender, EventArgs e)
    {
      // An active animation overrides the local value, and removing it with a null animation would
      // drop the border back to its pre-animation margin. The current animated margin is therefore
      // read first and set again as the local value.
      Thickness newMargin = searchBorder.Margin;
      searchBorder.BeginAnimation(ResizableBorder.MarginProperty, null);
      searchBorder.Margin = newMargin;
    }

    private void EnterEditMode()
    {
      // A Gaussian blur of radius 5 covers the search area while a record is being edited.
      BlurEffect blurEffect = new BlurEffect();
      blurEffect.Radius = 5;
      blurEffect.KernelType = KernelType.Gaussian;
      this.searchGridParent.Effect = blurEffect;

      currentSearchBorderMargin = searchBorder.Margin;

      Thickness newSearchBorderMargin = currentSearchBorderMargin;
      // Only the bottom margin changes: it grows to the border's MaxBottomBorder, and the border
      // is disabled so the search cannot be used meanwhile.
      newSearchBorderMargin.Bottom = this.searchBorder.MaxBottomBorder;
      MarginAnimation(searchBorder, currentSearchBorderMargin, newSearchBorderMargin);
      this.searchBorder.IsEnabled = false;
    }

    private void ExitEditMode()
    {
      this.searchGridParent.Effect = null;
      // Animates from the margin now in effect back to the one captured on entry.
      Thickness newSearchBorderMargin = searchBorder.Margin;
      MarginAnimation(searchBorder, newSearchBorderMargin, currentSearchBorderMargin);
      this.searchBorder.IsEnabled = true;
    }

    private void newButton_Click(object sender, RoutedEventArgs e)
    {
      // New and edit share the same visual switch into edit mode, just as save and cancel share
      // the way out.
      EnterEditMode();
    }

    private void editButton_Click(object sender, RoutedEventArgs e)
    {
      EnterEditMode();
    }

    private void saveButton_Click(object sender, RoutedEventArgs e)
    {
      ExitEditMode();
    }

    private void cancelButton_Click(object sender, RoutedEventArgs e)
    {
      ExitEditMode();
    }

    /// <summary>
    /// The rows selected in the entries grid are the view model's SelectedRecords.
    /// </summary>
    private void movimentiDataGridControl_SelectionChanged(object sender, DataGridSelectionChangedEventArgs e)
    {
      var vm = (PrimaNotaWindowViewModel)DataContext;
      // Clearing and refilling keeps SelectedRecords an exact copy of the grid's selection; OfType
      // skips any selected item that is not a PrimaNota.
      vm.SelectedRecords.Clear();
      foreach (PrimaNota registrazione in movimentiDataGridControl.SelectedItems.OfType<PrimaNota>())
        vm.SelectedRecords.Add(registrazione);
    }
    #endregion Private Methods
  }
}
