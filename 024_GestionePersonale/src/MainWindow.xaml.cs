/*
 * Acts as the application's hub: menu handlers open modal child windows for settings, tools,
 * lookup tables, workers, time profiles and hour totals. Each child is sized and placed from
 * persisted user settings before ShowDialog, and its Closing handler writes the final geometry
 * back and saves. The totals window raises print events, which build a report file path from App
 * values and run ReportViewer.exe with quoted connection arguments and a filter expression,
 * waiting until it exits. Every handler catches its own exceptions and shows the message in a box
 * titled with the localized window title, so an error never leaves the window.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using WandView;

namespace GestionePersonale
{

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Raised by ShowImpostazioniWindow only when the settings dialog was closed through its
        /// save button, with the dialog as sender. It is invoked directly, so a subscriber must be
        /// attached before that can happen.
        /// </summary>
        public EventHandler OnImpostazioniWindowClosing;

        public MainWindow()
        {
            // The title comes from the localized resource string, the same one used as the caption
            // of every error box below.
            Title = Properties.Resources.MainWndTitle;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // When the App flag asks for it, the settings dialog opens as soon as the main
                // window has loaded, before the user can use any menu.
                if (App.ShowSettingsWindow)
                {
                    ShowImpostazioniWindow();
                }
            }
            catch (Exception ex)
            {
                // Errors are reported rather than rethrown, so a failure while opening the
                // settings dialog still leaves the main window usable.
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Opens the same settings dialog on demand; the outer catch only sees failures that escape
        /// ShowImpostazioniWindow's own handler.
        /// </summary>
        private void Impostazioni_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ShowImpostazioniWindow();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        private void Strumenti_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ShowStrumentiWindow();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Closes the main window; any child dialogs are modal, so none can be open while this menu
        /// item is clicked.
        /// </summary>
        private void Chiudi_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the tools window modally. It gets no Owner, no stored geometry and no Closing
        /// handler, so its size and position are not persisted.
        /// </summary>
        public void ShowStrumentiWindow()
        {
            try
            {
                var strumentiWindow = new StrumentiWindow();
                strumentiWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Opens the settings dialog with its stored geometry and with the current connection and
        /// report values from App, so the user edits the values in use.
        /// </summary>
        public void ShowImpostazioniWindow()
        {
            try
            {
                var impostazioniWindow = new ImpostazioniWindow
                {
                    Owner = this,
                    Height = Properties.Settings.Default.ImpostazioniWindowHeight,
                    Width = Properties.Settings.Default.ImpostazioniWindowWidth,
                    Top = Properties.Settings.Default.ImpostazioniWindowTop,
                    Left = Properties.Settings.Default.ImpostazioniWindowLeft,
                    DataSource = App.DataSource,
                    Catalog = App.Catalog,
                    Id = App.ID,
                    Password = App.Password,
                    ReportPath = App.ReportPath,
                    CartellinoSingoloOperaioName = App.CartellinoSingoloOperaioName,
                    CartellinoOperaiName = App.CartellinoOperaiName
                };
                // ShowDialog blocks until the dialog closes, so SalvaBtnClicked is read only after
                // the user has finished.
                impostazioniWindow.ShowDialog();
                // Closing without saving skips the event, so subscribers react only to confirmed
                // changes.
                if (impostazioniWindow.SalvaBtnClicked)
                {
                    // Passing the dialog as sender lets the subscriber read the edited values from
                    // it.
                    OnImpostazioniWindowClosing.Invoke(impostazioniWindow, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Same pattern as the other table windows: geometry from settings, a Closing handler that
        /// stores it back, then a modal show.
        /// </summary>
        private void Tipologie_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var tipologieWindow = new TipologieOrePresenzaWindow
                {
                    Owner = this,
                    Height = Properties.Settings.Default.TipologieWindowHeight,
                    Width = Properties.Settings.Default.TipologieWindowWidth,
                    Top = Properties.Settings.Default.TipologieWindowTop,
                    Left = Properties.Settings.Default.TipologieWindowLeft
                };
                // The handler must be attached before ShowDialog, because ShowDialog returns only
                // after the window has closed and the Closing event has fired.
                tipologieWindow.Closing += TipologieWindow_Closing;
                tipologieWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Opens the reasons table window, remembering its geometry through CausaliWindow_Closing.
        /// </summary>
        private void Causali_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var causaliWindow = new CausaliOrePresenzaWindow
                {
                    Owner = this,
                    Height = Properties.Settings.Default.CausaliWindowHeight,
                    Width = Properties.Settings.Default.CausaliWindowWidth,
                    Top = Properties.Settings.Default.CausaliWindowTop,
                    Left = Properties.Settings.Default.CausaliWindowLeft
                };
                causaliWindow.Closing += CausaliWindow_Closing;
                causaliWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Opens the duties table window, remembering its geometry through MansioniWindow_Closing.
        /// </summary>
        private void Mansioni_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var mansioniWindow = new MansioniWindow
                {
                    Owner = this,
                    Height = Properties.Settings.Default.MansioniWindowHeight,
                    Width = Properties.Settings.Default.MansioniWindowWidth,
                    Top = Properties.Settings.Default.MansioniWindowTop,
                    Left = Properties.Settings.Default.MansioniWindowLeft
                };
                mansioniWindow.Closing += MansioniWindow_Closing;
                mansioniWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Opens the holidays window, remembering its geometry through FestivitaWindow_Closing.
        /// </summary>
        private void Festivita_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var festivitaWindow = new FestivitaWindow
                {
                    Owner = this,
                    Height = Properties.Settings.Default.FestivitaWindowHeight,
                    Width = Properties.Settings.Default.FestivitaWindowWidth,
                    Top = Properties.Settings.Default.FestivitaWindowTop,
                    Left = Properties.Settings.Default.FestivitaWindowLeft
                };
                festivitaWindow.Closing += FestivitaWindow_Closing;
                festivitaWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// The workers window receives the 24-hour shift flag and the stored geometry for itself
        /// and for three nested windows it can open.
        /// </summary>
        private void Operai_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // OperaiWindow_Closing writes back only the workers and single-worker geometry;
                // the two profile window values passed here are read but not stored by that
                // handler.
                var operaiWindow = new OperaiWindow(App.ThisApp.Turni24Ore)
                {
                    Owner = this,
                    Height = Properties.Settings.Default.OperaiWindowHeight,
                    Width = Properties.Settings.Default.OperaiWindowWidth,
                    Top = Properties.Settings.Default.OperaiWindowTop,
                    Left = Properties.Settings.Default.OperaiWindowLeft,
                    OperaioWindowHeight = Properties.Settings.Default.OperaioWindowHeight,
                    OperaioWindowWidth = Properties.Settings.Default.OperaioWindowWidth,
                    OperaioWindowTop = Properties.Settings.Default.OperaioWindowTop,
                    OperaioWindowLeft = Properties.Settings.Default.OperaioWindowLeft,
                    ProfiloOrarioWindowHeight = Properties.Settings.Default.ProfiloOrarioWindowHeight,
                    ProfiloOrarioWindowWidth = Properties.Settings.Default.ProfiloOrarioWindowWidth,
                    ProfiloOrarioWindowTop = Properties.Settings.Default.ProfiloOrarioWindowTop,
                    ProfiloOrarioWindowLeft = Properties.Settings.Default.ProfiloOrarioWindowLeft,
                    ProfiliOrarioWindowHeight = Properties.Settings.Default.ProfiliOrarioWindowHeight,
                    ProfiliOrarioWindowWidth = Properties.Settings.Default.ProfiliOrarioWindowWidth,
                    ProfiliOrarioWindowTop = Properties.Settings.Default.ProfiliOrarioWindowTop,
                    ProfiliOrarioWindowLeft = Properties.Settings.Default.ProfiliOrarioWindowLeft
                };
                operaiWindow.Closing += OperaiWindow_Closing;
                operaiWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Opens the time profiles window, handing it the stored geometry of the single-profile
        /// window it opens.
        /// </summary>
        private void ProfiliOrario_Click(object sender, RoutedEventArgs e)
        {
            // In 24-hour shift mode the window is refused with a warning, and the method returns
            // before anything is created.
            if (App.ThisApp.Turni24Ore)
            {
                MessageBox.Show(WandView.Properties.Resources.WarningTurni24Ore, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            try
            {
                var profiliOrarioWindow = new ProfiliOrarioWindow
                {
                    Owner = this,
                    Height = Properties.Settings.Default.ProfiliOrarioWindowHeight,
                    Width = Properties.Settings.Default.ProfiliOrarioWindowWidth,
                    Top = Properties.Settings.Default.ProfiliOrarioWindowTop,
                    Left = Properties.Settings.Default.ProfiliOrarioWindowLeft,
                    ProfiloOrarioWindowHeight = Properties.Settings.Default.ProfiloOrarioWindowHeight,
                    ProfiloOrarioWindowWidth = Properties.Settings.Default.ProfiloOrarioWindowWidth,
                    ProfiloOrarioWindowTop = Properties.Settings.Default.ProfiloOrarioWindowTop,
                    ProfiloOrarioWindowLeft = Properties.Settings.Default.ProfiloOrarioWindowLeft
                };
                // ProfiliOrarioWindow_Closing stores both this window's geometry and the nested
                // profile window's.
                profiliOrarioWindow.Closing += ProfiliOrarioWindow_Closing;
                profiliOrarioWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Opens the hour totals window; like the profiles window it is unavailable in 24-hour
        /// shift mode.
        /// </summary>
        private void TotaliOre_Click(object sender, RoutedEventArgs e)
        {
            if (App.ThisApp.Turni24Ore)
            {
                MessageBox.Show(WandView.Properties.Resources.WarningTurni24Ore, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            try
            {
                var totaliOreWindow = new TotaliOrePresenzaWindow
                {
                    Owner = this,
                    Height = Properties.Settings.Default.TotaliOreWindowHeight,
                    Width = Properties.Settings.Default.TotaliOreWindowWidth,
                    Top = Properties.Settings.Default.TotaliOreWindowTop,
                    Left = Properties.Settings.Default.TotaliOreWindowLeft
                };
                // Both print events are handled here, so the totals window only reports the
                // selection and the report is launched from this class.
                totaliOreWindow.OnStampaCartellino += StampaCartellino_Clicking;
                totaliOreWindow.OnStampaCartellini += StampaCartellini_Clicking;
                totaliOreWindow.Closing += TotaliOreWindow_Closing;
                totaliOreWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Prints the card of the worker selected in the totals window for its selected month and
        /// year.
        /// </summary>
        private void StampaCartellino_Clicking(object sender, EventArgs e)
        {
            try
            {
                // A null sender casts to null and is skipped by the check below; a sender of any
                // other type throws and ends in the message box.
                var totaliOreWindow = (TotaliOrePresenzaWindow)sender;
                if (totaliOreWindow != null)
                {
                    int ope_key = totaliOreWindow.OpeSelected.Key;
                    int month = totaliOreWindow.SelectedMonth;
                    int year = totaliOreWindow.SelectedYear;

                    // Adds the trailing backslash once and keeps it in App.ReportPath, so later
                    // calls find it already there; for example a path ending in "Reports" becomes
                    // "Reports\" before the file name is appended.
                    if (!App.ReportPath.EndsWith("\\"))
                    {
                        App.ReportPath += "\\";
                    }

                    // The report file is looked up in the report folder under the single-worker
                    // report name from App.
                    string reportFileName = App.ReportPath + App.CartellinoSingoloOperaioName;

                    VisualizzaReport(reportFileName, ope_key, month, year);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Prints the cards of all workers for the month and year selected in the totals window.
        /// </summary>
        private void StampaCartellini_Clicking(object sender, EventArgs e)
        {
            try
            {
                var totaliOreWindow = (TotaliOrePresenzaWindow)sender;
                if (totaliOreWindow != null)
                {
                    int month = totaliOreWindow.SelectedMonth;
                    int year = totaliOreWindow.SelectedYear;

                    if (!App.ReportPath.EndsWith("\\"))
                    {
                        App.ReportPath += "\\";
                    }

                    string reportFileName = App.ReportPath + App.CartellinoOperaiName;

                    // A null worker key makes VisualizzaReport leave out the worker filter group,
                    // so only year and month restrict the report.
                    VisualizzaReport(reportFileName, null, month, year);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Escapes a value so that, once wrapped in double quotes, the standard Windows
        /// command-line parser reads it back unchanged. Null and empty values are returned as they
        /// are, and concatenation then yields an empty quoted argument.
        /// </summary>
        private static string EscapeArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            // Before each quote, any run of backslashes is doubled and one more backslash is
            // added, so the quote stays literal: a"b becomes a\"b, and a\"b becomes a\\\"b.
            string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled so they do not escape the closing quote added by
            // the caller: a folder path ending in one backslash ends in two.
            return Regex.Replace(escaped, @"(\\+)$", @"$1$1");
        }

        /// <summary>
        /// Runs the external report viewer with the report file, the App database connection
        /// values, the literal 0 and a filter argument built from the worker key, year and month.
        /// </summary>
        public void VisualizzaReport(string ReportFileName, int? OpeKey, int Month, int Year)
        {
            try
            {
                // The viewer is expected in the application's base directory, next to this
                // program.
                string exeFileName = AppDomain.CurrentDomain.BaseDirectory + "ReportViewer.exe";

                // Each of the first five values becomes one quoted, escaped argument: report file,
                // data source, catalog, user id and password, followed by the unquoted 0.
                string cParams = " \"" +
                    EscapeArgument(ReportFileName) +
                    "\"" +
                    " \"" +
                    EscapeArgument(App.DataSource) +
                    "\"" +
                    " \"" +
                    EscapeArgument(App.Catalog) +
                    "\"" +
                    " \"" +
                    EscapeArgument(App.ID) +
                    "\"" +
                    " \"" +
                    EscapeArgument(App.Password) +
                    "\"" +
                    " 0 ";

                // The filter is one quoted argument holding comma-separated groups, each "(type,
                // field, value)", with the values in escaped quotes so they stay inside the
                // argument.
                cParams += "\"(";
                // The opening parenthesis is already written, so the worker group closes itself
                // and opens the next one. With worker key 12, month 3 and year Y the viewer
                // receives (Numero, ope_key, "12"), (Numero, anno, "Y"), (Numero, mese, "3");
                // without a key it receives only the anno and mese groups.
                if (OpeKey != null)
                {
                    cParams += "Numero";
                    cParams += ", ";
                    cParams += "ope_key";
                    cParams += ", ";
                    // In C# "\\\"" is a backslash followed by a quote, which the command-line
                    // parser turns into a literal quote inside the argument.
                    cParams += "\\\"";
                    cParams += OpeKey.Value.ToString();
                    cParams += "\\\"";
                    cParams += ")";
                    cParams += ", ";
                    cParams += "(";
                }
                // The year group is always present, whether or not a worker key was given.
                cParams += "Numero";
                cParams += ", ";
                cParams += "anno";
                cParams += ", ";
                cParams += "\\\"";
                cParams += Year.ToString();
                cParams += "\\\"";
                cParams += ")";
                cParams += ", ";
                cParams += "(";
                // The month group ends the filter, and the quote after it closes the whole
                // argument.
                cParams += "Numero";
                cParams += ", ";
                cParams += "mese";
                cParams += ", ";
                cParams += "\\\"";
                cParams += Month.ToString();
                cParams += "\\\"";
                cParams += ")";
                cParams += "\"";

                // Shell execution is turned off because standard output can be redirected only
                // when the process is started directly.
                var exeProcess = new System.Diagnostics.Process
                {
                    StartInfo =
                    {
                        FileName = exeFileName,
                        Arguments = cParams,
                        UseShellExecute = false,
                        RedirectStandardOutput = true
                    }
                };
                exeProcess.Start();
                // The output is read to the end before waiting so the viewer cannot block on a
                // full pipe; the text is discarded. The UI thread stays in this call until the
                // viewer exits.
                exeProcess.StandardOutput.ReadToEnd();
                exeProcess.WaitForExit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Stores the reasons window's final size and position when it closes, so the next
        /// Causali_Click opens it the same way. Save writes the settings at every close.
        /// </summary>
        private void CausaliWindow_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // The pattern check skips senders that are not windows instead of throwing.
                if (sender is Window causaliWindow)
                {
                    Properties.Settings.Default.CausaliWindowHeight = causaliWindow.Height;
                    Properties.Settings.Default.CausaliWindowWidth = causaliWindow.Width;
                    Properties.Settings.Default.CausaliWindowTop = causaliWindow.Top;
                    Properties.Settings.Default.CausaliWindowLeft = causaliWindow.Left;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Stores the types window's geometry for the next Tipologie_Click.
        /// </summary>
        private void TipologieWindow_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (sender is Window tipologieWindow)
                {
                    Properties.Settings.Default.TipologieWindowHeight = tipologieWindow.Height;
                    Properties.Settings.Default.TipologieWindowWidth = tipologieWindow.Width;
                    Properties.Settings.Default.TipologieWindowTop = tipologieWindow.Top;
                    Properties.Settings.Default.TipologieWindowLeft = tipologieWindow.Left;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Stores the duties window's geometry for the next Mansioni_Click.
        /// </summary>
        private void MansioniWindow_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (sender is Window mansioniWindow)
                {
                    Properties.Settings.Default.MansioniWindowHeight = mansioniWindow.Height;
                    Properties.Settings.Default.MansioniWindowWidth = mansioniWindow.Width;
                    Properties.Settings.Default.MansioniWindowTop = mansioniWindow.Top;
                    Properties.Settings.Default.MansioniWindowLeft = mansioniWindow.Left;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Stores the holidays window's geometry for the next Festivita_Click.
        /// </summary>
        private void FestivitaWindow_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (sender is Window festivitaWindow)
                {
                    Properties.Settings.Default.FestivitaWindowHeight = festivitaWindow.Height;
                    Properties.Settings.Default.FestivitaWindowWidth = festivitaWindow.Width;
                    Properties.Settings.Default.FestivitaWindowTop = festivitaWindow.Top;
                    Properties.Settings.Default.FestivitaWindowLeft = festivitaWindow.Left;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Stores the workers window's geometry and also the single-worker window values the
        /// workers window holds, so the next Operai_Click passes them back to it.
        /// </summary>
        private void OperaiWindow_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (sender is Window operaiWindow)
                {
                    Properties.Settings.Default.OperaiWindowHeight = operaiWindow.Height;
                    Properties.Settings.Default.OperaiWindowWidth = operaiWindow.Width;
                    Properties.Settings.Default.OperaiWindowTop = operaiWindow.Top;
                    Properties.Settings.Default.OperaiWindowLeft = operaiWindow.Left;

                    // This direct cast assumes the handler is attached only to an OperaiWindow, as
                    // Operai_Click does; any other window would throw here and be reported in the
                    // message box.
                    Properties.Settings.Default.OperaioWindowHeight = ((OperaiWindow)sender).OperaioWindowHeight;
                    Properties.Settings.Default.OperaioWindowWidth = ((OperaiWindow)sender).OperaioWindowWidth;
                    Properties.Settings.Default.OperaioWindowTop = ((OperaiWindow)sender).OperaioWindowTop;
                    Properties.Settings.Default.OperaioWindowLeft = ((OperaiWindow)sender).OperaioWindowLeft;

                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Stores the hour totals window's geometry for the next TotaliOre_Click.
        /// </summary>
        private void TotaliOreWindow_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (sender is Window totaliOreWindow)
                {
                    Properties.Settings.Default.TotaliOreWindowHeight = totaliOreWindow.Height;
                    Properties.Settings.Default.TotaliOreWindowWidth = totaliOreWindow.Width;
                    Properties.Settings.Default.TotaliOreWindowTop = totaliOreWindow.Top;
                    Properties.Settings.Default.TotaliOreWindowLeft = totaliOreWindow.Left;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// Stores the profiles window's geometry and the nested single-profile window values it
        /// holds, which ProfiliOrario_Click passes back in.
        /// </summary>
        private void ProfiliOrarioWindow_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                if (sender is Window tipologieWindow)
                {
                    Properties.Settings.Default.ProfiliOrarioWindowHeight = tipologieWindow.Height;
                    Properties.Settings.Default.ProfiliOrarioWindowWidth = tipologieWindow.Width;
                    Properties.Settings.Default.ProfiliOrarioWindowTop = tipologieWindow.Top;
                    Properties.Settings.Default.ProfiliOrarioWindowLeft = tipologieWindow.Left;

                    // This direct cast relies on the handler being attached only to a
                    // ProfiliOrarioWindow, as in ProfiliOrario_Click.
                    Properties.Settings.Default.ProfiloOrarioWindowHeight = ((ProfiliOrarioWindow)sender).ProfiloOrarioWindowHeight;
                    Properties.Settings.Default.ProfiloOrarioWindowWidth = ((ProfiliOrarioWindow)sender).ProfiloOrarioWindowWidth;
                    Properties.Settings.Default.ProfiloOrarioWindowTop = ((ProfiliOrarioWindow)sender).ProfiloOrarioWindowTop;
                    Properties.Settings.Default.ProfiloOrarioWindowLeft = ((ProfiliOrarioWindow)sender).ProfiloOrarioWindowLeft;

                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
    }
}
