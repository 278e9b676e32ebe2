/*
 * Runs the whole program from its command line. ReadStartupArguments turns name=value arguments
 * into one main mode plus connection and record values. OnStartup then runs a fixed chain of
 * steps: check or create the local database, set the licence, check the network and service, then
 * do the Scarico/Allinea, Assegna, Gestione or Invioftp work. Each step runs only while the shared
 * flag bRes is still true. Messages from every step gather in m_sbResMsg and are shown once at the
 * end, and the process exits with a code that reports the outcome to a launching process. Log and
 * Checkservice modes return early, before any database step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.Xml;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Diagnostics;
using System.Reflection;
using System.ServiceModel;
using System.ComponentModel;
using System.Net;

using Xceed.Wpf.DataGrid;

using DRAROTEC.Common.General;
using DRAROTEC.Common.Sys;
using DRAROTEC.Data;
using DRAROTEC.Data.Ado;
using DRAROTEC.Windows.Utility;
using DRAROTEC.Cryptography;
using DRAROTEC.OPACGalnoren.View;
using DRAROTEC.OPACGalnoren.Data;
using DRAROTEC.OPACGalnorenServiceContract;

namespace DRAROTEC.OPACGalnoren
{
    using OPACGalnoren = global::OPACGalnoren;

    /// <summary>
    /// Logica di interazione per App.xaml
    /// </summary>
    public partial class App : Application
    {
        // uscita anomala dopo aver caricato in tabella trasmissione 1...n pratiche: avvenuto almeno un upload di pratica OPAC su Galnoren
        const int EXIT_CODE_STATO_OPAC_CHNG_TO_RICEV_AUTHORITY = int.MaxValue;

        // EXIT CODES ------------------------------------
        const int EXIT_CODE_OPACGALNOREN_DB_NON_ESISTE = int.MaxValue - 1;
        /// <summary>
        /// Exit codes count down from int.MaxValue: NON_ESISTE is 2147483646, ESISTE 2147483645 and
        /// SEND_TO_FTP_OK 2147483644, while 0 means none of these results applies. OnStartup passes
        /// the chosen value to Environment.Exit.
        /// </summary>
        const int EXIT_CODE_OPACGALNOREN_DB_ESISTE = int.MaxValue - 2;
        /// <summary>
        /// DoInvioFtp sets this as soon as UploadFile returns without throwing. A later failure
        /// while reading the web service answer turns bRes false but leaves this code in place.
        /// </summary>
        const int EXIT_CODE_SEND_TO_FTP_OK = int.MaxValue - 3;


        /// <summary>
        /// Enum mappa sui parametri di ingresso
        /// </summary>
        enum ValidCmdLnArgs
        {
            // valori indipendenti dall'Oggetto Enum: unico modo per risolvere la similitudine sensibile alla distinzione case di scarico-Scarico
            NonValido = -1,

            /// <summary>
            /// NonImpostato is the start value of m_MainArg. Argument tags are matched against
            /// these names after ToFirstCapitolLetter is applied to them.
            /// </summary>
            NonImpostato = 0,
            /// <summary>
            /// Log through Invioftp are mode arguments. Only the first one seen is accepted, and
            /// any second mode argument makes ReadStartupArguments fail with
            /// USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI.
            /// </summary>
            Log,
            Checkservice,
            Initdb,
            Checkexistdb,
            Gestione,
            Scarico,
            Assegna,
            Invioftp,
            Allinea,
            /// <summary>
            /// Datasource through File carry a value after '=' and count only when that value is
            /// non-empty. They may come before or after the mode, except that Password is decoded
            /// differently depending on whether Initdb was already seen.
            /// </summary>
            Datasource,
            Initialcatalog,
            Userid,
            Password,
            Pracod,
            Carpiva,
            Carcoduesse,
            File,
        }


        #region Fields
        /// <summary>
        /// One static instance serves the whole process, and HandleData below is constructed with
        /// this same object. ReadStartupArguments writes the connection settings from the command
        /// line into it.
        /// </summary>
        static public readonly HandleDB HANDLEDB = new HandleDB();
        /// <summary>
        /// Holds the bollini, Oltre entity data and FTP settings that the modes load, show in their
        /// windows and save.
        /// </summary>
        public readonly HandleData m_HandleData = new HandleData(HANDLEDB);
        #endregion Fields

        #region Fields Privatei
        /// <summary>
        /// Collects the user-facing text from argument parsing and from every later step. It is
        /// passed into the HANDLEDB and HandleData calls and shown once at the end of OnStartup.
        /// </summary>
        StringBuilder m_sbResMsg = new StringBuilder();
        /// <summary>
        /// Set at most once by ReadStartupArguments, and every Is...Mode property compares against
        /// it.
        /// </summary>
        ValidCmdLnArgs m_MainArg = ValidCmdLnArgs.NonImpostato;
        /// <summary>
        /// Filled only by the File argument. ParseUploadIds expects its file name part to hold
        /// three '_'-separated fields.
        /// </summary>
        string m_OPACZipFullPathFileName = string.Empty;
        /// <summary>
        /// Created in DoInvioFtp just before the upload.
        /// </summary>
        FtpLibrary.FtpClient m_ftpDrarotec = null;

        #endregion Fields Privatei

        #region Properties
        /// <summary>
        /// Get the Current Application Object 
        /// Required to force the referal reference of this static object
        /// contained in the Application Namespace 
        /// e.g.    App.ThisApp.xxx
        /// </summary>
        public static App ThisApp
        {
            get
            {
                // Current is the running Application. The 'as' cast yields null if it is not an
                // App.
                return Current as App;
            }
        }
        /// <summary>
        /// Get the CLR Fixed Application Entity in Global Assembly
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Uses the AssemblyTitle attribute when present and non-empty, otherwise the
                // CodeBase file name without extension; for example a CodeBase ending in Foo.exe
                // gives Foo.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        /// <summary>
        /// Get the CLR Fixed Application Entity in Global Assembly
        /// </summary>
        public string AssemblyProduct
        {
            get
            {
                // Returns the AssemblyProduct attribute, or an empty string when there is none.
                // Most message boxes here use it as their caption.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }
        /// <summary>
        /// Gets Per puntare al base context
        /// </summary>
        public HandleData HandleData
        {
            get { return m_HandleData; }
        }

        /// <summary>
        /// Each of these properties tests m_MainArg against a single enum value, so at most one of
        /// them is true in a run.
        /// </summary>
        public bool IsMainArgNonImpostato
        {
            get { return m_MainArg == ValidCmdLnArgs.NonImpostato; }
        }

        public bool IsViewLogMode
        {
            get { return m_MainArg == ValidCmdLnArgs.Log; }
        }

        public bool IsCheckServiceMode
        {
            get { return m_MainArg == ValidCmdLnArgs.Checkservice; }
        }

        public bool IsInitDbMode
        {
            get { return m_MainArg == ValidCmdLnArgs.Initdb; }
        }

        public bool IsCheckExistDbMode
        {
            get { return m_MainArg == ValidCmdLnArgs.Checkexistdb; }
        }

        public bool IsGestioneMode
        {
            get { return m_MainArg == ValidCmdLnArgs.Gestione; }
        }

        public bool IsScaricoMode
        {
            get { return m_MainArg == ValidCmdLnArgs.Scarico; }
        }

        public bool IsAllineaMode
        {
            get { return m_MainArg == ValidCmdLnArgs.Allinea; }
        }

        public bool IsAssegnaMode
        {
            get { return m_MainArg == ValidCmdLnArgs.Assegna; }
        }

        public bool IsInvioFtp
        {
            get { return m_MainArg == ValidCmdLnArgs.Invioftp; }
        }

        /// <summary>
        /// Set in OnStartup from DRAROTECFileNamesUtility. GetFtpOPACSettingsFileName builds on it.
        /// </summary>
        public string DrarotecProgramDataPath
        {
            get;
            set;
        }
        /// <summary>
        /// Set in OnStartup to the first entry of the Oltre path list that contains
        /// APPSTR_OLTRE_DIR. It stays null when that list is empty. OpenInOltre3D uses it as both
        /// the exe folder and the working directory.
        /// </summary>
        public string OltreFullPath
        {
            get;
            set;
        }
        public string OPACZipFullPathFileName
        {
            get { return m_OPACZipFullPathFileName; }
        }

        /// <summary>
        /// Splits the File argument: for dir\A_B_C.zip this gives dir, and OPACZipFileName gives
        /// A_B_C.zip. Both are passed to UploadFile.
        /// </summary>
        public string OPACZipFileLocalPath
        {
            get { return Path.GetDirectoryName(m_OPACZipFullPathFileName); }
        }

        public string OPACZipFileName
        {
            get { return Path.GetFileName(m_OPACZipFullPathFileName); }
        }

        #endregion Properties

        #region general eventhandler
        /// <summary>
        /// The result of ExecUpdateExeConfig is discarded, so a failed update never stops start-up.
        /// </summary>
        private void UpdateAppConfig()
        {
            ExecUpdateExeConfig();
        }

        /// <summary>
        /// Looks for OPACGalnorenExeConfigUpdate.exe beside this assembly and, if found, runs it
        /// with this process's executable path as its only argument. Returns true when there is
        /// nothing to run, otherwise whatever SystemProcessUtility.StartProcess returns.
        /// </summary>
        private bool ExecUpdateExeConfig()
        {
            bool bRunAsAdmin = false;

            DirectoryInfo dDir = Directory.GetParent(Assembly.GetExecutingAssembly().Location);

            StringBuilder sbPath = new StringBuilder();
            sbPath.Append(dDir.FullName)
                  .Append(@"\")
                  .Append("OPACGalnorenExeConfigUpdate.exe");

            // File.Exists is checked on the bare path, before the quotes are added at the next
            // step.
            if (!File.Exists(sbPath.ToString()))
            {
                // nessunaggiornamento
                return true;
            }

            // Wrapping the exe path and the argument in double quotes keeps paths that contain
            // spaces in one piece on the command line.
            sbPath.Insert(0, @"""").Append(@"""");

            StringBuilder sbArgs = new StringBuilder();

            sbArgs.Append(" ")
                  .Append(@"""")
                  .Append(Process.GetCurrentProcess().MainModule.FileName)
                  .Append(@"""");

            // With bRunAsAdmin false, UseShellExecute is false and stderr is redirected so
            // StartProcess can collect error output. The runas verb below applies only in the
            // shell-execute case, when bRunAsAdmin is true.
            ProcessStartInfo prcsInfo = new ProcessStartInfo()
            {
                FileName = sbPath.ToString(),
                Arguments = sbArgs.ToString(),
                RedirectStandardError = !bRunAsAdmin,
                UseShellExecute = bRunAsAdmin,
                CreateNoWindow = true
            };
            if (bRunAsAdmin)
            {
                prcsInfo.Verb = "runas"; // esegue con privilegi di amministratore
            }

            StringBuilder sbResult = new StringBuilder();

            return SystemProcessUtility.StartProcess(prcsInfo, true, SystemProcessUtility.MessageMode.MESSAGE_BOX_ON_ERROR, sbResult);
        }
        #endregion general eventhandler

        #region OnStartup
        /// <summary>
        /// Contiene lo start up event del applicationSystem 
        /// </summary>
        private void OnStartup(object sender, StartupEventArgs e)
        {
            // Runs before the arguments are read, so the config updater is tried in every mode,
            // even when the arguments then prove invalid.
            UpdateAppConfig();

            int iExitCode = 0;

            // Missing or inconsistent arguments end the run with exit code 0 after the collected
            // reasons are shown.
            if (!ReadStartupArguments(e))
            {
                if (m_sbResMsg.Length > 0)
                {
                    MessageBox.Show(m_sbResMsg.ToString(), App.ThisApp.AssemblyProduct, MessageBoxButton.OK, MessageBoxImage.Information);
                }

                // Shut down the app with exit code
                Shutdown(0); // No error
                return;
            }

            if (IsViewLogMode)
            {
                // ViewExceptionLog's text is shown only when it returns false and has written
                // something.
                if (!ExceptionsLogManager.ViewExceptionLog(m_sbResMsg) && (m_sbResMsg.Length > 0))
                {
                    MessageBox.Show(m_sbResMsg.ToString(), AssemblyProduct, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                Shutdown(0);
                return;
            }

            if (IsCheckServiceMode)
            {
                MessageBox.Show(OPACGalnoren.Properties.Resources.USRMSGTXT_INFO_CHECK_DRAROTEC_OPACWEBSRVC);
                // The proxy's IsReady answer decides which of the two messages follows the first
                // one. This mode ends without any database step.
                if (HANDLEDB.GetServiceProxy().IsReady())
                {
                    MessageBox.Show(OPACGalnoren.Properties.Resources.USRMSGTXT_DRAROTEC_OPACWEBSRVC_ON);
                }
                else
                {
                    MessageBox.Show(OPACGalnoren.Properties.Resources.USRMSGTXT_DRAROTEC_OPACWEBSRVC_OFF);
                }
                Shutdown(0);
                return;
            }

            // Splits the path list on ';' and keeps the first entry containing APPSTR_OLTRE_DIR.
            // Enumerable.First throws InvalidOperationException when the list is non-empty but no
            // entry matches.
            string PATH = GeneralUtility.GetOltreAppPath() as string;
            if (PATH.Length > 0)
            {
                OltreFullPath = PATH.Split(';').First(path => path.Contains(OPACGalnoren.Properties.Resources.APPSTR_OLTRE_DIR));
            }

            // Any message from the lookup lands in m_sbResMsg and is shown at the end.
            DrarotecProgramDataPath = DRAROTECFileNamesUtility.GetDRAROTECProgramDataPathName(m_sbResMsg);

            // bRes gates every following block. Once it is false, only closing the connections,
            // saving changed FTP settings, the final message and the exit remain.
            bool bRes = true;

            // ------------------------------
            // Check o Init Db OPACGalnoren
            HANDLEDB.SetOPACGalnorenDbConnString();

            // Only meaningful after ExistOPACGalnorenDb returns true. If the check is skipped or
            // fails it stays false, so the conversion block below cannot run.
            bool bExistOPACGalnorenDb = false;
            // Invioftp never touches the local database. bExistOPACGalnorenDb stays false, so
            // creation and conversion below are skipped as well.
            if (!IsInvioFtp)
            {
                // With Checkexistdb this check only chooses the exit code. If the check itself
                // fails, iExitCode stays 0 and its message is shown at the end.
                bRes = HANDLEDB.ExistOPACGalnorenDb(ref bExistOPACGalnorenDb
                                                            , m_sbResMsg);
                if (IsCheckExistDbMode)
                {
                    if (bRes)
                    {
                        // Gives int.MaxValue - 2 when the database is there and int.MaxValue - 1
                        // when it is not.
                        iExitCode = bExistOPACGalnorenDb
                                    ? EXIT_CODE_OPACGALNOREN_DB_ESISTE
                                    : EXIT_CODE_OPACGALNOREN_DB_NON_ESISTE;
                    }
                }
            }

            // The database is created whenever it is missing in any mode except Checkexistdb and
            // Invioftp, not only in Initdb mode. Gestione, Scarico, Allinea and Assegna also build
            // it on their first run.
            if (bRes && !bExistOPACGalnorenDb && !IsCheckExistDbMode && !IsInvioFtp)
            {
                // && stops at the first failing step. For example, if InitTabelleOPACGalnorenDb
                // fails, the stored procedures are not created and bRes becomes false.
                bRes = HANDLEDB.CreaOPACGalnorenDb(m_sbResMsg)
                       && HANDLEDB.InitTabelleOPACGalnorenDb(m_sbResMsg)
                       && HANDLEDB.CreaStoredProcOPACGalnorenDb(m_sbResMsg);
                if (bRes)
                {
                    // A database just built is marked as the correct version, and the exit code
                    // reports it as existing.
                    HANDLEDB.StatoOPACGalnorenDb = StatiDb.VersioneCorretta;
                    iExitCode = EXIT_CODE_OPACGALNOREN_DB_ESISTE;
                }
            }

            // Only a database that existed before this run is checked for conversion, since a new
            // one was marked correct above. The single & evaluates both operands but gives the
            // same result as && here.
            if (bRes & bExistOPACGalnorenDb)
            {
                // update Db if required
                HANDLEDB.CheckAndConvertOPACGalnorenDb(true, m_sbResMsg);
                // The wrong-version alert does not clear bRes, so the chosen mode still runs
                // afterwards.
                if (HANDLEDB.StatoOPACGalnorenDb != StatiDb.VersioneCorretta)
                {
                    // inform user for not correct DB version
                    MessageBox.Show(OPACGalnoren.Properties.Resources.USRMSGTXT_ALERT_INVALID_DB_VER, App.ThisApp.AssemblyProduct, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }

            // ---------------
            // Set the license key
            if (bRes && IsGestioneMode)
            {
                // Licenser.LicenseKey is set only in Gestione mode. A LicenseException adds its
                // message and stops all later steps.
                try
                {
                    Licenser.LicenseKey = "XXXXX-XXXXX-XXXXX-XXXX";
                }
                catch (LicenseException ex)
                {
                    m_sbResMsg.Append(ex.Message);
                    bRes = false;
                }
            }

            // ---------------------
            // Check Oltre Webservice
            if (bRes)
            {
                // Only Scarico and Allinea test the network: first general reachability of a
                // public web address, then the remote service proxy.
                if (IsScaricoMode || IsAllineaMode)
                {

                    bRes = NetUtility.CheckConnection(@"https://www.google.com", null, m_sbResMsg);
                    // On failure USRMSGTXT_NETWRKCONN_FAILED is put in front of whatever
                    // CheckConnection already appended.
                    if (!bRes)
                    {
                        m_sbResMsg.Insert(0, OPACGalnoren.Properties.Resources.USRMSGTXT_NETWRKCONN_FAILED + Environment.NewLine);
                    }
                    else
                    {
                        // When the first IsReady call returns false, the proxy is asked again, and
                        // that second answer alone sets bRes.
                        if (!HANDLEDB.GetServiceProxy().IsReady())
                        {
                            bRes = HANDLEDB.GetServiceProxy().IsReady();
                            if (!bRes)
                            {
                                m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_NO_CONN_ON_REMOTE_SRVC);
                            }
                        }
                    }
                }
            }

            // -------------------------
            // Scarico mode

            if (bRes)
            {
                // Scarico and Allinea share this path. IsAllineaMode changes only the question
                // text and the flag passed to DoScarico.
                if (IsScaricoMode || IsAllineaMode)
                {
                    StringBuilder sbRes = new StringBuilder();

                    string strQuesto = OPACGalnoren.Properties.Resources.USRMSGTXT_ASK_CONF_SCARICO;
                    if (IsAllineaMode)
                    {
                        strQuesto = OPACGalnoren.Properties.Resources.USRMSGTXT_ASK_CONF_ALLINEA;
                    }

                    MessageBoxResult eRes = MessageBox.Show(strQuesto
                          , OPACGalnoren.Properties.Resources.APPSTR_TIT_SCARICO
                          , MessageBoxButton.YesNo
                          , MessageBoxImage.Question);

                    // Answering No sets bRes false, so no later step runs and any collected
                    // message is shown with the warning icon.
                    bRes = (eRes == MessageBoxResult.Yes);
                    if (eRes == MessageBoxResult.Yes)
                    {
                        int nBollScaricatiTrast, nBollScaricatiOPAC;
                        nBollScaricatiTrast = nBollScaricatiOPAC = 0;

                        bRes = m_HandleData.DoScarico(IsAllineaMode, out nBollScaricatiTrast, out nBollScaricatiOPAC, m_sbResMsg);

                        if (bRes)
                        {
                            // PARAM1 takes the OPAC count and PARAM2 the transmission count, so 3
                            // OPAC and 2 transmission bollini put 3 and 2 into the
                            // BOLLINI_SCARICATI text. The 'none' text is used only when both
                            // counts are 0.
                            if ((nBollScaricatiTrast > 0) || (nBollScaricatiOPAC > 0))
                            {
                                sbRes.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_BOLLINI_SCARICATI)
                                     .Replace(OPACGalnoren.Properties.Resources.APPSTR_PLACEHOLDER_PARAM1
                                             , nBollScaricatiOPAC.ToString())
                                     .Replace(OPACGalnoren.Properties.Resources.APPSTR_PLACEHOLDER_PARAM2
                                             , nBollScaricatiTrast.ToString());
                            }
                            else
                            {
                                sbRes.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_NONE_BOLLINO_SCARICATO);
                            }
                            MessageBox.Show(sbRes.ToString()
                                      , OPACGalnoren.Properties.Resources.APPSTR_TIT_SCARICO
                                      , MessageBoxButton.OK
                                      , MessageBoxImage.Information);
                        }
                    }
                }
            }

            // -------------------------
            // Assegna mode

            if (bRes && IsAssegnaMode)
            {
                // attiva la connessione per gestire tutti i dati Oltre
                HANDLEDB.SetOltreDbConnString(DbLogIn.AsIsOrDefaultLogInOltreDb);

                // Becomes true only when OPAC is on and the OPAC bollino still needs its authority
                // set. It later decides the special exit code and the transmission state update.
                bool bModeChangeToRicevAuthority = false;

                // Galnoren is loaded first. Because of &&, OPAC is not loaded if the Galnoren
                // load fails.
                bRes = m_HandleData.LoadBollinoByPratica(TipiBollino.Galnoren, m_sbResMsg)
                    && m_HandleData.LoadBollinoByPratica(TipiBollino.OPAC, m_sbResMsg);

                if (bRes)
                {
                    // The list of available OPAC bollini is loaded only when the pratica has no
                    // OPAC bollino or its bollino is not yet definitively assigned.
                    if (!m_HandleData.PraticaHasBollinoOPAC
                        || !m_HandleData.BollinoOPAC.IsAssegnatoDefinitivamente)
                    {
                        bRes = m_HandleData.LoadBolliniOPACDisponibili(m_sbResMsg);
                    }
                }

                if (bRes)
                {
                    // The same rule applies to Galnoren: available bollini are loaded only when
                    // none is attached or the attached one is not definitive.
                    if (!m_HandleData.PraticaHasBollinoGalnoren
                        || !m_HandleData.BollinoGalnoren.IsAssegnatoDefinitivamente)
                    {
                        bRes = m_HandleData.LoadBolliniGalnorenDisponibili(m_sbResMsg);
                    }
                }

                if (bRes)
                {
                    // precondiziona il bollino Galnoren se opac e' disponibile a ricevere authority, OPAC ha priorita; a pari stato sceglie in base al modo
                    bModeChangeToRicevAuthority = m_HandleData.IsOPACOn && m_HandleData.BollinoOPAC.IsAuthorityDaImpostare;
                    if (bModeChangeToRicevAuthority)
                    {
                        // Copies the Galnoren series and number into the OPAC bollino before the
                        // dialog opens, so the link between the two is already set when the user
                        // sees it.
                        m_HandleData.BollinoOPAC.BollSerieGalnoren = m_HandleData.BollinoGalnoren.BollSerie;
                        m_HandleData.BollinoOPAC.BollNrGalnoren = m_HandleData.BollinoGalnoren.BollNumero;
                    }

                    m_HandleData.LoadOltreEntityData(m_sbResMsg);

                    AssegnaWnd assegnaWin = new AssegnaWnd();

                    // The dialog is modal, and nothing is saved unless it closes with DialogResult
                    // true.
                    assegnaWin.ShowDialog();

                    if (assegnaWin.DialogResult == true)
                    {
                        // se cambiata la srie o num assegnazione in 'definitivo' o modo ric auth modifica in assenza in anag
                        // aggiorna la tabella bollini
                        if (m_HandleData.BollinoGalnoren.IsModified || m_HandleData.BollinoOPAC.IsModified)
                        {
                            bRes = m_HandleData.SaveBolliniSelected(m_sbResMsg);

                            if (bRes & bModeChangeToRicevAuthority)
                            {
                                // The exit code is set before UpdateStatiTrasmissioni runs, so it
                                // stays int.MaxValue even if that update fails and bRes turns
                                // false.
                                iExitCode = EXIT_CODE_STATO_OPAC_CHNG_TO_RICEV_AUTHORITY;
                                bRes = HANDLEDB.UpdateStatiTrasmissioni(HandleData.OltreEntityData, m_sbResMsg); // auto commit
                            }
                        }
                    }
                }
            }

            // -------------------------
            // Gestione mode

            if (bRes && IsGestioneMode)
            {
                // LoadBollini must succeed before the window is created; otherwise the mode ends
                // with its message.
                bRes = m_HandleData.LoadBollini(m_sbResMsg);

                if (bRes)
                {
                    GestioneWnd gestionewnd = new GestioneWnd();

                    WindowInteropHelper wndHlpr = new WindowInteropHelper(gestionewnd);
                    // Makes the window that is currently in the foreground the native owner of the
                    // dialog, so the dialog stays above that window.
                    wndHlpr.Owner = Common.PInvoke.PInvokeUser32.GetForegroundWindowHandle();

                    gestionewnd.ShowDialog();

                    if (gestionewnd.DialogResult == true)
                    {
                        // Only changes confirmed with DialogResult true are written, through
                        // SaveBolliniModified.
                        bRes = m_HandleData.SaveBolliniModified(m_sbResMsg);
                    }
                }
            }

            if (bRes && IsInvioFtp)
            {
                // DoInvioFtp sets iExitCode through its out parameter, leaving 0 unless the upload
                // call succeeded.
                bRes = DoInvioFtp(out iExitCode);
            }

            // Both connections are closed in every mode that reaches this point, whichever steps
            // ran or failed.
            HANDLEDB.CloseOPACGalnorenDbConn(true);
            HANDLEDB.CloseOltreDbConn(true);

            // Persists the FTP settings only when they report IsModified. In this file they are
            // loaded only by DoInvioFtp.
            if (HandleData != null
                && HandleData.FtpOPACSettings != null
                && HandleData.FtpOPACSettings.IsModified)
            {
                HandleData.FtpOPACSettings.SaveState(m_sbResMsg);
            }

            // The icon follows the final bRes, so the same collected text shows as information
            // after success and as a warning after any failure.
            if (m_sbResMsg.Length > 0)
            {
                // Note that the first parameter you pass tells it what text to display in the popup window, and the second
                // parameter tells it what title to give the popup window.
                MessageBox.Show(m_sbResMsg.ToString()
                                , App.ThisApp.AssemblyProduct
                                , MessageBoxButton.OK
                                , bRes ? MessageBoxImage.Information : MessageBoxImage.Warning);
            }

            // set Exit Code
            System.Environment.Exit(iExitCode);

            // shutdown this app and runtime
            Shutdown();
        }
        #endregion OnStartup

        #region Evt: DispatcherUnhandledException
        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            // Marking the exception handled stops WPF's default termination, so the log manager
            // can record it and its text can be shown before a normal shutdown.
            e.Handled = true;
            StringBuilder sbResult = new StringBuilder();

            ExceptionsLogManager.ManageUnhandledExceptionOutput(e.Exception, sbResult);

            if (sbResult.Length > 0)
            {
                MessageBox.Show(sbResult.ToString()
                                , AssemblyProduct
                                , MessageBoxButton.OK
                                , MessageBoxImage.Warning);
            }

            // Shut down the app with exit code
            if (App.Current != null)
            {
                Current.Shutdown();
            }
        }
        #endregion Evt: DispatcherUnhandledException
        #region public functions

        /// <summary>
        /// obtain a full path file name for import from configuration file
        /// </summary>
        /// <returns></returns>
        public string GetFtpOPACSettingsFileName()
        {
            // Returns an empty string when DrarotecProgramDataPath is empty or when Path.Combine
            // rejects it, for example because of invalid path characters.
            // FtpOPACSettings.LoadState receives this result as is.
            string strFtpOPACSettingsFileName = string.Empty;

            if (DrarotecProgramDataPath.Length > 0)
            {
                try
                {
                    strFtpOPACSettingsFileName = System.IO.Path.Combine(DrarotecProgramDataPath, OPACGalnoren.Properties.Resources.APPSTR_FTPOPAC_SETTINGS_FILE_NAME);
                }
                catch (ArgumentNullException) { }
                catch (ArgumentException) { }
            }

            return strFtpOPACSettingsFileName;
        }

        // apri Oltre3D
        public bool OpenInOltre3D(string strPraCod, StringBuilder sbResMsg)
        {
            // Stays empty when OltreFullPath is not set, which the next check treats the same as a
            // missing exe.
            string full_path_exe_callable_from_path = string.Empty;
            if (!string.IsNullOrEmpty(OltreFullPath))
            {
                full_path_exe_callable_from_path = System.IO.Path.Combine(OltreFullPath, OPACGalnoren.Properties.Resources.APPSTR_OLTRE_EXE);
            }

            if (full_path_exe_callable_from_path.Length == 0
                || !System.IO.File.Exists(full_path_exe_callable_from_path))
            {
                sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_OLTRE3D_RUN_FAILED).AppendLine()
                        .Append(OPACGalnoren.Properties.Resources.USRMSGTXT_OLTRE3D_RUN_CONDITIONS);

                return false;
            }

            // spawn new process input is pratica relative path (absolute NOT NEEDED)
            ProcessStartInfo PrcsInfo = new ProcessStartInfo(full_path_exe_callable_from_path);

            StringBuilder sbArgs = new StringBuilder();
            // The single argument repeats the pratica code, so for example P1 gives P1.pra.P1.pra.
            sbArgs.Append(strPraCod).Append(@".pra.").Append(strPraCod).Append(@".pra");
            PrcsInfo.Arguments = sbArgs.ToString();

            // configure StartupInfoEx, Path will be modified to Oltre paths
            PrcsInfo.WorkingDirectory = OltreFullPath;

            // aggiusta il path se necessario
            if (PrcsInfo.EnvironmentVariables.ContainsKey("Path") == true)
            {
                // OltreFullPath is appended to Path only when no entry already contains
                // APPSTR_OLTRE_DIR. These environment changes reach the child process only because
                // UseShellExecute is set to false below.
                if (!PrcsInfo.EnvironmentVariables["Path"].Contains(OPACGalnoren.Properties.Resources.APPSTR_OLTRE_DIR))
                {
                    StringBuilder sbRealPath = new StringBuilder(PrcsInfo.EnvironmentVariables["Path"].ToString());
                    sbRealPath.Append(";").Append(OltreFullPath);
                    PrcsInfo.EnvironmentVariables["Path"] = sbRealPath.ToString();
                }
            }
            else
            {
                // When the inherited environment has no Path key, the child's Path is just
                // OltreFullPath.
                PrcsInfo.EnvironmentVariables.Add("Path", OltreFullPath);
            }

            PrcsInfo.RedirectStandardError = true;
            PrcsInfo.UseShellExecute = false;
            PrcsInfo.CreateNoWindow = true;

            // Errors are written into sbResMsg, and on failure USRMSGTXT_OLTRE3D_RUN_FAILED is put
            // in front of them.
            bool bRes = SystemProcessUtility.StartProcess(PrcsInfo, false, SystemProcessUtility.MessageMode.ON_ERROR, sbResMsg);

            if (!bRes)
            {
                sbResMsg.Insert(0, OPACGalnoren.Properties.Resources.USRMSGTXT_OLTRE3D_RUN_FAILED + Environment.NewLine);
            }

            return bRes;
        }

        #region DoInvioFtp
        /// <summary>
        /// do the full job
        /// </summary>
        /// <param name="iExitCode"></param>
        /// <returns></returns>
        private bool DoInvioFtp(out int iExitCode)
        {
            // If the settings dialog is cancelled, the method returns true with exit code 0:
            // nothing is uploaded and no failure is reported.
            iExitCode = 0;
            bool bRes = true;

            // Settings come from the file named by GetFtpOPACSettingsFileName and are stored on
            // HandleData, where the upload below reads host, user, password and folder.
            m_HandleData.FtpOPACSettings = DRAROTEC.OPACGalnoren.Data.FtpOPACSettings.LoadState(GetFtpOPACSettingsFileName(), m_sbResMsg);

            FtpOPACSettingsWnd Ftpassistant = new FtpOPACSettingsWnd();

            Ftpassistant.ShowDialog();
            if (Ftpassistant.DialogResult == true)
            {
                // The wait cursor is reset after the try block, whether it finishes normally or
                // through one of the listed catches.
                Mouse.OverrideCursor = Cursors.Wait;

                // Both lambdas capture the local bRes, so calling either one also sets this
                // method's result to false besides adding text.
                Action<Exception> delegFileLocError = (Exception e) =>
                {
                    bRes = false;
                    m_sbResMsg.Append(e.Message);
                };

                Action<Exception> delegWebSrvcParseError = (Exception e) =>
                {
                    bRes = false;
                    m_sbResMsg.AppendLine()
                              .AppendLine(OPACGalnoren.Properties.Resources.USRMSGTXT_OPAC_WEBSRVC_FAIL)
                              .Append(e.Message);
                };

                try
                {
                    m_ftpDrarotec = new FtpLibrary.FtpClient();

                    m_ftpDrarotec.Host = HandleData.FtpOPACSettings.HostName;
                    m_ftpDrarotec.UserName = HandleData.FtpOPACSettings.UserName;
                    m_ftpDrarotec.Password = HandleData.FtpOPACSettings.Password;
                    // UploadFile takes the remote folder from the settings, then the local
                    // directory and file name split from the File argument.
                    m_ftpDrarotec.UploadFile(HandleData.FtpOPACSettings.FolderPath
                                        , OPACZipFileLocalPath
                                        , OPACZipFileName
                                        , true);

                    // Reached only when UploadFile returns without throwing. The exit code is
                    // fixed here, before the web service answer is checked.
                    iExitCode = EXIT_CODE_SEND_TO_FTP_OK;
                    m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_FTPOPAC_UPLOAD_OK);

                    // An empty URL means the zip name did not split into exactly three fields. In
                    // that case only a failure message is added and bRes stays true.
                    string strUrl = GetWebServiceUrl();
                    if (strUrl.Length > 0)
                    {
                        try
                        {
                            using (XmlTextReader reader = new XmlTextReader(strUrl))
                            {
                                // XmlTextReader downloads the URL itself and refuses DTDs. Both
                                // download and parse errors are caught below.
                                reader.DtdProcessing = DtdProcessing.Prohibit;
                                reader.WhitespaceHandling = WhitespaceHandling.Significant;
                                string strCurrElement = string.Empty;

                                // strCurrElement remembers the last start tag, so each Text node
                                // is matched to the element it sits in. For example, in
                                // <code>x</code> the text x is checked as a CODE value.
                                while (reader.Read())
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        strCurrElement = reader.Name;
                                    }
                                    else
                                    {
                                        // log the info of error or succes returned by OPAC webservice

                                        if (
                                            (reader.NodeType == XmlNodeType.Text)
                                         && (strCurrElement == OPACGalnoren.Properties.Resources.APPSTR_OPAC_WEBSRVC_RESP_XMLNODENAME_CODE)
                                           )
                                        {
                                            // A CODE text equal to the success value ends the loop
                                            // at once. Any other value sets bRes false and records
                                            // the code.
                                            bRes = reader.Value == OPACGalnoren.Properties.Resources.APPSTR_OPAC_WEBSRVC_RESP_XMLNODECODE_SUCCESS;
                                            if (bRes)
                                            {
                                                // l'operazione è andata a buon fine
                                                break;
                                            }

                                            m_sbResMsg.AppendLine()
                                                    .AppendLine(OPACGalnoren.Properties.Resources.USRMSGTXT_OPAC_WEBSRVC_FAIL)
                                                    .Append(OPACGalnoren.Properties.Resources.USRMSGTXT_OPAC_WEBSRVC_RETURN_CODE)
                                                    .Append(reader.Value);
                                        }

                                        // DESC and VER texts are recorded only while bRes is
                                        // false, that is, when they follow a failing CODE. Any
                                        // that come before CODE are skipped, because bRes is still
                                        // true then.
                                        if (!bRes && reader.NodeType == XmlNodeType.Text)
                                        {
                                            if (strCurrElement == OPACGalnoren.Properties.Resources.APPSTR_OPAC_WEBSRVC_RESP_XMLNODENAME_DESC)
                                            {
                                                m_sbResMsg.AppendLine()
                                                        .Append(OPACGalnoren.Properties.Resources.USRMSGTXT_OPAC_WEBSRVC_RETURN_DESC)
                                                        .Append(reader.Value);
                                            }

                                            if (strCurrElement == OPACGalnoren.Properties.Resources.APPSTR_OPAC_WEBSRVC_RESP_XMLNODENAME_VER)
                                            {
                                                m_sbResMsg.AppendLine()
                                                        .Append(OPACGalnoren.Properties.Resources.USRMSGTXT_OPAC_WEBSRVC_RETURN_VER)
                                                        .Append(reader.Value);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (XmlException ex)
                        {
                            // A failure to download or parse the answer marks the run as failed
                            // but keeps the success exit code set after the upload.
                            delegWebSrvcParseError(ex);
                        }
                        catch (WebException ex)
                        {
                            delegWebSrvcParseError(ex);
                        }
                    }
                    else
                    {
                        m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_OPAC_WEBSRVC_FAIL);
                    }
                }
                catch (ArgumentException ex)
                {
                    delegFileLocError(ex);
                }
                catch (FileNotFoundException ex)
                {
                    delegFileLocError(ex);
                }
                catch (DirectoryNotFoundException ex)
                {
                    delegFileLocError(ex);
                }
                catch (IOException ex)
                {
                    delegFileLocError(ex);
                }
                catch (UnauthorizedAccessException ex)
                {
                    delegFileLocError(ex);
                }
                catch (WebException ex)
                {
                    // An FTP WebException counts as a failure unless its Status is Success. The
                    // server's status description is added when the response carries a defined
                    // status code.
                    bRes = (ex.Status == WebExceptionStatus.Success);
                    if (!bRes)
                    {
                        m_sbResMsg.Append(ex.Message);
                        FtpWebResponse FtpResponse = ex.Response as FtpWebResponse;
                        if ((FtpResponse != null) && (FtpResponse.StatusCode != FtpStatusCode.Undefined))
                        {
                            m_sbResMsg.AppendLine().Append(FtpResponse.StatusDescription);
                        }
                    }
                }
                catch (ProtocolViolationException ex)
                {
                    delegFileLocError(ex);
                }
                catch (InvalidOperationException ex)
                {
                    delegFileLocError(ex);
                }
                catch (UriFormatException ex)
                {
                    delegFileLocError(ex);
                }

                Mouse.OverrideCursor = null;
            }


            return bRes;
        }
        #endregion does

        #region CallWebServiceOPAC
        /// <summary>
        /// builda la url in base alle info delle impostazioni ftp e al nome del file upload
        /// </summary>
        /// <returns></returns>
        private string GetWebServiceUrl()
        {
            // Builds <URL>?<AGENT>=A;<RECORD>=B;<TIME>=C from the resource strings and the three
            // fields of A_B_C.zip, joining the parameters with ';'.
            string strPIva, strAnnoNumPrev, strTimeStamp;

            StringBuilder sbUrl = new StringBuilder();

            if (ParseUploadIds(out strPIva, out strAnnoNumPrev, out strTimeStamp))
            {
                sbUrl.Append(OPACGalnoren.Properties.Resources.APPSTR_OPAC_WEBSRVC_DATA_PROCESSOR_URL).Append(@"?")
                     .Append(OPACGalnoren.Properties.Resources.APPSTR_OPAC_WEBSRVC_DATA_PROCESSOR_PARAM_AGENT).Append(@"=").Append(strPIva).Append(@";")
                     .Append(OPACGalnoren.Properties.Resources.APPSTR_OPAC_WEBSRVC_DATA_PROCESSOR_PARAM_RECORD).Append(@"=").Append(strAnnoNumPrev).Append(@";")
                     .Append(OPACGalnoren.Properties.Resources.APPSTR_OPAC_WEBSRVC_DATA_PROCESSOR_PARAM_TIME).Append(@"=").Append(strTimeStamp);
            }
            // Returns an empty string when ParseUploadIds fails.
            return sbUrl.ToString();
        }
        /// <summary>
        /// builda la url in base alle info
        /// </summary>
        /// <returns></returns>
        private bool ParseUploadIds(out string sPIva, out string sAnnoNumPrev, out string sTimeStamp)
        {
            sPIva = "";
            sAnnoNumPrev = "";
            sTimeStamp = "";

            // A_B_C.zip gives A, B and C. A_B.zip or A_B_C_D.zip fail the three-part check and
            // leave all three outputs empty.
            string[] strOPACZipPartIds = System.IO.Path.GetFileNameWithoutExtension(OPACZipFileName).Split('_');

            bool bRes = strOPACZipPartIds.Length == 3;
            if (bRes)
            {
                sPIva = strOPACZipPartIds[0];
                sAnnoNumPrev = strOPACZipPartIds[1];
                sTimeStamp = strOPACZipPartIds[2];
            }

            return bRes;
        }

        #endregion CallWebServiceOPAC
        #endregion public functions
        #region private functions
        /// <summary>
        /// Legge e spezza i parametri di ingresso in input e ne compila le proprieta correlate trovate
        /// </summary>
        /// <param name="e">e che contiene l'array dei parametri</param>
        /// <returns>true or false</returns>
        private bool ReadStartupArguments(StartupEventArgs e)
        {
            // No arguments at all is a failure. At the end of this method the same NO_PARAMETERS
            // text introduces a list of missing names; here no list follows, so its ':' becomes
            // '.'.
            bool bRes = (e.Args.Length > 0);
            if (!bRes)
            {
                m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_NO_PARAMETERS
                                     .Replace(@":", @"."));
                return bRes;
            }

            // Starts with all seven modes and every value argument. The chosen mode removes
            // itself, the other modes and the values it does not need, and each value argument
            // removes itself once given. Whatever is left is reported as missing, so with no mode
            // argument all seven modes are listed.
            List<ValidCmdLnArgs> RequiredArgs = new List<ValidCmdLnArgs>()
            {
                ValidCmdLnArgs.Initdb
                ,ValidCmdLnArgs.Checkexistdb
                ,ValidCmdLnArgs.Gestione
                ,ValidCmdLnArgs.Scarico
                ,ValidCmdLnArgs.Assegna
                ,ValidCmdLnArgs.Allinea
                ,ValidCmdLnArgs.Invioftp
                ,ValidCmdLnArgs.Datasource
                ,ValidCmdLnArgs.Initialcatalog
                ,ValidCmdLnArgs.Userid
                ,ValidCmdLnArgs.Password
                ,ValidCmdLnArgs.Pracod
                ,ValidCmdLnArgs.Carpiva
                ,ValidCmdLnArgs.Carcoduesse
                ,ValidCmdLnArgs.File
            };

            foreach (string strArg in e.Args)
            {
                // splitta per tag di parametro e argomento
                List<string> _args = strArg.Split(new char[] { '=' })
                                .Select(par => par.Trim()).ToList();

                // verifica la presenza di un '=' nell'argomento
                if (_args.Count > 2)
                {
                    // With more than one '=' the argument is split only at the first one, so the
                    // value keeps its own '='. For password=a=b (length 12), the first '=' is at
                    // 8, iArgLeng = 12 - 9 = 3, and the value is a=b. These two parts are not
                    // trimmed, unlike the normal split.
                    int iFstAfEq = strArg.IndexOf('=');
                    _args.Clear();
                    _args.Add(strArg.Substring(0, iFstAfEq));

                    int iArgLeng = strArg.Length - (iFstAfEq + 1);
                    if (strArg.Length > iArgLeng)
                    {
                        _args.Add(strArg.Substring(iFstAfEq + 1, iArgLeng));
                    }
                }

                string strTmpParam = String.Empty;
                string strTmpValue = String.Empty;

                // Only the first two parts are used: part 0 is the tag and part 1 the value. An
                // argument without '=' leaves the value empty, which every value case below
                // ignores.
                for (int i = 0; i < _args.Count; i++)
                {
                    if (i == 0)
                    {
                        strTmpParam = (_args.ElementAt(i)).
                            ToFirstCapitolLetter();
                    }
                    else if (i == 1)
                    {
                        strTmpValue = _args.ElementAt(i);
                    }
                }

                // Unknown tags stay NonValido and, like NonImpostato, match no case below, so they
                // are ignored without any message.
                ValidCmdLnArgs res = ValidCmdLnArgs.NonValido;

                // verifica se presente nel enum prop
                object objEnum = Common.Sys.Convert.StringToEnum(typeof(ValidCmdLnArgs), strTmpParam);
                if (objEnum != null)
                {
                    res = (ValidCmdLnArgs)objEnum;
                }

                switch (res)
                {
                    case ValidCmdLnArgs.Log:
                        {
                            // Log and Checkservice clear RequiredArgs completely, so they need no
                            // other argument.
                            if (this.IsMainArgNonImpostato)
                            {
                                m_MainArg = res;
                                RequiredArgs.Clear();
                            }
                            else
                            {
                                // errore: comando con flag sia CheckConn e Init
                                bRes = false;
                                // A second mode argument of any kind fails here, but the loop goes
                                // on, so later value arguments are still stored and missing ones
                                // still listed.
                                m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI);
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Checkservice:
                        {
                            if (this.IsMainArgNonImpostato)
                            {
                                m_MainArg = res;
                                RequiredArgs.Clear();
                            }
                            else
                            {
                                // errore: comando con flag sia CheckConn e Init
                                bRes = false;
                                m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI);
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Initdb:
                        {
                            // After this, Initdb still requires Datasource, Userid and Password.
                            if (this.IsMainArgNonImpostato)
                            {
                                m_MainArg = res;
                                RequiredArgs.Remove(res);
                                RequiredArgs.Remove(ValidCmdLnArgs.Initialcatalog);
                                RequiredArgs.Remove(ValidCmdLnArgs.Carpiva);
                                RequiredArgs.Remove(ValidCmdLnArgs.Carcoduesse);
                                RequiredArgs.Remove(ValidCmdLnArgs.Pracod);
                                RequiredArgs.Remove(ValidCmdLnArgs.Checkexistdb);
                                RequiredArgs.Remove(ValidCmdLnArgs.Gestione);
                                RequiredArgs.Remove(ValidCmdLnArgs.Assegna);
                                RequiredArgs.Remove(ValidCmdLnArgs.Scarico);
                                RequiredArgs.Remove(ValidCmdLnArgs.Allinea);
                                RequiredArgs.Remove(ValidCmdLnArgs.Invioftp);
                                RequiredArgs.Remove(ValidCmdLnArgs.File);
                            }
                            else
                            {
                                // errore: comando con flag sia CheckConn e Init
                                bRes = false;
                                m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI);
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Checkexistdb:
                        {
                            // After this, Checkexistdb still requires only Datasource.
                            if (this.IsMainArgNonImpostato)
                            {
                                m_MainArg = res;
                                RequiredArgs.Remove(res);
                                RequiredArgs.Remove(ValidCmdLnArgs.Initialcatalog);
                                RequiredArgs.Remove(ValidCmdLnArgs.Userid);
                                RequiredArgs.Remove(ValidCmdLnArgs.Password);
                                RequiredArgs.Remove(ValidCmdLnArgs.Carpiva);
                                RequiredArgs.Remove(ValidCmdLnArgs.Carcoduesse);
                                RequiredArgs.Remove(ValidCmdLnArgs.Pracod);
                                RequiredArgs.Remove(ValidCmdLnArgs.Initdb);
                                RequiredArgs.Remove(ValidCmdLnArgs.Gestione);
                                RequiredArgs.Remove(ValidCmdLnArgs.Assegna);
                                RequiredArgs.Remove(ValidCmdLnArgs.Scarico);
                                RequiredArgs.Remove(ValidCmdLnArgs.Allinea);
                                RequiredArgs.Remove(ValidCmdLnArgs.Invioftp);
                                RequiredArgs.Remove(ValidCmdLnArgs.File);
                            }
                            else
                            {
                                // errore: comando con flag sia CheckConn e Init
                                bRes = false;
                                m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI);
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Gestione:
                        {
                            // After this, Gestione still requires only Datasource.
                            if (this.IsMainArgNonImpostato)
                            {
                                m_MainArg = res;
                                RequiredArgs.Remove(res);
                                RequiredArgs.Remove(ValidCmdLnArgs.Initialcatalog);
                                RequiredArgs.Remove(ValidCmdLnArgs.Userid);
                                RequiredArgs.Remove(ValidCmdLnArgs.Password);
                                RequiredArgs.Remove(ValidCmdLnArgs.Carpiva);
                                RequiredArgs.Remove(ValidCmdLnArgs.Carcoduesse);
                                RequiredArgs.Remove(ValidCmdLnArgs.Pracod);
                                RequiredArgs.Remove(ValidCmdLnArgs.Assegna);
                                RequiredArgs.Remove(ValidCmdLnArgs.Scarico);
                                RequiredArgs.Remove(ValidCmdLnArgs.Allinea);
                                RequiredArgs.Remove(ValidCmdLnArgs.Initdb);
                                RequiredArgs.Remove(ValidCmdLnArgs.Checkexistdb);
                                RequiredArgs.Remove(ValidCmdLnArgs.Invioftp);
                                RequiredArgs.Remove(ValidCmdLnArgs.File);
                            }
                            else
                            {
                                // errore: comando con flag sia CheckConn e Init
                                bRes = false;
                                m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI);
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Scarico:
                        {
                            // After this, Scarico still requires Datasource and one of Carpiva or
                            // Carcoduesse.
                            if (this.IsMainArgNonImpostato)
                            {
                                m_MainArg = res;
                                RequiredArgs.Remove(res);
                                RequiredArgs.Remove(ValidCmdLnArgs.Initialcatalog);
                                RequiredArgs.Remove(ValidCmdLnArgs.Userid);
                                RequiredArgs.Remove(ValidCmdLnArgs.Password);
                                RequiredArgs.Remove(ValidCmdLnArgs.Pracod);
                                RequiredArgs.Remove(ValidCmdLnArgs.Assegna);
                                RequiredArgs.Remove(ValidCmdLnArgs.Gestione);
                                RequiredArgs.Remove(ValidCmdLnArgs.Allinea);
                                RequiredArgs.Remove(ValidCmdLnArgs.Initdb);
                                RequiredArgs.Remove(ValidCmdLnArgs.Checkexistdb);
                                RequiredArgs.Remove(ValidCmdLnArgs.Invioftp);
                                RequiredArgs.Remove(ValidCmdLnArgs.File);
                            }
                            else
                            {
                                // errore: comando con flag sia CheckConn e Init
                                bRes = false;
                                m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI);
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Allinea:
                        {
                            // After this, Allinea has the same requirements as Scarico: Datasource
                            // and one of Carpiva or Carcoduesse.
                            if (this.IsMainArgNonImpostato)
                            {
                                m_MainArg = res;
                                RequiredArgs.Remove(res);
                                RequiredArgs.Remove(ValidCmdLnArgs.Initialcatalog);
                                RequiredArgs.Remove(ValidCmdLnArgs.Userid);
                                RequiredArgs.Remove(ValidCmdLnArgs.Password);
                                RequiredArgs.Remove(ValidCmdLnArgs.Pracod);
                                RequiredArgs.Remove(ValidCmdLnArgs.Assegna);
                                RequiredArgs.Remove(ValidCmdLnArgs.Gestione);
                                RequiredArgs.Remove(ValidCmdLnArgs.Scarico);
                                RequiredArgs.Remove(ValidCmdLnArgs.Initdb);
                                RequiredArgs.Remove(ValidCmdLnArgs.Checkexistdb);
                                RequiredArgs.Remove(ValidCmdLnArgs.Invioftp);
                                RequiredArgs.Remove(ValidCmdLnArgs.File);
                            }
                            else
                            {
                                // errore: comando con flag sia CheckConn e Init
                                bRes = false;
                                m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI);
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Assegna:
                        {
                            // After this, Assegna still requires Datasource, Initialcatalog,
                            // Userid, Password and Pracod.
                            if (this.IsMainArgNonImpostato)
                            {
                                m_MainArg = res;
                                RequiredArgs.Remove(res);

                                RequiredArgs.Remove(ValidCmdLnArgs.Carpiva);
                                RequiredArgs.Remove(ValidCmdLnArgs.Carcoduesse);
                                RequiredArgs.Remove(ValidCmdLnArgs.Scarico);
                                RequiredArgs.Remove(ValidCmdLnArgs.Allinea);
                                RequiredArgs.Remove(ValidCmdLnArgs.Gestione);
                                RequiredArgs.Remove(ValidCmdLnArgs.Initdb);
                                RequiredArgs.Remove(ValidCmdLnArgs.Checkexistdb);
                                RequiredArgs.Remove(ValidCmdLnArgs.Invioftp);
                                RequiredArgs.Remove(ValidCmdLnArgs.File);
                            }
                            else
                            {
                                // errore: comando con flag sia CheckConn e Init
                                bRes = false;
                                m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI);
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Invioftp:
                        {
                            // After this, Invioftp still requires only File.
                            if (this.IsMainArgNonImpostato)
                            {
                                m_MainArg = res;
                                RequiredArgs.Remove(res);
                                RequiredArgs.Remove(ValidCmdLnArgs.Datasource);
                                RequiredArgs.Remove(ValidCmdLnArgs.Initialcatalog);
                                RequiredArgs.Remove(ValidCmdLnArgs.Userid);
                                RequiredArgs.Remove(ValidCmdLnArgs.Password);
                                RequiredArgs.Remove(ValidCmdLnArgs.Carpiva);
                                RequiredArgs.Remove(ValidCmdLnArgs.Carcoduesse);
                                RequiredArgs.Remove(ValidCmdLnArgs.Pracod);
                                RequiredArgs.Remove(ValidCmdLnArgs.Checkexistdb);
                                RequiredArgs.Remove(ValidCmdLnArgs.Gestione);
                                RequiredArgs.Remove(ValidCmdLnArgs.Assegna);
                                RequiredArgs.Remove(ValidCmdLnArgs.Scarico);
                                RequiredArgs.Remove(ValidCmdLnArgs.Allinea);
                                RequiredArgs.Remove(ValidCmdLnArgs.Initdb);
                            }
                            else
                            {
                                // errore: comando con flag sia CheckConn e Init
                                bRes = false;
                                m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI);
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Datasource:
                        {
                            //se non presente salto
                            if (strTmpValue.Length > 0)
                            {
                                // Datasource is written to both connection strings;
                                // Initialcatalog, Userid and Password below go only to the Oltre
                                // one.
                                RequiredArgs.Remove(res);

                                HANDLEDB.OPACGalnorenDbConnString.DataSource = strTmpValue;
                                HANDLEDB.OltreConnString.DataSource = strTmpValue;
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Initialcatalog:
                        {
                            //se non presente salto
                            if (strTmpValue.Length > 0)
                            {
                                RequiredArgs.Remove(res);
                                HANDLEDB.OltreConnString.InitialCatalog = strTmpValue;
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Userid:
                        {
                            //se non presente salto
                            if (strTmpValue.Length > 0)
                            {
                                RequiredArgs.Remove(res);
                                HANDLEDB.OltreConnString.UserID = strTmpValue;
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Password:
                        {
                            //se non presente salto
                            if (strTmpValue.Length > 0)
                            {
                                RequiredArgs.Remove(res);

                                // IsInitDbMode is tested while the arguments are still being read.
                                // The password is XOR-decoded only if initdb came earlier on the
                                // command line; if initdb comes after it, the value is used as
                                // given.
                                if (IsInitDbMode)
                                {
                                    HANDLEDB.OltreConnString.Password = Xor.XorDecode(strTmpValue, "<xor-key>");
                                }
                                else
                                {
                                    HANDLEDB.OltreConnString.Password = strTmpValue;
                                }
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Pracod:
                        {
                            //se non presente salto
                            if (strTmpValue.Length > 0)
                            {
                                RequiredArgs.Remove(res);
                                m_HandleData.OltreEntityData.PraCod = strTmpValue;
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Carpiva:
                        {
                            //se non presente salto
                            if (strTmpValue.Length > 0)
                            {
                                // Carpiva and Carcoduesse satisfy each other: giving either one
                                // removes both from RequiredArgs. A non-numeric value still counts
                                // as given and only leaves CarPiva unchanged.
                                RequiredArgs.Remove(res);
                                RequiredArgs.Remove(ValidCmdLnArgs.Carcoduesse);

                                long nCarPIva = 0;
                                if (long.TryParse(strTmpValue, out nCarPIva))
                                {
                                    m_HandleData.OltreEntityData.CarPiva = nCarPIva;
                                }
                            }
                            break;
                        }
                    case ValidCmdLnArgs.Carcoduesse:
                        {
                            //se non presente salto
                            if (strTmpValue.Length > 0)
                            {
                                RequiredArgs.Remove(res);
                                RequiredArgs.Remove(ValidCmdLnArgs.Carpiva);

                                int nCarCodDrarotec = 0;
                                // The value is parsed as int here, unlike the long used for
                                // Carpiva. A value outside the int range fails TryParse and is not
                                // stored, although the requirement is already met.
                                if (int.TryParse(strTmpValue, out nCarCodDrarotec))
                                {
                                    m_HandleData.OltreEntityData.CarCodDrarotec = nCarCodDrarotec;
                                }
                            }
                            break;
                        }
                    case ValidCmdLnArgs.File:
                        {
                            if (strTmpValue.Length > 0)
                            {
                                RequiredArgs.Remove(res);
                                // Full path of the zip to upload, read through the OPACZip...
                                // properties.
                                m_OPACZipFullPathFileName = strTmpValue;
                            }
                            break;
                        }
                }
            }

            // verifica se esiste almeno un RequiredArgs rimanente
            if (RequiredArgs.Count > 0)
            {
                // Missing arguments are listed one per line under NO_PARAMETERS. For example,
                // scarico with carpiva but no datasource adds the line "- Datasource".
                bRes = false;
                m_sbResMsg.Append(OPACGalnoren.Properties.Resources.USRMSGTXT_NO_PARAMETERS).AppendLine();
                foreach (ValidCmdLnArgs argname in RequiredArgs)
                {
                    m_sbResMsg.Append(@"- ").Append(argname.ToString()).AppendLine();
                }
            }
            return bRes;
        }

        #endregion private functions
    }
}
