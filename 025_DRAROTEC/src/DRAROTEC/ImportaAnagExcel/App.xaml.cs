/*
 * Starts the importer. On startup it reads provider, query, folder and file-name settings from the
 * application config, falling back to resource defaults, sets up the shared HandleDB connection,
 * checks the Excel files and parses the command line, gathering every problem into one message
 * buffer. Queued messages are shown once, then HANDLEDB.CreaSPImportAnagExcel is called with the
 * force flag taken from the arguments, and the ImportaWnd dialog opens only if that call returns
 * true. After the dialog closes, or at once when the call fails, the app shuts down, and OnExit
 * sets the exit code and closes the database connection through HandleData.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Reflection;
using System.IO;
using System.Configuration;
using System.Data.OleDb;

using DRAROTEC.Common.Sys;
using DRAROTEC.Data;

using ImportaAnagExcel.Properties;

using DRAROTEC.ImportaAnagExcel.Data;

namespace DRAROTEC.ImportaAnagExcel
{
    /// <summary>
    /// Logica di interazione per App.xaml
    /// </summary>
    public partial class App : Application
    {
        #region costanti, strutture e variabili
        
        /// <summary>
        /// Single static instance shared by the whole app; m_HandleData is built on it, so both
        /// work on the same connection settings.
        /// </summary>
        public static readonly HandleDB HANDLEDB = new HandleDB();

        /// <summary>
        /// NonValido is -1, NonImpostato 0 and Forzacreazionesp 1; only Forzacreazionesp is acted
        /// on when parsing arguments.
        /// </summary>
        private enum ValidCmdLnArgs { NonValido = -1, NonImpostato, Forzacreazionesp };

        public readonly HandleData m_HandleData = new HandleData(HANDLEDB);

        #endregion costanti, strutture e variabili
        
        
        #region private fields
        /// <summary>
        /// Set to 0 at startup and copied into the process exit code in OnExit.
        /// </summary>
        private int mExitCode;

        /// <summary>
        /// Collects warnings from config loading, file checks, argument parsing and the
        /// CreaSPImportAnagExcel call, so each batch is shown in a single message box.
        /// </summary>
        private StringBuilder m_sbResMsg = new StringBuilder();

        /// <summary>
        /// Starts true and is overwritten by the file check at startup and again on each import
        /// click.
        /// </summary>
        private bool m_bEsistonoFileExcel = true;

        private string m_strProviderName = global::ImportaAnagExcel.Properties.Resources.APPSTR_DEFAULT_PROVIDERNAME;

        private string m_strQueryOnExcelClienti = global::ImportaAnagExcel.Properties.Resources.APPSTR_DEFAULT_QUERYCLI;
        private string m_strQueryOnExcelVeicoli = global::ImportaAnagExcel.Properties.Resources.APPSTR_DEFAULT_QUERYVEI;

        private string m_strFilesExcelPathName = string.Empty;

        private string m_strFileExcelNameClienti = global::ImportaAnagExcel.Properties.Resources.APPSTR_DEFAULT_FILEEXCELNAME_CLI;
        private string m_strFileExcelNameVeicoli = global::ImportaAnagExcel.Properties.Resources.APPSTR_DEFAULT_FILEEXCELNAME_VEI;

        private string m_strProviderStringIni;
        private string m_strProviderStringEnd;
        
        private ValidCmdLnArgs m_MainArg = ValidCmdLnArgs.NonImpostato;
        
        private bool m_bUpdateOltreDbData = false;

        private string m_strProviderStringClienti;
        private string m_strProviderStringVeicoli;

        #endregion private fields

        #region properties
        public static App ThisApp { get { return Current as App; } }
        public HandleData HandleData { get { return m_HandleData; } }
        /// <summary>
        /// True until a Forzacreazionesp argument is accepted; ReadStartupArguments uses it to
        /// reject a second occurrence.
        /// </summary>
        public bool IsMainArgNonImpostato { get { return m_MainArg == ValidCmdLnArgs.NonImpostato; } }
        public bool IsForzaCreazioneSP { get { return m_MainArg == ValidCmdLnArgs.Forzacreazionesp; } }
        
        public string AssemblyProduct
        {
            get
            {
                object[] currAssemblyAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (currAssemblyAttributes.Length == 0)
                {
                    // An empty string is returned when the assembly has no product attribute, so
                    // message box captions never get null.
                    return "";
                }
                return ((AssemblyProductAttribute)currAssemblyAttributes[0]).Product;
            }
        }

        public bool EsistonoFileExcel { get { return m_bEsistonoFileExcel; } set { m_bEsistonoFileExcel = value; } }
        public bool UpdateOltreDbData { get { return m_bUpdateOltreDbData; } set { m_bUpdateOltreDbData = value; } }
        public string OltreDbName { get { return HANDLEDB.GetOltreDbName(); } }

        /// <summary>
        /// Null is ignored, so a missing config key keeps the resource default instead of clearing
        /// the provider name.
        /// </summary>
        public string ProviderName { get { return m_strProviderName; } set { if (value != null) m_strProviderName = value; } }

        public string ProviderStringClienti
        {
            get
            {
                StringBuilder sbProvStr = new StringBuilder();
                // Rebuilt on each read from prefix, combined path and suffix. For example, folder
                // "C:\dati" and file "cli.xls" give prefix + "C:\dati\cli.xls" + suffix. Before
                // OnStartup the prefix and suffix are null and append nothing.
                sbProvStr.Append(m_strProviderStringIni).Append(Path.Combine(m_strFilesExcelPathName, m_strFileExcelNameClienti)).Append(m_strProviderStringEnd);
                return sbProvStr.ToString();
            }
        }
        public string ProviderStringVeicoli
        {
            get
            {
                StringBuilder sbProvStr = new StringBuilder();
                sbProvStr.Append(m_strProviderStringIni).Append(Path.Combine(m_strFilesExcelPathName, m_strFileExcelNameVeicoli)).Append(m_strProviderStringEnd);
                return sbProvStr.ToString();
            }
        }

        /// <summary>
        /// Unlike ProviderName, these setters accept null, so a missing config key at startup
        /// leaves the query null rather than the default.
        /// </summary>
        public string QueryOnExcelClienti { get { return m_strQueryOnExcelClienti; } set { m_strQueryOnExcelClienti = value; } }
        public string QueryOnExcelVeicoli { get { return m_strQueryOnExcelVeicoli; } set { m_strQueryOnExcelVeicoli = value; } }

        public string FilesExcelPathName { get { return m_strFilesExcelPathName; } set { m_strFilesExcelPathName = value; } }
        public string FileExcelNameClienti { get { return m_strFileExcelNameClienti; } set { m_strFileExcelNameClienti = value; } }
        public string FileExcelNameVeicoli { get { return m_strFileExcelNameVeicoli; } set { m_strFileExcelNameVeicoli = value; } }

        /// <summary>
        /// Set once in OnStartup. Unlike the ProviderString properties, they do not follow later
        /// changes to the folder or file names.
        /// </summary>
        public string FullPathFileExcelClienti { get; set; }
        public string FullPathFileExcelVeicoli { get; set; }
        #endregion properties

        #region Startup/Exit eventhandlers
        private void OnStartup( object sender, StartupEventArgs e )
        {
            mExitCode = 0;
            MessageBoxImage mbIcon = MessageBoxImage.Warning;

            // A missing key yields null here, which the ProviderName setter discards.
            ProviderName = ConfigurationManager.AppSettings[global::ImportaAnagExcel.Properties.Resources.APPSTR_SETNGS_KEY_PROVIDERNAME];

            QueryOnExcelClienti = ConfigurationManager.AppSettings[global::ImportaAnagExcel.Properties.Resources.APPSTR_SETNGS_KEY_QUERYCLI];
            QueryOnExcelVeicoli = ConfigurationManager.AppSettings[global::ImportaAnagExcel.Properties.Resources.APPSTR_SETNGS_KEY_QUERYVEI];

            // The ?? keeps the resource default, or the empty folder, when the key is absent.
            FilesExcelPathName = ConfigurationManager.AppSettings[global::ImportaAnagExcel.Properties.Resources.APPSTR_SETNGS_KEY_FILESEXCELPATHNAME] ?? FilesExcelPathName;
            FileExcelNameClienti = ConfigurationManager.AppSettings[global::ImportaAnagExcel.Properties.Resources.APPSTR_SETNGS_KEY_FILEEXCELNAME_CLI] ?? FileExcelNameClienti;
            FileExcelNameVeicoli = ConfigurationManager.AppSettings[global::ImportaAnagExcel.Properties.Resources.APPSTR_SETNGS_KEY_FILEEXCELNAME_VEI] ?? FileExcelNameVeicoli;

            m_strProviderStringIni = ConfigurationManager.AppSettings[global::ImportaAnagExcel.Properties.Resources.APPSTR_SETNGS_KEY_PROVIDERSTRINGINI];
            if (m_strProviderStringIni == null)
                m_strProviderStringIni = global::ImportaAnagExcel.Properties.Resources.APPSTR_DEFAULT_PROVIDERSTRINGINI;

            m_strProviderStringEnd = ConfigurationManager.AppSettings[global::ImportaAnagExcel.Properties.Resources.APPSTR_SETNGS_KEY_PROVIDERSTRINGEND];
            if (m_strProviderStringEnd == null)
                m_strProviderStringEnd = global::ImportaAnagExcel.Properties.Resources.APPSTR_DEFAULT_PROVIDERSTRINGEND;

            try
            {
                // If the configured value is rejected with ArgumentException, the key name and
                // error are queued for the user and the resource default connection string is used
                // instead.
                HANDLEDB.OltreConnString.ConnectionString = ConfigurationManager.AppSettings[global::ImportaAnagExcel.Properties.Resources.APPSTR_SETNGS_KEY_OLTREDBCONNSTR];
            }
            catch (ArgumentException aex)
            {
                string sErr = global::ImportaAnagExcel.Properties.Resources.USRMSGTXT_FORMATO_ARG_ERR.Replace( global::ImportaAnagExcel.Properties.Resources.APPSTR_PLACEHOLDER_PARAM1, global::ImportaAnagExcel.Properties.Resources.APPSTR_SETNGS_KEY_OLTREDBCONNSTR );
                m_sbResMsg.AppendLine( sErr ).AppendLine( aex.Message ).Append( global::ImportaAnagExcel.Properties.Resources.USRMSGTXT_USE_DEFAULT_CONN ).Append( global::ImportaAnagExcel.Properties.Resources.APPSTR_DEFAULT_OLTREDBCONNSTR );
                HANDLEDB.OltreConnString.ConnectionString = global::ImportaAnagExcel.Properties.Resources.APPSTR_DEFAULT_OLTREDBCONNSTR;
            }

            // Runs after the connection string is settled, so it works on either the configured or
            // the default value.
            HANDLEDB.SetOltreDbConnString( DbLogIn.SystemAdministrator );

            FullPathFileExcelClienti = Path.Combine( m_strFilesExcelPathName, m_strFileExcelNameClienti );
            FullPathFileExcelVeicoli = Path.Combine( m_strFilesExcelPathName, m_strFileExcelNameVeicoli );
            
            // Runs only after the full paths are set; the returned bool is kept in
            // EsistonoFileExcel and any messages go to the shared buffer.
            EsistonoFileExcel = HandleData.CheckFileExists( m_sbResMsg );

            ReadStartupArguments( e );


            // Everything queued so far is shown in one warning box, then cleared so the second box
            // shows only what the next call adds.
            if ( m_sbResMsg.Length > 0 )
            {
                MessageBox.Show( m_sbResMsg.ToString(), ThisApp.AssemblyProduct, MessageBoxButton.OK, mbIcon );
                m_sbResMsg.Length = 0;
            }

            // The dialog opens only when this returns true; IsForzaCreazioneSP is true only if the
            // command line held Forzacreazionesp.
            if ( HANDLEDB.CreaSPImportAnagExcel( IsForzaCreazioneSP, m_sbResMsg ) )
            {
                ImportaWnd importaWnd = new ImportaWnd();
                importaWnd.ShowDialog();
            }

            if ( m_sbResMsg.Length > 0 )
            {
                MessageBox.Show( m_sbResMsg.ToString(), ThisApp.AssemblyProduct, MessageBoxButton.OK, mbIcon );
            }
            
            // Reached whether or not the dialog was shown, because ShowDialog blocks until the
            // window closes.
            Shutdown();
        }

        protected override void OnExit( ExitEventArgs e )
        {
            base.OnExit( e );
            // Assigned after base.OnExit, so the value applies to the process exit code.
            e.ApplicationExitCode = mExitCode;

            // Each link is null-checked before the connection is closed.
            if ( HandleData != null && HandleData.DbHandler != null )
            {
                HandleData.DbHandler.CloseOltreDbConn( true );
            }
        }
        #endregion Startup/Exit eventhandlers


        #region private methods

        /// <summary>
        /// With no arguments it returns true and queues nothing. Otherwise Forzacreazionesp must
        /// appear exactly once: if it is missing it is listed as a missing parameter, and a repeat
        /// queues an inconsistency message; either case returns false. Unrecognized arguments are
        /// ignored.
        /// </summary>
        private bool ReadStartupArguments( StartupEventArgs e )
        {
            if ( e.Args.Length == 0 )
                return true;

            bool bResult = true;

            // Starts with every required argument, and each one found is removed, so whatever
            // remains after the loop is reported missing.
            List<ValidCmdLnArgs> lstCmdLnArgsNonTrovati = new List<ValidCmdLnArgs>() { ValidCmdLnArgs.Forzacreazionesp };
            
            foreach ( string sCmdLnArg in e.Args )
            {
                string sCmdLnArgKey = string.Empty;
                string sCmdLnArgValue = string.Empty;

                int iSeparatoreChiave = sCmdLnArg.IndexOf( '=' );
                // A separator at index 0 fails this test, so an argument such as "=x" is treated
                // whole as a key. For "Abc=12", IndexOf gives 3, the key is "Abc", the index moves
                // to 4, and the value is Substring(4, 2), which is "12".
                if ( iSeparatoreChiave > 0 )
                {
                    // ***--- Ex: "127.0.0.1"="5006"
                    sCmdLnArgKey = sCmdLnArg.Substring( 0, iSeparatoreChiave ).ToFirstCapitolLetter();
                    ++iSeparatoreChiave;
                    sCmdLnArgValue = sCmdLnArg.Substring( iSeparatoreChiave, sCmdLnArg.Length - iSeparatoreChiave );
                }
                else
                {
                    // ***--- Ex: "2" or "/2" or "-2" or "Evento" (in this case separatoreChiave == -1)
                    sCmdLnArgKey = sCmdLnArg.ToFirstCapitolLetter();
                }

                ValidCmdLnArgs SelectedArg = ValidCmdLnArgs.NonValido;
                // A null result leaves SelectedArg as NonValido, so the argument matches nothing
                // below.
                object objArg = Common.Sys.Convert.StringToEnum( typeof( ValidCmdLnArgs ), sCmdLnArgKey );
                if ( objArg != null )
                    SelectedArg = (ValidCmdLnArgs)objArg;
                
                if ( SelectedArg == ValidCmdLnArgs.Forzacreazionesp )
                {
                    // Only the first occurrence is accepted; a later one finds the main argument
                    // already set.
                    if (IsMainArgNonImpostato)
                    {
                        m_MainArg = SelectedArg;
                        lstCmdLnArgsNonTrovati.Remove( SelectedArg );
                    }
                    else
                    {
                        bResult = false;
                        // Appended without a newline, so repeated errors run together in the
                        // message.
                        m_sbResMsg.Append( global::ImportaAnagExcel.Properties.Resources.USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI );
                    }

                }

            }

            // With arguments given but none of them Forzacreazionesp, this queues the notice
            // followed by "- Forzacreazionesp".
            if ( lstCmdLnArgsNonTrovati.Count > 0 )
            {
                bResult = false;
                m_sbResMsg.Append( global::ImportaAnagExcel.Properties.Resources.USRMSGTXT_NO_PARAMETERS ).AppendLine();

                foreach ( ValidCmdLnArgs argNonTrovato in lstCmdLnArgsNonTrovati )
                {
                    m_sbResMsg.Append( "- " ).Append( argNonTrovato.ToString() ).AppendLine();
                }
            }

            return bResult;
        }

        #endregion private methods
    }
}
