/*
 * Manages a list of workers (Operai) stored through Entity Framework. It loads workers, activities
 * and time profiles into one context, lets the user open a modal detail window for a new or
 * selected worker, and soft-deletes rows by setting FlagCancellato. Window_Loaded must run first,
 * because every other handler uses the context and view sources it sets up. No handler except
 * OKBtn_Click calls SaveChanges, so edits stay in memory until the user confirms. Geometry fields
 * hold the sizes and positions handed to each detail window.
 */
using System;
using System.Linq;
using System.Windows;
using WandModel;

namespace WandView
{
    /// <summary>
    /// Logica di interazione per OperaiWindow.xaml
    /// </summary>
    public partial class OperaiWindow : Window
    {
        /// <summary>
        /// Single context shared by every handler and passed by reference to each detail window.
        /// Its tracked changes reach the database only through SaveChanges in OKBtn_Click;
        /// AnnullaBtn_Click closes without calling it.
        /// </summary>
        private WandEfEntities oltre3DEntitiesGestionePersonale;
        private System.Windows.Data.CollectionViewSource attivitaOperaiViewSource;
        private System.Windows.Data.CollectionViewSource operaiViewSource;
        private System.Windows.Data.CollectionViewSource profiliOrarioViewSource;

        /// <summary>
        /// Not read by this window itself; it is forwarded unchanged to every detail window.
        /// </summary>
        public bool Turni24Ore { get; set; }

        /// <summary>
        /// Forwarded to each detail window when it opens, and overwritten with its final size and
        /// position by OperaioWindow_Closing.
        /// </summary>
        public double OperaioWindowHeight;
        public double OperaioWindowWidth;
        public double OperaioWindowLeft;
        public double OperaioWindowTop;

        /// <summary>
        /// Forwarded to each detail window for its profile sub-windows; no code here updates them.
        /// </summary>
        public double ProfiloOrarioWindowHeight;
        public double ProfiloOrarioWindowWidth;
        public double ProfiloOrarioWindowTop;
        public double ProfiloOrarioWindowLeft;

        public double ProfiliOrarioWindowHeight;
        public double ProfiliOrarioWindowWidth;
        public double ProfiliOrarioWindowTop;
        public double ProfiliOrarioWindowLeft;

        public OperaiWindow()
        {
            InitializeComponent();
        }

