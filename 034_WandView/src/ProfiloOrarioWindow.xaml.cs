/*
 * Edits one hour profile and its daily schedule rows. It works on the context passed in by the
 * caller, or on its own new one if none is given. Loading pulls daily schedules, profiles and
 * weekdays into the context, adds the profile when its Cod is 0, and binds the canvas and the row
 * grid to it. Duplicating and deleting rows change the context directly, and OK saves everything
 * pending in the context, not only this profile.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WandModel;

namespace WandView
{
  /// <summary>
  /// Logica di interazione per ProfiloOrarioWindow.xaml.
  /// </summary>
  public partial class ProfiloOrarioWindow : Window
  {
    /// <summary>
    /// Used as is when the window is built without a profile, so a new empty profile is edited.
    /// </summary>
    private WandModel.ProfiloOrario ProfOrario = new WandModel.ProfiloOrario();
    private int ProfCod;
    public ProfiloOrarioWindow()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Only the reference is stored, so every change made here lands in the caller's context.
    /// </summary>
    public ProfiloOrarioWindow(ref WandModel.WandEfEntities DataContext, WandModel.ProfiloOrario Prof)
    {
      InitializeComponent();
      if (Prof != null)
      {
        ProfOrario = Prof;
        // A Cod of 0 marks a profile not yet in the database; Window_Loaded checks this value.
        ProfCod = Prof.Cod;
      }
      if (DataContext != null)
      {
        oltre3DEntitiesGestionePersonale = DataContext;
      }
    }

    private WandModel.WandEfEntities oltre3DEntitiesGestionePersonale;
    private System.Windows.Data.CollectionViewSource giorniSettimanaliViewSource;
    private System.Windows.Data.CollectionViewSource orarioGiornalieroViewSource;

    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      try
      {
        if (oltre3DEntitiesGestionePersonale == null)
          oltre3DEntitiesGestionePersonale = new WandModel.WandEfEntities();

        giorniSettimanaliViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("giorniSettimanaliViewSource")));
        orarioGiornalieroViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("orarioGiornalieroViewSource")));

        // On a context the caller already loaded, Load keeps the entities it already tracks, so
        // ProfOrario stays the same instance the caller holds.
        oltre3DEntitiesGestionePersonale.OrariGiornalieri.Load();
        oltre3DEntitiesGestionePersonale.ProfiliOrario.Load();
        oltre3DEntitiesGestionePersonale.UpdateOrarioGiornalieroTimeSpanValue();
        oltre3DEntitiesGestionePersonale.GiorniSettimanali.Load();
        if (ProfCod == 0)
        {
          // Adding to Local puts the profile in the Added state, so SaveChanges inserts it and the
          // caller can tell it is still unsaved.
          oltre3DEntitiesGestionePersonale.ProfiliOrario.Local.Add(ProfOrario);
        }
        ProfiloOrarioCanvas.DataContext = ProfOrario;


        giorniSettimanaliViewSource.Source = oltre3DEntitiesGestionePersonale.GiorniSettimanali.Local;
        // The row grid shows only this profile's own collection, not every daily schedule in the
        // context.
        orarioGiornalieroViewSource.Source = ProfOrario.OrarioGiornaliero;
        this.DescrizioneTextBox.Focus();
      }
      catch (Exception _exc)
      {
        MessageBox.Show(_exc.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
      }
    }
    private void OKBtn_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        if (oltre3DEntitiesGestionePersonale.SaveChanges() == -1)
        {
          MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
          return;
        }
      }
      catch (Exception _exc)
      {
        // Unlike a -1 result, an exception is shown and then falls through to Close.
        MessageBox.Show(_exc.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
      }

      this.Close();
    }

    private void AnnullaBtn_Click(object sender, RoutedEventArgs e)
    {
      // Closes without saving; the caller then reloads the profile or, if it is still Added,
      // rebuilds its grid.
      this.Close();
    }

    private void DuplicaRigaBrn_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        WandModel.OrarioGiornaliero _OrarioGiorn = new WandModel.OrarioGiornaliero();
        if ((orarioDataGrid.SelectedItem == null) || (orarioDataGrid.SelectedItem.ToString() == "{NewItemPlaceholder}"))
        {
          MessageBox.Show(Properties.Resources.ErrUnselectedItem, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
          return;
        }
        // The new row takes its values from the selected row.
        _OrarioGiorn.CopiaDa((WandModel.OrarioGiornaliero)(orarioDataGrid.SelectedItem));
        // aggiungo la riga anche all'intestazione del profilo orario
        ProfOrario.OrarioGiornaliero.Add(_OrarioGiorn);
        //aggiungo la riga anche il datagrid orario specifico del profilo
        oltre3DEntitiesGestionePersonale.OrariGiornalieri.Local.Add(_OrarioGiorn);
      }
      catch (Exception _exc)
      {
        MessageBox.Show(_exc.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
      }
    }

    private void EliminaRigaBtn_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        if ((orarioDataGrid.SelectedItem == null) || (orarioDataGrid.SelectedItem.ToString() == "{NewItemPlaceholder}"))
        {
          MessageBox.Show(Properties.Resources.ErrUnselectedItem, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
        }
        else
        {
          // Marks the row Deleted in the shared context; it leaves the database only after
          // SaveChanges.
          oltre3DEntitiesGestionePersonale.OrariGiornalieri.Local.Remove((WandModel.OrarioGiornaliero)(orarioDataGrid.SelectedItem));
        }
      }
      catch (Exception _exc)
      {
        MessageBox.Show(_exc.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
      }
    }
  }
}
