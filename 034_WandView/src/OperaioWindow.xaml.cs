/*
 * A WPF dialog that edits one worker (Operaio) through an Entity Framework context, either passed
 * in or created on load. The constructor records the worker's activity key and schedule-profile
 * code. Window_Loaded then binds the two combo boxes to the context's Local collections, registers
 * a new worker when its key is 0, and preselects an activity and a profile. The selection handlers
 * copy the chosen keys back onto the worker, and the three check boxes and the percentage text box
 * keep PercentualeOreProduttive and the ticked box in step. OK commits the context with
 * SaveChanges; Cancel closes without saving.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Data.Entity;
using WandModel;
using Microsoft.Win32;
using System.IO;
using WandView.Properties;

namespace WandView
{
    /// <summary>
    /// Logica di interazione per OperaioWindow.xaml
    /// </summary>
    public partial class OperaioWindow : Window
    {
        #region Private Members
        /// <summary>
        /// Replaced by the worker passed to the constructor; otherwise this empty worker keeps Key
        /// 0 and is added to the context as new on load.
        /// </summary>
        private Operaio Operaio = new Operaio();
        private ProfiloOrario ProfOrario = new ProfiloOrario();
        /// <summary>
        /// A value of 0 means "not set"; on load, the activity key and profile code fall back to
        /// the first loaded item.
        /// </summary>
        private int OpeKey = 0;
        private int AttivitaKey = 0;
        private int ProfCod = 0;
        /// <summary>
        /// When true, GestioneProfili_Click refuses to open the profile manager.
        /// </summary>
        public bool Turni24Ore { get; set; }
        #endregion

        #region Public Members
        /// <summary>
        /// Forwarded to ProfiliOrarioWindow as its own properties of the same names, for that
        /// window to use.
        /// </summary>
        public double ProfiloOrarioWindowHeight;
        public double ProfiloOrarioWindowWidth;
        public double ProfiloOrarioWindowTop;
        public double ProfiloOrarioWindowLeft;

        /// <summary>
        /// Applied as the size and position of the ProfiliOrarioWindow opened from
        /// GestioneProfili_Click.
        /// </summary>
        public double ProfiliOrarioWindowHeight;
        public double ProfiliOrarioWindowWidth;
        public double ProfiliOrarioWindowTop;
        public double ProfiliOrarioWindowLeft;
        #endregion

        #region Constructors
        /// <summary>
        /// When passed in, the context is shared with the caller, so SaveChanges in OKBtn_Click
        /// writes every pending change it tracks, not only this worker's.
        /// </summary>
        private WandEfEntities oltre3DEntitiesGestionePersonale;
        
        /// <summary>
        /// DataContext is passed by ref but only read; the method never assigns it.
        /// </summary>
        public OperaioWindow(ref WandEfEntities DataContext, Operaio Ope, bool bTurni24Ore)
        {
            this.InitializeComponent();
            Turni24Ore = bTurni24Ore;
            if (Ope != null)
            {
                Operaio = Ope;
                OpeKey = Ope.Key;
                AttivitaKey = Ope.AttivitaOpeKey;
                // A null ProfOrarioCod leaves ProfCod at 0.
                if (Ope.ProfOrarioCod != null)
                    ProfCod = Ope.ProfOrarioCod.Value;
            }
            if (DataContext != null)
            {
                oltre3DEntitiesGestionePersonale = DataContext;
            }
        }

        /// <summary>
        /// With this constructor, Window_Loaded creates its own context and the window edits a new,
        /// empty worker.
        /// </summary>
        public OperaioWindow()
        {
            this.InitializeComponent();
        }
        #endregion
        private System.Windows.Data.CollectionViewSource attivitaOperaiViewSource;
        private System.Windows.Data.CollectionViewSource profiliOrarioViewSource;
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only a context created here gets its activities and profiles loaded; a passed-in
                // context is used as is, so its Local collections hold only what it had already
                // loaded.
                if (oltre3DEntitiesGestionePersonale == null)
                {
                    oltre3DEntitiesGestionePersonale = new WandEfEntities();
                    oltre3DEntitiesGestionePersonale.AttivitaOperai.Load();
                    oltre3DEntitiesGestionePersonale.ProfiliOrario.Load();
                }
                ;
                attivitaOperaiViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("attivitaOperaiViewSource")));
                profiliOrarioViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("profiliOrarioViewSource")));

                // Key 0 marks a new worker. Adding it to Local starts tracking it as Added, so
                // SaveChanges inserts it.
                if (OpeKey == 0)
                    oltre3DEntitiesGestionePersonale.Operai.Local.Add(Operaio);

                // Only this grid binds to the worker, so the photo, name, PIN and
                // PercentualeOreProduttive boxes resolve against Operaio.
                this.AnagraficaOperaio.DataContext = Operaio;
                attivitaOperaiViewSource.Source = oltre3DEntitiesGestionePersonale.AttivitaOperai.Local;
                profiliOrarioViewSource.Source = oltre3DEntitiesGestionePersonale.ProfiliOrario.Local;

                // Example: a new worker with AttivitaOpeKey 0 gets the key of the first activity
                // in Local.
                if (AttivitaKey == 0 && oltre3DEntitiesGestionePersonale.AttivitaOperai.Local.Count > 0)
                    AttivitaKey = oltre3DEntitiesGestionePersonale.AttivitaOperai.Local.ToList()[0].Key;

                if (ProfCod == 0 && oltre3DEntitiesGestionePersonale.ProfiliOrario.Local.Count > 0)
                    ProfCod = oltre3DEntitiesGestionePersonale.ProfiliOrario.Local.ToList()[0].Cod;

                // Setting SelectedItem raises ComboBox_SelectionChanged, which writes the key back
                // onto Operaio, so a defaulted activity becomes the worker's. If no loaded
                // activity has this key, indexing [0] throws, the catch shows the message, and the
                // steps below are skipped.
                if (AttivitaKey != 0)
                    MansioneComboBox.SelectedItem = oltre3DEntitiesGestionePersonale.AttivitaOperai.Local.ToList().Where(x => x.Key == AttivitaKey).ToList()[0];

                // An explicit profile is selected only when the worker already has a nonzero code.
                // Otherwise, the ProfCod default from above is not used, and the first profile
                // with Aziendale set is selected. Through ProfiliComboBox_SelectionChanged, its
                // Cod becomes the worker's. If no profile has Aziendale set, nothing is selected
                // and the worker's code stays as it was.
                if (Operaio.ProfOrarioCod != null && Operaio.ProfOrarioCod != 0 && ProfCod != 0)
                    profiliOrarioComboBox.SelectedItem = oltre3DEntitiesGestionePersonale.ProfiliOrario.Local.ToList().Where(x => x.Cod == ProfCod).ToList()[0];

                else
                {
                    var profAziendale = oltre3DEntitiesGestionePersonale.ProfiliOrario.Local.ToList().Where(x => x.Aziendale == true).ToList();
                    if (profAziendale != null && profAziendale.Count > 0)
                    {
                        profiliOrarioComboBox.SelectedItem = profAziendale[0];
                    }
                }

                InitCheckBoxPercOrePresenza();

                NominativoTextBox.Focus();
            }
           
            catch (Exception en)
            {
                MessageBox.Show(en.Message,Properties.Resources.GestionePersonaleWndTitle,MessageBoxButton.OK,MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Ticks exactly one box from the stored percentage: 0 ticks Impiegato, 100 ticks Operaio,
        /// and any other value (for example 30) ticks Misto.
        /// </summary>
        private void InitCheckBoxPercOrePresenza()
        {
            try
            {
                if (this.Operaio.PercentualeOreProduttive == 0)
                {
                    this.ImpiegatoCheckBox.IsChecked = true;
                    this.OperaioCheckBox.IsChecked = false;
                    this.MistoCheckBox.IsChecked = false;
                }
                else if (this.Operaio.PercentualeOreProduttive == 100)
                {
                    this.ImpiegatoCheckBox.IsChecked = false;
                    this.OperaioCheckBox.IsChecked = true;
                    this.MistoCheckBox.IsChecked = false;
                }
                else
                {
                    this.ImpiegatoCheckBox.IsChecked = false;
                    this.OperaioCheckBox.IsChecked = false;
                    this.MistoCheckBox.IsChecked = true;
                }
            }
            catch (Exception en)
            {
                MessageBox.Show(en.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// SaveChanges returns the number of entries written. The window stays open only on the -1
        /// result. After an exception, the message is shown and Close still runs.
        /// </summary>
        private void OKBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int resultSave = this.oltre3DEntitiesGestionePersonale.SaveChanges();
                if (resultSave == -1)
                {
                    MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
            }
            catch (Exception en)
            {
                MessageBox.Show(en.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            this.Close();
        }

        /// <summary>
        /// Closes without SaveChanges; edits already applied to tracked entities remain in the
        /// context.
        /// </summary>
        private void AnnullaBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// SelectedItem is null when the selection is cleared, for example when the source is
        /// replaced, so the worker's key is left unchanged.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox combo = (ComboBox)sender;
                AttivitaOperai attOpe = (AttivitaOperai)combo.SelectedItem;
                if (attOpe != null)
                    Operaio.AttivitaOpeKey = attOpe.Key;
            }
            
            catch (Exception en)
            {
                MessageBox.Show(en.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Same pattern as the activity combo: a null selection leaves ProfOrarioCod untouched.
        /// </summary>
        private void ProfiliComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                ComboBox combo = (ComboBox)sender;
                ProfiloOrario profOrario = (ProfiloOrario)combo.SelectedItem;
                if (profOrario != null)
                    Operaio.ProfOrarioCod = profOrario.Cod;
            }
            catch (Exception en)
            {
                MessageBox.Show(en.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
        private void GestioneProfili_Click(object sender, RoutedEventArgs e)
        {
           
            // With 24-hour shifts enabled, a warning is shown and the profile manager does not
            // open.
            if (Turni24Ore)
            {
                MessageBox.Show(Properties.Resources.WarningTurni24Ore, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
               
            try
            {
                // The dialog does not receive this window's context. Afterwards,
                // ProfiliOrario.Load() queries the profiles again into this context, and
                // reassigning Source refreshes the combo box so profiles added in the dialog can
                // be chosen.
                ProfiliOrarioWindow window = new ProfiliOrarioWindow() { ProfiloOrarioWindowHeight = ProfiloOrarioWindowHeight, ProfiloOrarioWindowWidth = ProfiloOrarioWindowWidth, ProfiloOrarioWindowTop = ProfiloOrarioWindowTop, ProfiloOrarioWindowLeft = ProfiloOrarioWindowLeft, Height = ProfiliOrarioWindowHeight, Width = ProfiliOrarioWindowWidth, Top = ProfiliOrarioWindowTop, Left = ProfiliOrarioWindowLeft };
                window.Owner = this;
                window.ShowDialog();
                oltre3DEntitiesGestionePersonale.ProfiliOrario.Load();
                profiliOrarioViewSource.Source = oltre3DEntitiesGestionePersonale.ProfiliOrario.Local;
            }
            catch (Exception en)
            {
                MessageBox.Show(en.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Each check box writes its fixed percentage: Impiegato 0, Operaio 100.
        /// </summary>
        private void ImpiegatoCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            this.Operaio.PercentualeOreProduttive = 0;
        }

        private void OperaioCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            this.Operaio.PercentualeOreProduttive = 100;
        }

        /// <summary>
        /// Moves the value off an extreme: with text "100", ticking Misto sets 50. With text "40",
        /// the mixed value already entered is kept.
        /// </summary>
        private void MistoCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (OreProcPercTextBox.Text == "0" || OreProcPercTextBox.Text == "100")
                this.Operaio.PercentualeOreProduttive = 50;
        }

        /// <summary>
        /// Same 0 / 100 / other mapping as InitCheckBoxPercOrePresenza, applied as the user types.
        /// Text that is not an integer, including an empty box, makes Convert.ToInt32 throw
        /// FormatException, which is shown as a message, and the ticks stay as they were.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(((TextBox)sender).Text) == 0)
                {
                    this.ImpiegatoCheckBox.IsChecked = true;
                    this.OperaioCheckBox.IsChecked = false;
                    this.MistoCheckBox.IsChecked = false;
                }
                else if (Convert.ToInt32(((TextBox)sender).Text) == 100)
                {
                    this.ImpiegatoCheckBox.IsChecked = false;
                    this.OperaioCheckBox.IsChecked = true;
                    this.MistoCheckBox.IsChecked = false;
                }
                else
                {
                    this.ImpiegatoCheckBox.IsChecked = false;
                    this.OperaioCheckBox.IsChecked = false;
                    this.MistoCheckBox.IsChecked = true;
                }
            }
            catch (Exception en)
            {
                MessageBox.Show(en.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        private void LoadImage_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OpenFileDialog myFileDlg = new OpenFileDialog();

                // Set filter for file extension
                myFileDlg.Title = "Seleziona la foto da assegnare all' operaio";
                // The first filter limits the list to common image types; the second shows every
                // file, so any file's bytes can be stored.
                myFileDlg.Filter = "Immagini e foto (*.BMP;*.JPG;*.PNG;*.GIF)|*.BMP;*.JPG;*.PNG;*.GIF|Tutti i tipi di file (*.*)|*.*";
                myFileDlg.FilterIndex = 1;
                myFileDlg.Multiselect = false;
                myFileDlg.CheckFileExists = true;
                myFileDlg.CheckPathExists = true;
                myFileDlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                // ShowDialog returns a nullable bool; Value is false when the user cancels, so
                // FotoData is changed only after a file is chosen.
                if (myFileDlg.ShowDialog().Value)
                {
                    // The whole file is read into memory and stored on the worker; nothing is
                    // saved to the database until OK calls SaveChanges.
                    Byte[] image = File.ReadAllBytes(myFileDlg.FileName);
                    this.Operaio.FotoData = image;
                }
            }
            catch (Exception en)
            {
                // A failure shows the exception text first and then the generic image-load error.
                MessageBox.Show(en.Message, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                MessageBox.Show(Properties.Resources.ErrLoadImage, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

    }
}