        public OperaiWindow(bool bTurni24Ore)
        {
            // Set before InitializeComponent, so the value is already in place while the XAML is
            // built.
            Turni24Ore = bTurni24Ore;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {

                oltre3DEntitiesGestionePersonale = new WandEfEntities();

                // Each Load runs its query and fills the set's Local collection, which the view
                // sources then bind to.
                System.Data.Entity.QueryableExtensions.Load(oltre3DEntitiesGestionePersonale.AttivitaOperai);
                System.Data.Entity.QueryableExtensions.Load(oltre3DEntitiesGestionePersonale.Operai);
                System.Data.Entity.QueryableExtensions.Load(oltre3DEntitiesGestionePersonale.ProfiliOrario);
                attivitaOperaiViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("attivitaOperaiViewSource")));
                operaiViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("operaiViewSource")));
                profiliOrarioViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("profiliOrarioViewSource")));

                attivitaOperaiViewSource.Source = oltre3DEntitiesGestionePersonale.AttivitaOperai.Local;
                // ToList takes a snapshot, so workers added to Local later appear only when the
                // source is rebuilt. Only rows with FlagCancellato false are kept, sorted by Nome.
                operaiViewSource.Source = oltre3DEntitiesGestionePersonale.Operai.Local.Where(x => x.FlagCancellato == false).OrderBy(x => x.Nome).ToList();
                profiliOrarioViewSource.Source = oltre3DEntitiesGestionePersonale.ProfiliOrario.Local;

                // Setting IsChecked in code does not raise the Click handler. It only makes the
                // checkbox match the already filtered source.
                this.FiltroOperaiInOrganicoCheckBox.IsChecked = true;
                
            }
            catch (Exception ex)
            {
                // The catch covers context creation, the loads and the resource lookups. On any
                // failure two messages are shown and the window closes.
                MessageBox.Show(ex.Message, WandView.Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                MessageBox.Show(WandView.Properties.Resources.ErrLoadOperai, WandView.Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                this.Close();
            }
        }

        private void OKBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A result of -1 is treated as a failed save and keeps the window open. If an
                // exception is thrown instead, the errors are shown and the window also stays open.
                if (oltre3DEntitiesGestionePersonale.SaveChanges() == -1)
                {
                    MessageBox.Show(WandView.Properties.Resources.ErrSavingData, WandView.Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, WandView.Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                MessageBox.Show(WandView.Properties.Resources.ErrSavingData, WandView.Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);                
                return;
            }

            // Reached only when the save neither threw nor returned -1.
            this.Close();
        }

        private void AnnullaBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Nuovo_Click(object sender, RoutedEventArgs e)
        {
            // The new worker takes the same path as an existing one. OpeWindow decides how to
            // refresh from its tracking state after the dialog closes.
            Operaio Ope = new Operaio();
            OpeWindow(ref Ope);
        }

        private void OpeWindow(ref Operaio Ope)
        {
            // The detail window receives the shared context together with the stored window
            // geometry for it and its profile sub-windows, as the settings or the last closed
            // detail window left them.
            OperaioWindow OpeWnd = new OperaioWindow(ref oltre3DEntitiesGestionePersonale, Ope, this.Turni24Ore) { Height = this.OperaioWindowHeight, Width = this.OperaioWindowWidth, Top = this.OperaioWindowTop, Left = this.OperaioWindowLeft, ProfiloOrarioWindowHeight = this.ProfiloOrarioWindowHeight, ProfiloOrarioWindowWidth = this.ProfiloOrarioWindowWidth, ProfiloOrarioWindowTop = this.ProfiloOrarioWindowTop, ProfiloOrarioWindowLeft = this.ProfiloOrarioWindowLeft, ProfiliOrarioWindowHeight = this.ProfiliOrarioWindowHeight, ProfiliOrarioWindowWidth = this.ProfiliOrarioWindowWidth, ProfiliOrarioWindowTop = this.ProfiliOrarioWindowTop, ProfiliOrarioWindowLeft = this.ProfiliOrarioWindowLeft };

            // Captures the detail window's final geometry so the next dialog reopens with it.
            OpeWnd.Closing += OperaioWindow_Closing;
            OpeWnd.Owner = this;
            // ShowDialog blocks until the dialog closes, so the refresh steps below see whatever
            // it changed in the shared context.
            OpeWnd.ShowDialog();

            // Reloads the profiles because the dialog may have changed them through the shared
            // context.
            System.Data.Entity.QueryableExtensions.Load(oltre3DEntitiesGestionePersonale.ProfiliOrario);
            profiliOrarioViewSource.Source = oltre3DEntitiesGestionePersonale.ProfiliOrario.Local;

            // For a worker that is not newly Added, Reload replaces its in-memory values with the
            // database values and refreshes the grid row.
            if (oltre3DEntitiesGestionePersonale.Entry(Ope).State != System.Data.Entity.EntityState.Added)
            {
                oltre3DEntitiesGestionePersonale.Entry(Ope).Reload();
            }
            else
            {
                // Ends any open row edit so the grid is not mid-edit when its source is swapped.
                operaiDataGrid.CommitEdit();
                operaiDataGrid.CancelEdit();
                System.Data.Entity.QueryableExtensions.Load(oltre3DEntitiesGestionePersonale.Operai);
                operaiViewSource.Source = oltre3DEntitiesGestionePersonale.Operai.Local;
            }
            // Rebuilds the grid source after the dialog closes so edits, additions and flag
            // changes show up. With the box checked (true), only rows whose FlagCancellato is not
            // true are kept; otherwise every row is kept, as in the checkbox handler.
            operaiViewSource.Source = oltre3DEntitiesGestionePersonale.Operai.Local.Where(x => FiltroOperaiInOrganicoCheckBox.IsChecked != true || x.FlagCancellato != true).OrderBy(x => x.Nome).ToList();
        }

        private void OpenOperaioWindow(object sender)
        {
            // Returns silently when the grid's new-item placeholder row is selected, because it is
            // not an Operaio.
            if (operaiDataGrid.SelectedItem != null && operaiDataGrid.SelectedItem.ToString() == "{NewItemPlaceholder}") { return; }

            // A non-Operaio item makes this cast throw; both callers catch and show the exception.
            Operaio Ope = (Operaio)(operaiDataGrid.SelectedItem);
            if (Ope != null)
            {
                OpeWindow(ref Ope);
            }
            else
            {
                MessageBox.Show(WandView.Properties.Resources.ErrRetrivingEntityData, WandView.Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        private void operaiDataGrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                OpenOperaioWindow(sender);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, WandView.Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        private void OperaioWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the detail window's own size and position are copied back; the profile geometry
            // fields stay as they were.
            Window Wnd = sender as Window;
            if (Wnd != null)
            {
                this.OperaioWindowHeight = Wnd.Height;
                this.OperaioWindowWidth = Wnd.Width;
                this.OperaioWindowTop = Wnd.Top;
                this.OperaioWindowLeft = Wnd.Left;
            }
        }

        /// <summary>
        /// Soft delete: the worker stays in the context with FlagCancellato set and is saved only
        /// by OK. It remains visible until the grid source is rebuilt.
        /// </summary>
        private void RemoveSelectedItem()
        {
            try
            {
                if ((operaiDataGrid.SelectedItem == null) || (operaiDataGrid.SelectedItem.ToString() == "{NewItemPlaceholder}"))
                {
                    MessageBox.Show(WandView.Properties.Resources.ErrUnselectedItem, WandView.Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                // The as-cast yields null for an unexpected item type, and then nothing is
                // changed.
                Operaio derowing = operaiDataGrid.SelectedItem as Operaio;
                if (derowing != null)
                {
                    derowing.FlagCancellato = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, WandView.Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        private void FiltroOperaiInOrganicoCheckBox_Clicked(object sender, RoutedEventArgs e)
        {
            // Checked gives a FlagCancellato false snapshot, unsorted unlike the one in OpeWindow.
            // Unchecked binds the live Local collection, including flagged workers.
            if (((System.Windows.Controls.CheckBox)sender).IsChecked == true)
                operaiViewSource.Source = oltre3DEntitiesGestionePersonale.Operai.Local.Where(x => x.FlagCancellato == false).ToList();
            else
                operaiViewSource.Source = oltre3DEntitiesGestionePersonale.Operai.Local;
        }

        private void operaiDataGrid_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Both the Cancel and Delete keys soft-delete the selection. e.Handled is left unset,
            // so the key still reaches the grid.
            if ((e.Key == System.Windows.Input.Key.Cancel) || (e.Key == System.Windows.Input.Key.Delete))
            {
                RemoveSelectedItem();
            }
        }


        private void Apri_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same path as a double-click, with any exception shown in a message box.
                OpenOperaioWindow(sender);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, WandView.Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        private void Elimina_Click(object sender, RoutedEventArgs e)
        {
            // Same soft delete as the Delete key; RemoveSelectedItem catches its own exceptions.
            RemoveSelectedItem();
        }
    }
}
