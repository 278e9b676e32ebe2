/*
 * Lists hour profiles from an Entity Framework context in a grid and lets the user open, add,
 * delete and save them. Window_Loaded loads the profiles into the context's Local collection and
 * binds that collection through a CollectionViewSource, so grid removals become pending deletions
 * in the same context. Opening or creating a profile shows a modal ProfiloOrarioWindow that shares
 * this context, then refreshes or rebinds the grid. Nothing reaches the database until OK calls
 * SaveChanges, and the child window's size and position are carried between openings in public
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Windows;
using System.Windows.Controls;

namespace WandView
{
  /// <summary>
  /// Logica di interazione per ProfiliOrarioWindow.xaml
  /// </summary>
  public partial class ProfiliOrarioWindow : Window
  {
    public ProfiliOrarioWindow()
    {
      InitializeComponent();
    }

    /// <summary>
    /// One context for the whole window, also handed to every child editor, so changes made there
    /// stay pending here until OKBtn_Click saves them.
    /// </summary>
    private WandModel.WandEfEntities oltre3DEntitiesGestionePersonale;
    private System.Windows.Data.CollectionViewSource profiliOrarioViewSource;

    /// <summary>
    /// Written by ProfiloOrarioWindow_Closing and applied to the next child window, so it reopens
    /// with the size and position of the last one.
    /// </summary>
    public double ProfiloOrarioWindowHeight;
    public double ProfiloOrarioWindowWidth;
    public double ProfiloOrarioWindowLeft;
    public double ProfiloOrarioWindowTop;

    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      try
      {
        oltre3DEntitiesGestionePersonale = new WandModel.WandEfEntities();
        // Load fills ProfiliOrario.Local, an observable collection; binding the grid to it lets
        // additions and removals there show up in the grid and be tracked by the context.
        oltre3DEntitiesGestionePersonale.ProfiliOrario.Load();
        profiliOrarioViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("profiliOrarioViewSource")));
        profiliOrarioViewSource.Source = oltre3DEntitiesGestionePersonale.ProfiliOrario.Local;
      }
      catch (Exception _exc)
      {
        // Two messages on a load failure, the exception text and then a generic one, after which
        // the window closes because there is nothing to edit.
        MessageBox.Show(_exc.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
        MessageBox.Show(Properties.Resources.ErrLoadProfiliOrario, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
        this.Close();
      }
    }

    private void OKBtn_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        // When saving throws the window stays open, so the pending changes are kept in the
        // context.
        if (oltre3DEntitiesGestionePersonale.SaveChanges() == -1)
        {
          // SaveChanges returns how many entries it wrote; a -1 result is reported and the window
          // stays open.
          MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
          return;
        }
      }
      catch (Exception _exc)
      {
        MessageBox.Show(_exc.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
        MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
        return;
      }
      // Reached only after a save that neither threw nor returned -1.
      this.Close();
    }

    private void AnnullaBtn_Click(object sender, RoutedEventArgs e)
    {
      // Closes without SaveChanges, so pending edits in the context are not written.
      this.Close();
    }

    private void Nuovo_Click(object sender, RoutedEventArgs e)
    {
      // A fresh profile has Cod 0, which makes the child window add it to the context as a new
      // entity.
      WandModel.ProfiloOrario Prof = new WandModel.ProfiloOrario();
      ProfWindow(ref Prof);
    }

    /// <summary>
    /// Shows the child editor modally on the shared context, then brings the grid back in line with
    /// whatever the child did.
    /// </summary>
    private void ProfWindow(ref WandModel.ProfiloOrario ProfOrario)
    {
      ProfiloOrarioWindow _pow = new ProfiloOrarioWindow(ref oltre3DEntitiesGestionePersonale, ProfOrario);
      _pow.Height = ProfiloOrarioWindowHeight;
      _pow.Width = ProfiloOrarioWindowWidth;
      _pow.Top = ProfiloOrarioWindowTop;
      _pow.Left = ProfiloOrarioWindowLeft;
      _pow.Closing += ProfiloOrarioWindow_Closing;
      _pow.Owner = this;
      _pow.ShowDialog();
      // Reload works only for entities that exist in the database: a saved or existing profile is
      // refreshed from the store, discarding edits the child left unsaved, while a profile still
      // Added is kept and the grid is rebuilt instead.
      if (oltre3DEntitiesGestionePersonale.Entry(ProfOrario).State != System.Data.Entity.EntityState.Added)
      {
        oltre3DEntitiesGestionePersonale.Entry(ProfOrario).Reload();
      }
      else
      {
        // Commit then cancel ends any open row edit in the grid before its source is reassigned
        // below.
        profiliDataGrid.CommitEdit();
        profiliDataGrid.CancelEdit();
        // Reassigning Source rebuilds the view so the newly added, unsaved profile appears in the
        // grid.
        oltre3DEntitiesGestionePersonale.ProfiliOrario.Load();
        profiliOrarioViewSource.Source = oltre3DEntitiesGestionePersonale.ProfiliOrario.Local;
      }
    }

    private void OpenProfiliWindow(object sender)
    {
      // The grid's blank new-row entry reports "{NewItemPlaceholder}" from ToString and is ignored
      // silently, while having no selection at all shows an error.
      if (profiliDataGrid.SelectedItem != null && profiliDataGrid.SelectedItem.ToString() == "{NewItemPlaceholder}")
      {
        return;
      }

      WandModel.ProfiloOrario _Pro = (WandModel.ProfiloOrario)profiliDataGrid.SelectedItem;
      if (_Pro != null)
      {
        ProfWindow(ref _Pro);
      }
      else
      {
        MessageBox.Show(Properties.Resources.ErrRetrivingEntityData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
      }
    }

    private void profiliDataGrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
      try
      {
        // Errors thrown by the child window or by the reload after it surface here as a message
        // instead of escaping the event.
        OpenProfiliWindow(sender);
      }
      catch (Exception _exc)
      {
        MessageBox.Show(_exc.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
      }
    }

    private void ProfiloOrarioWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if ((Window)sender == null) { return; }

      // Remembers the child's geometry so the next ProfWindow call opens it at the same place and
      // size.
      ProfiloOrarioWindowHeight = ((Window)sender).Height;
      ProfiloOrarioWindowWidth = ((Window)sender).Width;
      ProfiloOrarioWindowTop = ((Window)sender).Top;
      ProfiloOrarioWindowLeft = ((Window)sender).Left;
    }


    /// <summary>
    /// Gestisce la rimozino del profolo orario. 
    /// Visto che non ce la fa in automatico, la propago manualmente.
    /// </summary>
    private void RemoveSelectedItem()
    {
      try
      {
        if (profiliDataGrid.SelectedItem == null || profiliDataGrid.SelectedItem.ToString() == "{NewItemPlaceholder}")
        {
          MessageBox.Show(Properties.Resources.ErrUnselectedItem, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
          return;
        }

        // The daily schedules are copied to a separate list first, since removing them from the
        // context can change the profile's collection while it is being enumerated.
        List<WandModel.OrarioGiornaliero> _List2Del = new List<WandModel.OrarioGiornaliero>();
        //elimino i riferimenti ai suoi orari giornalieri presenti in DB
        foreach (WandModel.OrarioGiornaliero _renum in ((WandModel.ProfiloOrario)profiliDataGrid.SelectedItem).OrarioGiornaliero)
        {
          _List2Del.Add(_renum);
        }

        //elimino gli orari giornalieri dal Context e quindi dal DB
        foreach (WandModel.OrarioGiornaliero _renum in _List2Del)
        {
          // Removing an entity from Local marks it Deleted in the context; the database changes
          // only when OK calls SaveChanges.
          oltre3DEntitiesGestionePersonale.OrariGiornalieri.Local.Remove(_renum);
        }
        //elimino il profilo orario dal context e quindi dal DB
        oltre3DEntitiesGestionePersonale.ProfiliOrario.Local.Remove((WandModel.ProfiloOrario)profiliDataGrid.SelectedItem);

      }
      catch (Exception _exc)
      {
        MessageBox.Show(_exc.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
      }
    }

    private void profiliDataGrid_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
      // Both Cancel and Delete keys remove the selected profile unless cell text is being edited;
      // the grid's own deletion is not relied on.
      if (((e.Key == System.Windows.Input.Key.Cancel) | (e.Key == System.Windows.Input.Key.Delete)) && !(e.OriginalSource is TextBox))
      {
        RemoveSelectedItem();
        // Marking the key handled stops the grid from running its own deletion as well.
        e.Handled = true;
      }
    }

    private void Elimina_Click(object sender, RoutedEventArgs e)
    {
      // Same removal as the Delete key, with the same check for a missing or placeholder
      // selection.
      RemoveSelectedItem();
    }

    private void Apri_Click(object sender, RoutedEventArgs e)
    {
      OpenProfiliWindow(sender);
    }
  }
}
