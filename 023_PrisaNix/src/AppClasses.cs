/*
 * Turns the command-line arguments given at startup into database connection settings and per-view
 * filters, then opens the window they select. App.OnStartup calls App.ParseArgs. That method first
 * lets ConnectionStringArgs read any connection switches and, when one is non-blank, rewrites the
 * WandEfEntities and FeEntities entries of the executable's configuration file. Only then does it
 * read --view and build the filter object for that view, which OnStartup passes into the matching
 * view model and window. Arguments are matched by prefix, unrecognised ones are ignored, and a
 * repeated switch keeps its last value.
 */
using PrisaNix.ViewModels;
using System;
using System.Windows;

namespace PrisaNix
{
    /// <summary>
    /// Filter values for the "contabilizza" view, filled from prefixed arguments and handed to
    /// ContabilizzaDocumentiWindowViewModel.
    /// </summary>
    public class FiltersContabilizzaDocumenti
    {
        /// <summary>
        /// Starts as "T" and changes only if a --tipo-documento= argument is present.
        /// </summary>
        public string tipoDocumento;
        /// <summary>
        /// These filter fields stay null when their switch is absent; what a value that fails to
        /// parse becomes is left to UtilsParse.
        /// </summary>
        public Int32? daNumeroDocumento;
        public Int32? aNumeroDocumento;
        public DateTime? daDataDocumento;
        public DateTime? aDataDocumento;
        public string daSerieDocumento;
        public string aSerieDocumento;

        public FiltersContabilizzaDocumenti()
        {
            this.tipoDocumento = "T";
        }

        /// <summary>
        /// Each branch cuts off exactly its prefix by that prefix's length, e.g. "--da-n-doc=120"
        /// gives Substring(11) = "120". Because of the else-if chain, one argument sets at most one
        /// field.
        /// </summary>
        public void ParseArgs(string[] Args)
        {
            foreach (string arg in Args)
            {
                if (arg.StartsWith("--da-n-doc="))
                {
                    string text = arg.Substring(11);
                    daNumeroDocumento = UtilsParse.TryParseInt(text);
                }
                else if (arg.StartsWith("--a-n-doc="))
                {
                    string text = arg.Substring(10);
                    aNumeroDocumento = UtilsParse.TryParseInt(text);
                }
                else if (arg.StartsWith("--da-dat-doc="))
                {
                    string text = arg.Substring(13);
                    daDataDocumento = UtilsParse.TryParseDateTime(text);
                }
                else if (arg.StartsWith("--a-dat-doc="))
                {
                    string text = arg.Substring(12);
                    aDataDocumento = UtilsParse.TryParseDateTime(text);
                }
                else if (arg.StartsWith("--da-serie-doc="))
                {
                    // The series text is stored as given, so "--da-serie-doc=" stores an empty
                    // string rather than leaving null.
                    daSerieDocumento = arg.Substring(15);
                }
                else if (arg.StartsWith("--a-serie-doc="))
                {
                    aSerieDocumento = arg.Substring(14);
                }
                else if (arg.StartsWith("--tipo-documento="))
                {
                    // An empty value after "=" replaces the "T" default with "".
                    tipoDocumento = arg.Substring(17);
                }
            }
        }
    }

    /// <summary>
    /// Holds no fields, and its ParseArgs reads nothing; OnStartup builds the "mastri" window
    /// without passing this object.
    /// </summary>
    public class MastriParameters
    {
        public MastriParameters()
        {
        }

        public void ParseArgs(string[] Args)
        {
        }
    }

    /// <summary>
    /// Optional connection overrides from the command line; App.ParseArgs uses them to rewrite the
    /// configuration file.
    /// </summary>
    public class ConnectionStringArgs
    {
        public string DataSource;
        public string InitialCatalog;
        public string UserID;
        public string Password;

        /// <summary>
        /// All four values stay null until ParseArgs finds their switch.
        /// </summary>
        public ConnectionStringArgs()
        {
            this.DataSource = null;
            this.InitialCatalog = null;
            this.UserID = null;
            this.Password = null;
        }

        /// <summary>
        /// Plain ifs, not else-if, so every argument is tested against all four prefixes.
        /// "--password=" yields "", which NeedUpdateExeConfig treats the same as an absent switch.
        /// </summary>
        public void ParseArgs(string[] Args)
        {
            foreach (string arg in Args)
            {
                if (arg.StartsWith("--data_source="))
                    DataSource = arg.Substring(14);
                if (arg.StartsWith("--initial_catalog="))
                    InitialCatalog = arg.Substring(18);
                if (arg.StartsWith("--user_id="))
                    UserID = arg.Substring(10);
                if (arg.StartsWith("--password="))
                    Password = arg.Substring(11);
            }
        }

