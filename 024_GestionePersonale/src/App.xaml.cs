/*
 * Starts the personnel-management client either as a one-shot job that recomputes daily hour
 * totals or as an interactive main window. Application_Startup first requires the exe config file,
 * loads report path and report names from user settings, then reads up to six positional
 * command-line arguments through CheckArgs. A connection argument is turned into SQL builders and
 * rewritten into the Entity Framework connection string saved in the exe config. A second
 * connection is used to read the 24-hour-shift option, which blocks the totals run. Report
 * settings and server data sit in static fields shared with the settings window and saved back to
 * user settings on exit.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Threading;
using DRAROTEC.Common.Sys;
using DRAROTEC.Data;
using DRAROTEC.Touch.Data;
using Convert = System.Convert;
using WandModel;
using WandView; 
using GestionePersonale.Properties;

namespace GestionePersonale
{
    /// <summary> 
    /// Applicazione client di configurazione
    /// </summary>
    public partial class App : Application
    {
        #region Private Members

        /// <summary>
        /// Template for the provider connection string: UpdateEntityConnectionString replaces the
        /// tokens 1?, 2?, 3? and 4? in turn with data source, catalog, user ID and password.
        /// </summary>
        private readonly string ProviderConnStrOltre3DEntitiesGestionePersonale = "Data Source=1?;Initial Catalog=2?;Persist Security Info=True;User ID=3?;Password=4?;Pooling=False;MultipleActiveResultSets=True;Application Name=EntityFramework";
        /// <summary>
        /// Metadata resources for the entity model, written into every entity connection string
        /// built by UpdateEntityConnectionString.
        /// </summary>
        private readonly string MetadataOltre3DEntitiesGestionePersonale = @"res://*/WandEfModel.csdl|res://*/WandEfModel.ssdl|res://*/WandEfModel.msl";
        private readonly string ProviderOltre3DEntitiesGestionePersonale = "System.Data.SqlClient";

        /// <summary>
        /// Name of the connectionStrings entry in the exe config that UpdateEntityConnectionString
        /// overwrites; if the entry is missing, the update fails and returns false.
        /// </summary>
        private readonly string ConnectionName = "WandEfEntities";
        /// <summary>
        /// Value of the third command-line argument that selects the totals run instead of the main
        /// window.
        /// </summary>
        private readonly string CalcoloTotaliMode = "aggiorna_totali";
        private readonly string ConsultazioneMode = "consultazione";

        /// <summary>
        /// Defaults used when the user settings are empty, and restored by the settings window's
        /// reset buttons.
        /// </summary>
        public static string DefaultReportPath = AppDomain.CurrentDomain.BaseDirectory;
        public static string DefaultCartellinoSingoloOperaioName = "CartellinoOperaio.rpt";
        public static string DefaultCartellinoOperaiName = "CartellinoOperai.rpt";

        #endregion Private Members

        /// <summary>
        /// Typed access to the running application; it is null if Application.Current is not an
        /// App.
        /// </summary>
        public static App ThisApp
        {
            get { return Current as App; }
        }

        /// <summary>
        /// Product name from the executing assembly, used as the caption of unhandled-exception
        /// boxes; it is an empty string when the attribute is absent.
        /// </summary>
        public string AssemblyProduct
        {
            get
            {
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }

                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        /// <summary>
        /// GUID from the entry assembly's GuidAttribute; it stays Guid.Empty when the attribute is
        /// missing or its value does not parse.
        /// </summary>
        public Guid AppGuid
        {
            get
            {
                var attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(GuidAttribute), false);

                var obj_guid = Guid.Empty;
                if (attributes.Length > 0)
                {
                    Guid.TryParse((attributes[0] as GuidAttribute).Value, out obj_guid);
                }

                return obj_guid;
            }
        }

        /// <summary>
        /// Filled by ReadTurni24OreOption from the touch database; when true,
        /// CalcolaTotaliOreGiornaliere refuses to run. It stays false if the option is never read.
        /// </summary>
        public bool Turni24Ore { get; set; }

        #region Public Methods

        #endregion

        #region Private Methods

        /// <summary>
        /// Handles exceptions on the UI thread: it shows any text the log manager produced, then
        /// ends the process.
        /// </summary>
        void AppDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            StringBuilder sbMessage = new StringBuilder();
            ExceptionsLogManager.ManageUnhandledExceptionOutput(e.Exception, sbMessage);

            if (sbMessage.Length > 0)
            {
                MessageBox.Show(sbMessage.ToString(), AssemblyProduct, MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            // Marking the exception handled keeps WPF from raising it further before
            // Environment.Exit runs.
            e.Handled = true;
            
            // esce dall'applicazione
            Environment.Exit(-1);
        }

        /// <summary>
        /// Reports exceptions from any thread in the domain; objects that are not an Exception are
        /// ignored, and this handler does not end the process.
        /// </summary>
        private void OnCurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            if (unhandledExceptionEventArgs.ExceptionObject is Exception)
            {
                Exception ex = unhandledExceptionEventArgs.ExceptionObject as Exception;

                StringBuilder sbMessage = new StringBuilder();
                ExceptionsLogManager.ManageUnhandledExceptionOutput(ex, sbMessage);

                if (sbMessage.Length > 0)
                {
                    MessageBox.Show(sbMessage.ToString(), AssemblyProduct, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Evento di inizio appplicazione
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Any exception thrown in the steps below is shown in a message box, and the code then
            // falls through to Shutdown(1) below.
            try
            {
                Configuration objConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // Without an exe config file there is nowhere to write the entity connection
                // string, so the app stops with exit code -1.
                if (!objConfig.HasFile)
                {
                    MessageBox.Show(GestionePersonale.Properties.Resources.ErrConfigFileNotFound, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    MessageBox.Show(GestionePersonale.Properties.Resources.ErrAppClosed, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information); 
                    Current.Shutdown(-1);
                    return;
                }

                // Empty user settings fall back to the defaults, e.g. an empty ReportPath becomes
                // the application's base directory.
                if (String.IsNullOrEmpty(Settings.Default.ReportPath)) ReportPath = DefaultReportPath;
                else ReportPath = Settings.Default.ReportPath;

                if (String.IsNullOrEmpty(Settings.Default.CartellinoReportName)) CartellinoSingoloOperaioName = DefaultCartellinoSingoloOperaioName;
                else CartellinoSingoloOperaioName = Settings.Default.CartellinoReportName;

                if (String.IsNullOrEmpty(Settings.Default.CartelliniReportName)) CartellinoOperaiName = DefaultCartellinoOperaiName;
                else CartellinoOperaiName = Settings.Default.CartelliniReportName;

                // Arguments are parsed only after the settings defaults are loaded, so a report
                // path argument can override them in step 1.
                if (!CheckArgs(e))
                {
                    MessageBox.Show(GestionePersonale.Properties.Resources.ErrAppClosed, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    Current.Shutdown(-1);
                    return;
                }

                // Passo 1: gestione parametri di connessioni e di modalità dell'applicazione
                if (!string.IsNullOrEmpty(ReportPathParameter))
                {
                    ReportPath = ReportPathParameter;
                }

                if (!string.IsNullOrEmpty(AppParamConnection))
                {
                    // Short-circuit order matters: ParamConnection and ParamConnectionBuilder
                    // exist only after CreateEntityConnectionStringFromParameters succeeds, and
                    // UpdateEntityConnectionString reads server, database, user and password from
                    // them.
                    if (!CreateEntityConnectionStringFromParameters() ||
                        !UpdateEntityConnectionString(ParamConnection.DataSource, ParamConnection.Database, ParamConnectionBuilder.UserID, ParamConnectionBuilder.Password))
                    {
                        MessageBox.Show(GestionePersonale.Properties.Resources.ErrUpdateEntityConnection, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                        MessageBox.Show(GestionePersonale.Properties.Resources.ErrAppClosed, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                        Current.Shutdown(-1);
                        return;
                    }
                }

                // Passo 2: leggiamo le impostazioni del database
                if (!string.IsNullOrWhiteSpace(TouchParamConnection))
                {
                    // m_sbTouchDbConnString is built in
                    // CreateEntityConnectionStringFromParameters. The option is read only when the
                    // existence check returns true; otherwise Turni24Ore keeps false.
                    var createDbIfExists = DRAROTEC.Data.SqlClient.SqlClientUtility.TryCheckExistsDatabase(m_sbTouchDbConnString);
                    if (createDbIfExists == true)
                    {
                        ReadTurni24OreOption();
                    }
                }

                // Passo 3: se il programma viene avviato in modalità "write", si calcolano i totali orari ed infine termina
                if (AppParamMode == CalcoloTotaliMode)
                {
                    // In totals mode no window is shown, and the app shuts down right after the
                    // calculation.
                    CalcolaTotaliOreGiornaliere();
                }
                else
                {
                    // Passo 4: visualizzazione della window dedicata alla gestione del database dei turni ed alla configurazione
                    // del path delle stampe
                    // =======================================================================================================
                    MainWindow mv = new MainWindow();
                    // Saves window geometry, report settings and connection data when the settings
                    // window opened from the main window closes.
                    mv.OnImpostazioniWindowClosing += ImpostazioniWindow_Closing;

                    // no errors: run the Main Window
                    mv.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }

            // per valnovikrsi che l'applicazione esce correttamente
            Current.Shutdown(1);
        }

        /// <summary>
        /// Runs when the settings window closes. The sender is cast to ImpostazioniWindow, and a
        /// sender of any other type throws into the catch below.
        /// </summary>
        void ImpostazioniWindow_Closing(object sender, EventArgs e)
        {
            try
            { 
                // Gestione dei path delle stampe
                var setting = (ImpostazioniWindow)sender;
                if (setting != null)
                {
                    Settings.Default.ImpostazioniWindowHeight = (sender as Window).Height;
                    Settings.Default.ImpostazioniWindowWidth = (sender as Window).Width;
                    Settings.Default.ImpostazioniWindowTop = (sender as Window).Top;
                    Settings.Default.ImpostazioniWindowLeft = (sender as Window).Left;
                    // Saving the geometry first keeps the window size and position even if the
                    // connection update that follows fails.
                    Settings.Default.Save();

                    // These statics are the values Application_Exit saves to user settings.
                    ReportPath = setting.ReportPath;
                    CartellinoSingoloOperaioName = setting.CartellinoSingoloOperaioName;
                    CartellinoOperaiName = setting.CartellinoOperaiName;

                    // Aggiorno la connection string del server ef 
                    if (!UpdateEntityConnectionString(setting.DataSource, setting.Catalog, setting.Id, setting.Password))
                    {
                        MessageBox.Show(GestionePersonale.Properties.Resources.ErrUpdateEntityConnection, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }  
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                MessageBox.Show(GestionePersonale.Properties.Resources.ErrUpdateEntityConnection, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            } 
        }

        /// <summary>
        /// Evento di fine applicazione
        /// </summary>
        private void Application_Exit(object sender, ExitEventArgs e)
        {
            // Copies the static report settings, which startup or the settings window may have
            // changed, into user settings so the next run starts from them.
            try
            {
                // Gestioni dei path delle stampe
                Settings.Default.ReportPath = ReportPath;
                Settings.Default.CartellinoReportName = CartellinoSingoloOperaioName;
                Settings.Default.CartelliniReportName = CartellinoOperaiName;

                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            } 
        }

        /// <summary>
        /// Converts the connection arguments with ToSqlClientConnectionString and builds the SQL
        /// objects used later. A string the builders reject throws, shows two messages and returns
        /// false.
        /// </summary>
        private bool CreateEntityConnectionStringFromParameters()
        {
            try
            {
                // Gestione Entity connection
                AppParamConnection = AppParamConnection.ToSqlClientConnectionString();
                ParamConnection = new SqlConnection(AppParamConnection);
                // The builder supplies UserID and Password to UpdateEntityConnectionString, while
                // ParamConnection supplies DataSource and Database.
                ParamConnectionBuilder = new SqlConnectionStringBuilder(AppParamConnection);

                // The touch builder is created only when a second argument was given;
                // ReadTurni24OreOption depends on it.
                if (!string.IsNullOrWhiteSpace(TouchParamConnection))
                {
                    TouchParamConnection = TouchParamConnection.ToSqlClientConnectionString();
                    m_sbTouchDbConnString = new SqlConnectionStringBuilder(TouchParamConnection);
                }

                return true;
            } 
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                MessageBox.Show(GestionePersonale.Properties.Resources.ErrUpdateConnStr, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
        }

        /// <summary>
        /// Aggiorna l'entity string fornita come argomento
        /// </summary>
        /// 
        private bool UpdateEntityConnectionString(string dS, string cG, string iD, string pW)
        {
            try
            {
                DataSource = dS;
                Catalog = cG; 
                ID = iD;
                Password = pW;

                var entityBuilder = new System.Data.EntityClient.EntityConnectionStringBuilder();

                entityBuilder.Metadata = MetadataOltre3DEntitiesGestionePersonale;
                entityBuilder.Provider = ProviderOltre3DEntitiesGestionePersonale;

                // Example: dS "SRV01" and cG "Wand" turn the template into "Data
                // Source=SRV01;Initial Catalog=Wand;…", with 3? and 4? replaced the same way.
                var providerConnStr = ProviderConnStrOltre3DEntitiesGestionePersonale.Replace("1?", DataSource);
                providerConnStr = providerConnStr.Replace("2?", Catalog);
                providerConnStr = providerConnStr.Replace("3?", ID);
                providerConnStr = providerConnStr.Replace("4?", Password);
                entityBuilder.ProviderConnectionString = providerConnStr;

                Configuration objConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                objConfig.ConnectionStrings.ConnectionStrings[ConnectionName].ConnectionString = entityBuilder.ConnectionString;
                // Modified mode writes only the changed entries back to the exe config file.
                objConfig.Save(ConfigurationSaveMode.Modified);
                // Without the refresh, ConfigurationManager would keep serving the cached section
                // in this process, and an entity context created later would still see the old
                // string.
                ConfigurationManager.RefreshSection("connectionStrings");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Verifica che il numero di parametri sia corretto e che siano quelli attesi
        /// </summary>
        private bool CheckArgs(StartupEventArgs e)
        {
            try
            {
                // More than six arguments is rejected before any field is set.
                if (e.Args.Length > 6)
                {
                    MessageBox.Show(GestionePersonale.Properties.Resources.ErrAppParametersNumber, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    return false;
                }

                if (e.Args.Length == 0)
                {
                    // With no arguments nothing else is set, so startup skips the connection steps
                    // and opens the main window.
                    ShowSettingsWindow = true;
                    return true;
                }

                if (e.Args.Length >= 1)
                {
                    AppParamConnection = e.Args[0];
                }

                if (e.Args.Length >= 2)
                {
                    TouchParamConnection = e.Args[1];
                }

                if (e.Args.Length >= 3)
                {
                    AppParamMode = e.Args[2];
                }

                if (e.Args.Length >= 4)
                {
                    ReportPathParameter = e.Args[3];
                }

                if (e.Args.Length >= 5)
                {
                    // Convert.ToDateTime parses with the current culture; text it cannot parse
                    // throws FormatException, which the catch turns into a message and false.
                    AppParamDateFrom = Convert.ToDateTime(e.Args[4]);
                }

                if (e.Args.Length == 6)
                {
                    AppParamDateTo = Convert.ToDateTime(e.Args[5]);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
        }

        /// <summary>
        /// Calcola i totali orari giornalieri
        /// </summary>
        private void CalcolaTotaliOreGiornaliere()
        {
            // The totals are not computed while the 24-hour-shift option is on; a warning is shown
            // instead.
            if (App.ThisApp.Turni24Ore)
            {
                MessageBox.Show(WandView.Properties.Resources.WarningTurni24Ore, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                var wandModel = new WandEfEntities();
                // Either date can be null when fewer than five or six arguments were passed.
                CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(ref wandModel, AppParamDateFrom, AppParamDateTo, null, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GestionePersonale.Properties.Resources.MainWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Legge l'opzione Turni24Ore sul database TouchDb  
        /// </summary>
        private void ReadTurni24OreOption()
        {
            // Shared fallback for the connection and SQL errors caught below: the option counts as
            // off. Other exception types reach the caller's catch.
            var errOperation = new Action<Exception>(exc =>
                {
                    Turni24Ore = false;
                });

            try
            {
                // TouchConnection is a field, so after this block it still refers to the disposed
                // connection checked below.
                using (TouchConnection = new SqlConnection(m_sbTouchDbConnString.ToString()))
                {
                    TouchConnection.Open();

                    using (var cmd = new SqlCommand("p_behavior_enabled", TouchConnection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        // The behavior identifier is sent as a 16-bit integer.
                        cmd.Parameters.AddSqlParameter("@BehaviorId", DbType.Int16, BehaviorIDs.SHIFT_24_HOUR_TIMBRATURA_CONVERTION, ParameterDirection.Input);

                        // parametri di output
                        bool valore = false;
                        // Output parameters must be registered before execution; the initial false
                        // value is only a placeholder for the direction.
                        cmd.Parameters.AddSqlParameter("@Result", DbType.Boolean, valore, ParameterDirection.Output);

                        cmd.ExecuteNonQuery();

                        // The output value is read only after ExecuteNonQuery and converted with
                        // ConvertFromDBVal.
                        valore = cmd.Parameters["@Result"].Value.ConvertFromDBVal<bool>();
                        Turni24Ore = valore;
                    }
                }
            }
            catch (InvalidOperationException ioex)
            {
                errOperation(ioex);
            }
            catch (System.Data.OleDb.OleDbException odex)
            {
                errOperation(odex);
            }
            catch (SqlException sqlex)
            {
                errOperation(sqlex);
            }

            // Closes the connection if it is still open after an early exception path.
            if (TouchConnection != null && TouchConnection.State == ConnectionState.Open)
            {
                TouchConnection.Close();
            }
        }
        #endregion Private Methods

        #region Private Fields

        /// <summary>
        /// Built from the first argument; its UserID and Password feed
        /// UpdateEntityConnectionString.
        /// </summary>
        private SqlConnectionStringBuilder ParamConnectionBuilder;
        /// <summary>
        /// Built from the second argument when one exists; it is the connection used by the
        /// database check and ReadTurni24OreOption.
        /// </summary>
        private SqlConnectionStringBuilder m_sbTouchDbConnString;

        // data da cui calcolare i totali
        private DateTime? AppParamDateFrom;
        /// <summary>
        /// Stays null unless a sixth argument is given.
        /// </summary>
        private DateTime? AppParamDateTo;

        // Indica se bisogna mostrare la window dei settings o direttamente la window
        // principale dell'app
        public static bool ShowSettingsWindow;

        #endregion

        #region Parametri dell'applicazione

        // Tutti i parametri che sono posti sotto questo commento vengono
        // passati all'applicazione da riga di comando

        // path dei report .rpt file
        private String ReportPathParameter;

        // stringa di connessione
        private string AppParamConnection;
        /// <summary>
        /// Second command-line argument, rewritten in place by ToSqlClientConnectionString.
        /// </summary>
        private string TouchParamConnection;
        /// <summary>
        /// Opened nowhere in the code; it only provides DataSource and Database to
        /// UpdateEntityConnectionString.
        /// </summary>
        private SqlConnection ParamConnection;
        /// <summary>
        /// Holds the last connection used by ReadTurni24OreOption.
        /// </summary>
        private SqlConnection TouchConnection;

        // modalità di avvio dell'applicazione
        private string AppParamMode;

        #endregion

        // path dei report
        public static string ReportPath, CartellinoSingoloOperaioName, CartellinoOperaiName; 

        // dati connessione db server
        public static string DataSource, Catalog, ID, Password;
    }
}
