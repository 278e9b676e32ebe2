/*
 * Management window that lists Bollino records in an Xceed DataGrid backed by a
 * DataGridCollectionView. On initialization it sizes itself to the work area, hooks sort and group
 * change events, and loads the grid's user settings from an XML file under the program data path.
 * It saves those settings to the same file on closing. Buttons change the state of the selected
 * records, flag them and the shared HandleData.Bollini collection as modified, then clear the
 * selection and refresh the view. Another button opens the selected records' practice codes in
 * Oltre3D through App.ThisApp. The sort handler remembers the last sort so that a header click
 * reaching "no sort" restores a sort instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.CodeDom.Compiler;
using CD  = System.ComponentModel;
using CSM = System.ComponentModel.ListSortDirection;
using XCD = Xceed.Wpf.DataGrid;
using UX  = DRAROTEC.Windows;
using OPt = OPACGalnoren.Properties;
using System.Text;
using DRAROTEC.OPACGalnoren.Data;
using DRAROTEC.Windows;
using Xceed.Wpf.DataGrid;
using Xceed.Wpf.DataGrid.Settings;
using Xceed.Wpf.DataGrid.Export;
using System.IO;
using System.ComponentModel;
using System.Collections.Specialized;
using Xceed.Wpf.DataGrid.Views;

namespace DRAROTEC.OPACGalnoren.View
{
  /// <summary>
  /// Logica di interazione per GestioneWnd.xaml
  /// </summary>
  public partial class GestioneWnd : Window
  {
    /// <summary>
    /// ScrollViewer taken from the grid template and looked up once after rendering. It is null
    /// until then, which is why handlers call it with ?.
    /// </summary>
    private ScrollViewer      m_ScrollViewer;
    /// <summary>
    /// The last known primary sort, holding both property and direction. SortDescription is a
    /// struct, so editing this field does not change the copy already added to the grid.
    /// </summary>
    private SortDescription   m_CurrSort;
    //
    private String      m_strSettingsFullPathName;
    //
    public GestioneWnd()
    {
      InitializeComponent ();
    }
    //
    /// <summary>
    /// Qui faccio scrollare all'inizio il datagrid e pulisco la selezione, inoltre inserisco come sort di default
    /// BollStato[ASC]
    /// </summary>
    private void Window_ContentRendered(object sender, EventArgs e)
    {
      // Template parts exist only after the template is applied, so the lookup is deferred to
      // ContentRendered and done only once.
      if (m_ScrollViewer == null)
      {
        m_ScrollViewer = XCEED_DATAGRID.Template.FindName ("PART_ScrollViewer", XCEED_DATAGRID) as ScrollViewer;
      }
      XCEED_DATAGRID.SelectedItems.Clear();
      // The default BollStato ascending sort is added only when no sort is already present, so an
      // existing sort is kept.
      if (XCEED_DATAGRID.Items.SortDescriptions.Count == 0)
      {
        m_CurrSort = new CD.SortDescription("BollStato", CD.ListSortDirection.Ascending);
        XCEED_DATAGRID.Items.SortDescriptions.Add(m_CurrSort);
      }
    }
    //
    private void Window_Initialized (object sender, EventArgs e)
    {
      //dimensioni max
      this.Width = (SystemParameters.WorkArea.Width * 0.95);
      // Width is 95% of the work area and height is 90%. For example, a 1920x1040 work area gives
      // a 1824x936 window.
      this.Height = (SystemParameters.WorkArea.Height * 0.9);
      // Attach the handle data collection changed event
      ((INotifyCollectionChanged)(XCEED_DATAGRID.ItemsSource as Xceed.Wpf.DataGrid.DataGridCollectionView).SortDescriptions).CollectionChanged += XCEED_DATAGRID_SortDescriptionCollectionChanged;
      INotifyCollectionChanged l_iterator = XCEED_DATAGRID.GroupLevelDescriptions;
      if (l_iterator != null)
      {
        l_iterator.CollectionChanged += XCEED_DATAGRID_GroupLevelDescriptionCollectionChanged;
      }
      //Setto e carico le settings del gridcontrol
      m_strSettingsFullPathName = Path.Combine (App.ThisApp.DrarotecProgramDataPath , OPt.Resources.APPSTR_BOLLINI_SETTINGS_FILE_NAME);
      // Called after the path is set. SaveUserSettings uses the same path when the window closes.
      LoadUserSettings();
    }

    private void XCEED_DG_ROW_ToolTipClosing(object sender, ToolTipEventArgs e)
    {
      // Disattiva la Tooltip per tutte le righe del datagrid
      XCEED_DATAGRID.DisableAllRowsToolTip(this);
    }

    private void BTN_APRI_PRATICA_Click(object sender, RoutedEventArgs e)
    {
      bool l_booResultTemp = false;
      StringBuilder l_strMessage = new StringBuilder();

      // Opening more than three practices asks for confirmation first, with the selected count
      // replacing the placeholder in the message. Answering No aborts.
      if (XCEED_DATAGRID.SelectedItems.Count > 3)
      {
        l_strMessage.Append (OPt.Resources.USRMSGTXT_CONF_OPEN_PRA_IN_OLTRE3D).Replace (OPt.Resources.APPSTR_PLACEHOLDER_PARAM1 , XCEED_DATAGRID.SelectedItems.Count.ToString());
        if (MessageBox.Show(l_strMessage.ToString(), App.ThisApp.AssemblyProduct , MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
        {
          return;
        }
      }
      //
      l_strMessage.Length = 0;
      foreach (Bollino l_itBollino in XCEED_DATAGRID.SelectedItems)
      {
        //Lato server
        if (l_itBollino != null && l_itBollino.PraCod.Length > 0)
        {
          l_booResultTemp = true;
          if (!App.ThisApp.OpenInOltre3D(l_itBollino.PraCod, l_strMessage))
          {
            MessageBox.Show(l_strMessage.ToString(), App.ThisApp.AssemblyProduct, MessageBoxButton.OK, MessageBoxImage.Hand);
          }
        }
      }
      XCEED_DATAGRID.SelectedItems.Clear();
      if (!l_booResultTemp)
      {
        MessageBox.Show(OPt.Resources.USRMSGTXT_NONE_PRA_OPENED, App.ThisApp.AssemblyProduct, MessageBoxButton.OK, MessageBoxImage.Exclamation);
      }
    }

    private void XCEED_DG_CELL_CONTEXT_MENU_SELDISABLED_CMD_Click(object sender, RoutedEventArgs e)
    {
      XCEED_DATAGRID.SelectedItems.Clear();
      // Replaces the current selection with every disabled record in the view, then scrolls to the
      // top.
      foreach (Bollino l_itBollino in XCEED_DATAGRID.Items)
      {        
        if (l_itBollino != null && l_itBollino.BollStato == StatiBollino.Disattivato)
        {
          XCEED_DATAGRID.SelectedItems.Add(l_itBollino);
        }
      }
      m_ScrollViewer?.ScrollToTop();
    }

    private void XCEED_DG_CELL_CONTEXT_MENU_UNSELECTALL_CMD_Click(object sender, RoutedEventArgs e)
    {
      XCEED_DATAGRID.SelectedItems.Clear();
    }

    private void XCEED_DATAGRID_GroupLevelDescriptionCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      m_ScrollViewer?.ScrollToTop();
    }

    private void XCEED_DATAGRID_SortDescriptionCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      //Facendo clic sull'intestazione sorammo tra diverse opzioni di ordinamento:
      //Asc -> Desc -> Nessun ordinamento. 
      if (XCEED_DATAGRID.Items.SortDescriptions.Count == 0 && e.Action == NotifyCollectionChangedAction.Remove)
      {
        //occhio a colonne basate su espressioni binding
        if (((SortDescription)e.OldItems[e.OldStartingIndex]).Direction == ListSortDirection.Descending)
        {
          if (m_CurrSort.Direction == ListSortDirection.Ascending)
          {
            m_CurrSort.Direction = ListSortDirection.Descending;
          }
          else if (m_CurrSort.Direction == ListSortDirection.Descending)
          {
            m_CurrSort.Direction = ListSortDirection.Ascending;
          }
          // Adding here raises this handler again with a non-empty list, and that second call
          // re-syncs m_CurrSort.
          XCEED_DATAGRID.Items.SortDescriptions.Add(m_CurrSort);
        }
      }
      else if (XCEED_DATAGRID.Items.SortDescriptions.Count > 0)
      {
        // Any other change that leaves at least one sort copies the first description, so
        // m_CurrSort tracks the primary sort.
        m_CurrSort.Direction = XCEED_DATAGRID.Items.SortDescriptions[0].Direction;
        m_CurrSort.PropertyName = XCEED_DATAGRID.Items.SortDescriptions[0].PropertyName;
      }

      m_ScrollViewer?.ScrollToTop();
    }

    private void BTN_STAMPA_Click(object sender, RoutedEventArgs e)
    {
    }

    private void BTN_RIATTIVA_Click(object sender, RoutedEventArgs e)
    {
      // Only disabled records become available again. Each changed record and the shared
      // collection are flagged as modified.
      foreach (Bollino l_itBollino in XCEED_DATAGRID.SelectedItems)
      {
        if (l_itBollino != null && l_itBollino.BollStato == StatiBollino.Disattivato)
        {
          l_itBollino.BollStato = StatiBollino.Disponibile;
          l_itBollino.IsModified = true;
          App.ThisApp.HandleData.Bollini.HasModified = true;
        }
      }
      XCEED_DATAGRID.SelectedItems.Clear();
      (XCEED_DATAGRID.ItemsSource as DataGridCollectionView).Refresh();
      m_ScrollViewer?.ScrollToTop();
    }

    private void BTN_DISATTIVA_Click(object sender, RoutedEventArgs e)
    {
      bool l_booResultTemp = false;
      foreach (Bollino l_itBollino in XCEED_DATAGRID.SelectedItems)
      {
        if (l_itBollino != null && l_itBollino.BollStato == StatiBollino.Disponibile)
        {
          l_itBollino.BollStato = StatiBollino.Disattivato;
          // The chained assignment sets IsModified and records that at least one record changed.
          // If nothing changed, the selection and the view are left as they are.
          l_booResultTemp = l_itBollino.IsModified = true;
        }
      }
      if (l_booResultTemp)
      {
        App.ThisApp.HandleData.Bollini.HasModified = true;
        XCEED_DATAGRID.SelectedItems.Clear();
        (XCEED_DATAGRID.ItemsSource as DataGridCollectionView).Refresh();
      }
    }

    private void BTN_RENDI_DISPON_Click(object sender, RoutedEventArgs e)
    {
      foreach (Bollino l_itBollino in XCEED_DATAGRID.SelectedItems)
      {
        //lato server non dovrebbe essere necessario il check dello stato, ma lasci così
        if (l_itBollino != null && l_itBollino.BollStato == StatiBollino.AssegnatoNonDefinitivamente)
        {
          l_itBollino.BollStato = StatiBollino.Disponibile;
          l_itBollino.PraCod = l_itBollino.PraDescrSintetica = l_itBollino.PraRifPra = string.Empty;
          l_itBollino.IsCertificazioneOn = false;
          l_itBollino.IsModified = true;
          App.ThisApp.HandleData.Bollini.HasModified = true;
        }
      }
      XCEED_DATAGRID.SelectedItems.Clear();
      (XCEED_DATAGRID.ItemsSource as DataGridCollectionView).Refresh();
      m_ScrollViewer?.ScrollToTop();
    }

    private void BTN_OK_Click(object sender, RoutedEventArgs e)
    {
      DialogResult = true;
    }

    private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Runs each time the window closes, whether through OK or otherwise.
      SaveUserSettings();
    }

    /////////////////////////////////////////////////////////////////////////
    //METODI CUSTOM/////////////////////////////////////////////////////////
    private void LoadUserSettings()
    {
      StringBuilder l_strMessages = new StringBuilder ();
      // Errors come back as text in the builder rather than as exceptions. Any text means loading
      // failed, and it is shown as a warning under a header line.
      XCEED_DATAGRID.LoadUserSettingsFromXml (m_strSettingsFullPathName , l_strMessages);
      if (l_strMessages.Length > 0)
      {
        l_strMessages.Insert (0 , OPt.Resources.USRMSGTXT_LOAD_DG_USERSETTINGS_FAILED + Environment.NewLine);
        MessageBox.Show (l_strMessages.ToString () , this.Title , MessageBoxButton.OK , MessageBoxImage.Warning);
      }
    }

    private void SaveUserSettings()
    {
      StringBuilder l_strMessages = new StringBuilder ();
      // Written in UserSettings.Format to the path built during initialization. Failures are
      // reported the same way as in loading.
      XCEED_DATAGRID.SaveUserSettingsToXml (m_strSettingsFullPathName , UserSettings.Format , l_strMessages);
      if (l_strMessages.Length > 0)
      {
        l_strMessages.Insert (0, OPt.Resources.USRMSGTXT_SAVE_DG_USERSETTINGS_FAILED + Environment.NewLine);
        MessageBox.Show (l_strMessages.ToString(), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
      }        
    }

  }
}