        /// <summary>
        /// True as soon as any one of the four values has non-whitespace text, e.g. only
        /// "--user_id=sa" given returns true; all null or blank returns false.
        /// </summary>
        public bool NeedUpdateExeConfig()
        {
            if (string.IsNullOrWhiteSpace(DataSource) && string.IsNullOrWhiteSpace(InitialCatalog) && string.IsNullOrWhiteSpace(UserID) && string.IsNullOrWhiteSpace(Password))
            {
                return false;
            }
            return true;
        }
    }

    public partial class App : Application
    {
        /// <summary>
        /// Null until a --view argument is seen; after that it holds one of the nine accepted
        /// names.
        /// </summary>
        private string view;
        /// <summary>
        /// Only the filter object for the selected view is created; the others stay null.
        /// </summary>
        private FiltersPartite filtersPartite;
        private FiltersDocuments filtersFatture;
        /// <summary>
        /// Shared by the "pagamenti" and "incassi" views, which both parse into a FiltersDocument.
        /// </summary>
        private FiltersDocument filtersDocumento;
        private FiltersSchedeContabili filtersSchedeContabili;
        private FiltersContabilizzaDocumenti filtersContabilizzaDocumenti;
        private MastriParameters mastriParms;
        private ConnectionStringArgs connectionStringArgs = null;

        /// <summary>
        /// Applies the overrides to both connection entries of the executable's own configuration
        /// and writes the file only if at least one entry changed.
        /// </summary>
        private void UpdateExeConfig(ConnectionStringArgs connectionStringArgs)
        {
            bool changed = false;
            // ConfigurationUserLevel.None opens the application's .exe.config, not a per-user
            // file.
            var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);

            changed = UpdateWandEfEntitiesConnectionString(config, connectionStringArgs);
            // The Fe update is the left operand of ||, so it always runs even when the first
            // update already returned true.
            changed = UpdateFeEntitiesConnectionString(config, connectionStringArgs) || changed;

            if (changed)
            {
                // Saving only when something changed leaves an unchanged file untouched.
                config.Save(System.Configuration.ConfigurationSaveMode.Modified);
                // Without this refresh, later ConfigurationManager reads in this process would
                // keep returning the cached connection strings.
                System.Configuration.ConfigurationManager.RefreshSection("connectionStrings");
            }
        }

        /// <summary>
        /// Rewrites the SQL Server parts inside the Entity Framework connection string and returns
        /// whether anything changed.
        /// </summary>
        private bool UpdateWandEfEntitiesConnectionString(System.Configuration.Configuration config, ConnectionStringArgs connectionStringArgs)
        {
            // This entry must already exist; if it does not, the exception reaches the catch in
            // OnStartup, which shows the error and exits with code 1.
            var connectionString = config.ConnectionStrings.ConnectionStrings["WandEfEntities"];
            // The entity connection string wraps the SQL connection string as its provider part,
            // so the SQL fields are edited on that inner string.
            var entityConnectionStringBuilder = new System.Data.Entity.Core.EntityClient.EntityConnectionStringBuilder(connectionString.ConnectionString);
            var sqlConnectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder(entityConnectionStringBuilder.ProviderConnectionString);
            // Enters only if some non-blank override differs from the stored value. string.Compare
            // is case-sensitive here, so a stored "SRV1" against "srv1" counts as a change.
            if ((!string.IsNullOrWhiteSpace(connectionStringArgs.DataSource) && string.Compare(sqlConnectionStringBuilder.DataSource, connectionStringArgs.DataSource) != 0) ||
                (!string.IsNullOrWhiteSpace(connectionStringArgs.InitialCatalog) && string.Compare(sqlConnectionStringBuilder.InitialCatalog, connectionStringArgs.InitialCatalog) != 0) ||
                (!string.IsNullOrWhiteSpace(connectionStringArgs.UserID) && string.Compare(sqlConnectionStringBuilder.UserID, connectionStringArgs.UserID) != 0) ||
                (!string.IsNullOrWhiteSpace(connectionStringArgs.Password) && string.Compare(sqlConnectionStringBuilder.Password, connectionStringArgs.Password) != 0))
            {
                // Each field is checked again so only differing overrides are written; blank
                // overrides keep the stored value.
                if (!string.IsNullOrWhiteSpace(connectionStringArgs.DataSource) && string.Compare(sqlConnectionStringBuilder.DataSource, connectionStringArgs.DataSource) != 0)
                {
                    sqlConnectionStringBuilder.DataSource = connectionStringArgs.DataSource;
                }
                if (!string.IsNullOrWhiteSpace(connectionStringArgs.InitialCatalog) && string.Compare(sqlConnectionStringBuilder.InitialCatalog, connectionStringArgs.InitialCatalog) != 0)
                {
                    sqlConnectionStringBuilder.InitialCatalog = connectionStringArgs.InitialCatalog;
                }
                if (!string.IsNullOrWhiteSpace(connectionStringArgs.UserID) && string.Compare(sqlConnectionStringBuilder.UserID, connectionStringArgs.UserID) != 0)
                {
                    sqlConnectionStringBuilder.UserID = connectionStringArgs.UserID;
                }
                if (!string.IsNullOrWhiteSpace(connectionStringArgs.Password) && string.Compare(sqlConnectionStringBuilder.Password, connectionStringArgs.Password) != 0)
                {
                    sqlConnectionStringBuilder.Password = connectionStringArgs.Password;
                }
                // The inner SQL string must be rebuilt first and then put back into the entity
                // string, or the saved entry would keep the old values.
                entityConnectionStringBuilder.ProviderConnectionString = sqlConnectionStringBuilder.ConnectionString;
                connectionString.ConnectionString = entityConnectionStringBuilder.ConnectionString;
                return true;
            }
            // Reached when every given override already equals the stored value, e.g.
            // "--initial_catalog=X" with catalog X already configured.
            return false;
        }

        /// <summary>
        /// Same comparison and rewrite as for WandEfEntities, but on a plain SQL connection string,
        /// with the entry created if missing.
        /// </summary>
        private bool UpdateFeEntitiesConnectionString(System.Configuration.Configuration config, ConnectionStringArgs connectionStringArgs)
        {
            var connectionString = config.ConnectionStrings.ConnectionStrings["FeEntities"];
            // A new entry starts empty with the SqlClient provider. Because NeedUpdateExeConfig
            // guaranteed one non-blank override and the new entry's fields are empty, the
            // condition below holds and the new entry is saved.
            if (connectionString == null)
            {
                connectionString = new System.Configuration.ConnectionStringSettings("FeEntities", "", "System.Data.SqlClient");
                config.ConnectionStrings.ConnectionStrings.Add(connectionString);
            }

            // No entity wrapper here: the stored value is itself the SQL connection string.
            var sqlConnectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder(connectionString.ConnectionString);
            if ((!string.IsNullOrWhiteSpace(connectionStringArgs.DataSource) && string.Compare(sqlConnectionStringBuilder.DataSource, connectionStringArgs.DataSource) != 0) ||
                (!string.IsNullOrWhiteSpace(connectionStringArgs.InitialCatalog) && string.Compare(sqlConnectionStringBuilder.InitialCatalog, connectionStringArgs.InitialCatalog) != 0) ||
                (!string.IsNullOrWhiteSpace(connectionStringArgs.UserID) && string.Compare(sqlConnectionStringBuilder.UserID, connectionStringArgs.UserID) != 0) ||
                (!string.IsNullOrWhiteSpace(connectionStringArgs.Password) && string.Compare(sqlConnectionStringBuilder.Password, connectionStringArgs.Password) != 0))
            {
                if (!string.IsNullOrWhiteSpace(connectionStringArgs.DataSource) && string.Compare(sqlConnectionStringBuilder.DataSource, connectionStringArgs.DataSource) != 0)
                {
                    sqlConnectionStringBuilder.DataSource = connectionStringArgs.DataSource;
                }
                if (!string.IsNullOrWhiteSpace(connectionStringArgs.InitialCatalog) && string.Compare(sqlConnectionStringBuilder.InitialCatalog, connectionStringArgs.InitialCatalog) != 0)
                {
                    sqlConnectionStringBuilder.InitialCatalog = connectionStringArgs.InitialCatalog;
                }
                if (!string.IsNullOrWhiteSpace(connectionStringArgs.UserID) && string.Compare(sqlConnectionStringBuilder.UserID, connectionStringArgs.UserID) != 0)
                {
                    sqlConnectionStringBuilder.UserID = connectionStringArgs.UserID;
                }
                if (!string.IsNullOrWhiteSpace(connectionStringArgs.Password) && string.Compare(sqlConnectionStringBuilder.Password, connectionStringArgs.Password) != 0)
                {
                    sqlConnectionStringBuilder.Password = connectionStringArgs.Password;
                }
                // Writes back into the same ConnectionStringSettings object that config holds, so
                // the later Save picks it up.
                connectionString.ConnectionString = sqlConnectionStringBuilder.ConnectionString;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reopens the configuration file on every read and returns a fresh builder, so it reflects
        /// what was saved, including edits made by UpdateExeConfig.
        /// </summary>
        private System.Data.SqlClient.SqlConnectionStringBuilder sqlConnectionStringBuilder
        {
            get
            {
                var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                var connectionString = config.ConnectionStrings.ConnectionStrings["WandEfEntities"].ConnectionString;
                var entityConnectionStringBuilder = new System.Data.Entity.Core.EntityClient.EntityConnectionStringBuilder(connectionString);
                var sqlConnectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder(entityConnectionStringBuilder.ProviderConnectionString);
                return sqlConnectionStringBuilder;
            }
        }

        /// <summary>
        /// Each of these four properties goes through sqlConnectionStringBuilder, so every read
        /// opens the file again.
        /// </summary>
        public string DataSource
        {
            get { return sqlConnectionStringBuilder.DataSource; }
        }

        public string InitialCatalog
        {
            get { return sqlConnectionStringBuilder.InitialCatalog; }
        }

        public string UserID
        {
            get { return sqlConnectionStringBuilder.UserID; }
        }

        public string Password
        {
            get { return sqlConnectionStringBuilder.Password; }
        }

        /// <summary>
        /// Connection overrides are handled before --view, so the file is updated before any view
        /// model is constructed later in OnStartup.
        /// </summary>
        private void ParseArgs(string[] Args)
        {
            connectionStringArgs = new ConnectionStringArgs();
            connectionStringArgs.ParseArgs(Args);
            if (connectionStringArgs.NeedUpdateExeConfig())
            {
                UpdateExeConfig(connectionStringArgs);
            }

            foreach (string arg in Args)
            {
                if (arg.StartsWith("--view="))
                {
                    view = arg.Substring(7);
                    // Any other value, including the empty one from "--view=", falls back to
                    // "fatture".
                    if (view != "primanota" && view != "partite" && view != "fatture" && view != "schede_contabili" && view != "contabilizza" && view != "mastri" && view != "incassi" && view != "pagamenti" && view != "importa_documenti_passivi")
                    {
                        view = "fatture";
                    }
                }
            }
            // With no --view argument, view stays null, no branch matches and no filter object is
            // built; OnStartup then opens the main window with a null filter. "primanota" and
            // "importa_documenti_passivi" also build nothing.
            if (view == "primanota")
            {
            }
            else if (view == "partite")
            {
                filtersPartite = new FiltersPartite();
                filtersPartite.ParseArgs(Args);
            }
            else if (view == "fatture")
            {
                filtersFatture = new FiltersDocuments();
                filtersFatture.ParseArgs(Args);
            }
            else if (view == "pagamenti")
            {
                // "pagamenti" and "incassi" both fill the same filtersDocumento field.
                filtersDocumento = new FiltersDocument();
                filtersDocumento.ParseArgs(Args);
            }
            else if (view == "incassi")
            {
                filtersDocumento = new FiltersDocument();
                filtersDocumento.ParseArgs(Args);
            }
            else if (view == "schede_contabili")
            {
                filtersSchedeContabili = new FiltersSchedeContabili();
                filtersSchedeContabili.ParseArgs(Args);
            }
            else if (view == "contabilizza")
            {
                filtersContabilizzaDocumenti = new FiltersContabilizzaDocumenti();
                filtersContabilizzaDocumenti.ParseArgs(Args);
            }
            else if (view == "mastri")
            {
                mastriParms = new MastriParameters();
                mastriParms.ParseArgs(Args);
            }
            else if (view == "importa_documenti_passivi")
            {
            }
        }

        /// <summary>
        /// Set only when the matching view is opened; for any other view they stay null.
        /// </summary>
        public MainWindowViewModel MainWindowViewModelInstance { get; private set; }
        public PartiteWindowViewModel PartiteWindowViewModelInstance { get; private set; }
        public SchedeContabiliWindowViewModel SchedeContabiliWindowViewModelInstance { get; private set; }

        /// <summary>
        /// Sets the display language, parses the arguments and opens one window chosen by view.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // WPF formats bound dates and numbers as en-US unless Language is set; overriding the
            // default for every FrameworkElement makes them follow the current culture. This has
            // to happen before any window is created.
            FrameworkElement.LanguageProperty.OverrideMetadata(
                typeof(FrameworkElement),
                new FrameworkPropertyMetadata(System.Windows.Markup.XmlLanguage.GetLanguage(
                System.Globalization.CultureInfo.CurrentCulture.IetfLanguageTag)));

            Xceed.Wpf.DataGrid.Licenser.LicenseKey = "YOUR-XCEED-LICENSE-KEY";
            // Any exception not handled further in is caught below, shown, and ends the
            // application with exit code 1.
            try
            {
                // Create our MainWindow and it's ViewModel and show it
                ParseArgs(e.Args);

                // A null or blank view is treated like "fatture".
                if ((view == "fatture") || (String.IsNullOrWhiteSpace(view)))
                {
                    // Only these three views store their view model in the public instance
                    // properties.
                    MainWindowViewModel mwvm = new MainWindowViewModel(filtersFatture);
                    MainWindowViewModelInstance = mwvm;
                    MainWindow mw = new MainWindow(mwvm);
                    mw.Show();
                }
                else if (view == "partite")
                {
                    PartiteWindowViewModel pwvm = new PartiteWindowViewModel(filtersPartite);
                    PartiteWindowViewModelInstance = pwvm;
                    PartiteWindow pw = new PartiteWindow(pwvm);
                    pw.Show();
                }
                else if (view == "schede_contabili")
                {
                    SchedeContabiliWindowViewModel scvm = new SchedeContabiliWindowViewModel(filtersSchedeContabili);
                    SchedeContabiliWindowViewModelInstance = scvm;
                    SchedeContabiliWindow scw = new SchedeContabiliWindow(scvm);
                    scw.Show();
                }
                else if (view == "contabilizza")
                {
                    // The contabilizza window receives the filters parsed for it; Show returns
                    // immediately, unlike the ShowDialog calls below.
                    ContabilizzaDocumentiWindow acdw = new ContabilizzaDocumentiWindow(new ContabilizzaDocumentiWindowViewModel(filtersContabilizzaDocumenti));
                    acdw.Show();
                }
                else if (view == "mastri")
                {
                    // ShowDialog blocks OnStartup until the window is closed.
                    MastriBrowseWindow mbw = new MastriBrowseWindow(new MastriBrowseWindowViewModel());
                    mbw.ShowDialog();

                }
                else if (view == "primanota")
                {
                    PrimaNotaWindowViewModel pnwvm = new PrimaNotaWindowViewModel();
                    // Only data grid exceptions are caught here, and they show a message without
                    // shutting down; any other exception goes to the outer catch.
                    try
                    {
                        Views.PrimaNotaWindow pnw = new Views.PrimaNotaWindow(pnwvm);
                        pnw.ShowDialog();
                    }
                    catch (Xceed.Wpf.DataGrid.DataGridException ex)
                    {
                        ErrorMessage.ShowErrorMessage(ex, "App.OnStartup: eccezione. Motivo:", "Contabilità DRAROTEC - Primanota");
                    }
                }
                else if (view == "incassi")
                {
                    try
                    {
                        // Incassi and pagamenti both take the shared filtersDocumento.
                        IncassiDocumentoWindow idw = new IncassiDocumentoWindow(new IncassiDocumentoWindowViewModel(filtersDocumento));
                        idw.ShowDialog();
                    }
                    catch (Xceed.Wpf.DataGrid.DataGridException ex)
                    {
                        ErrorMessage.ShowErrorMessage(ex, "App.OnStartup: eccezione. Motivo:", "Contabilità DRAROTEC - Primanota");
                    }
                }
                else if (view == "pagamenti")
                {
                    try
                    {
                        PagamentiDocumentoWindow pdw = new PagamentiDocumentoWindow(new PagamentiDocumentoWindowViewModel(filtersDocumento));
                        pdw.ShowDialog();
                    }
                    catch (Xceed.Wpf.DataGrid.DataGridException ex)
                    {
                        ErrorMessage.ShowErrorMessage(ex, "App.OnStartup: eccezione. Motivo:", "Contabilità DRAROTEC - Pagamenti");
                    }
                }
                else if (view == "importa_documenti_passivi")
                {
                    // Built without any parsed filters.
                    PrisaNix.Views.FePassivaWindow fpw = new Views.FePassivaWindow(new ViewModels.FePassivaWindowViewModel());
                    fpw.ShowDialog();
                }
                else
                {
                    MessageBox.Show("PrisaNix: parametri errati o mancanti", "Contabilità DRAROTEC");
                    Shutdown(1);
                }
            }
            catch (Exception ex)
            {
                // Shows the error and exits with code 1 for any failure during parsing,
                // configuration update or window creation.
                ErrorMessage.ShowErrorMessage(ex, "PrisaNix, eccezione motivo:", "Contabilità DRAROTEC");
                Shutdown(1);
            }
        }
    }
}
