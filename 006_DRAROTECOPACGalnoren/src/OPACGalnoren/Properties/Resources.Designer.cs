namespace OPACGalnoren.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate, e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Restituisce la cache di istanze ResourceManager usata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OPACGalnoren.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string APPLBL_NR_BOLLINI {
            get {
                return ResourceManager.GetString("APPLBL_NR_BOLLINI", resourceCulture);
            }
        }
        
        public static string APPSTR_APP_CONFIG_SYSTEM_NET_SECTIONGROUP_NAME {
            get {
                return ResourceManager.GetString("APPSTR_APP_CONFIG_SYSTEM_NET_SECTIONGROUP_NAME", resourceCulture);
            }
        }
        
        public static string APPSTR_BOLL_ASSEGNATO_DEFIN {
            get {
                return ResourceManager.GetString("APPSTR_BOLL_ASSEGNATO_DEFIN", resourceCulture);
            }
        }
        
        public static string APPSTR_BOLL_NON_ASSEGNATO_DEFIN {
            get {
                return ResourceManager.GetString("APPSTR_BOLL_NON_ASSEGNATO_DEFIN", resourceCulture);
            }
        }
        
        public static string APPSTR_BOLLINI_SETTINGS_FILE_NAME {
            get {
                return ResourceManager.GetString("APPSTR_BOLLINI_SETTINGS_FILE_NAME", resourceCulture);
            }
        }
        
        public static string APPSTR_CONFIG_KEY_ENDPOINT_ADDRESS {
            get {
                return ResourceManager.GetString("APPSTR_CONFIG_KEY_ENDPOINT_ADDRESS", resourceCulture);
            }
        }
        
        public static string APPSTR_CREASP_OPACGALNORENDB_SCRIPTFILENAME {
            get {
                return ResourceManager.GetString("APPSTR_CREASP_OPACGALNORENDB_SCRIPTFILENAME", resourceCulture);
            }
        }
        
        public static string APPSTR_DESCR_NR_AUTH_DA_IMPOSTARE {
            get {
                return ResourceManager.GetString("APPSTR_DESCR_NR_AUTH_DA_IMPOSTARE", resourceCulture);
            }
        }
        
        public static string APPSTR_DESCR_NR_AUTH_NON_IMPOSTATO {
            get {
                return ResourceManager.GetString("APPSTR_DESCR_NR_AUTH_NON_IMPOSTATO", resourceCulture);
            }
        }
        
        public static string APPSTR_FTPOPAC_DEFAULT_PASSWORD {
            get {
                return ResourceManager.GetString("APPSTR_FTPOPAC_DEFAULT_PASSWORD", resourceCulture);
            }
        }
        
        public static string APPSTR_FTPOPAC_DEFAULT_USERNAME {
            get {
                return ResourceManager.GetString("APPSTR_FTPOPAC_DEFAULT_USERNAME", resourceCulture);
            }
        }
        
        public static string APPSTR_FTPOPAC_FOLDER_PATH {
            get {
                return ResourceManager.GetString("APPSTR_FTPOPAC_FOLDER_PATH", resourceCulture);
            }
        }
        
        public static string APPSTR_FTPOPAC_HOSTNAME {
            get {
                return ResourceManager.GetString("APPSTR_FTPOPAC_HOSTNAME", resourceCulture);
            }
        }
        
        public static string APPSTR_FTPOPAC_SETTINGS_FILE_NAME {
            get {
                return ResourceManager.GetString("APPSTR_FTPOPAC_SETTINGS_FILE_NAME", resourceCulture);
            }
        }
        
        public static string APPSTR_INITTAB_OPACGALNORENDB_SCRIPTFILENAME {
            get {
                return ResourceManager.GetString("APPSTR_INITTAB_OPACGALNORENDB_SCRIPTFILENAME", resourceCulture);
            }
        }
        
        public static string APPSTR_INVALID_VALUE {
            get {
                return ResourceManager.GetString("APPSTR_INVALID_VALUE", resourceCulture);
            }
        }
        
        public static string APPSTR_OLTRE_DIR {
            get {
                return ResourceManager.GetString("APPSTR_OLTRE_DIR", resourceCulture);
            }
        }
        
        public static string APPSTR_OLTRE_EXE {
            get {
                return ResourceManager.GetString("APPSTR_OLTRE_EXE", resourceCulture);
            }
        }
        
        public static string APPSTR_OPAC_WEBSRVC_DATA_PROCESSOR_PARAM_AGENT {
            get {
                return ResourceManager.GetString("APPSTR_OPAC_WEBSRVC_DATA_PROCESSOR_PARAM_AGENT", resourceCulture);
            }
        }
        
        public static string APPSTR_OPAC_WEBSRVC_DATA_PROCESSOR_PARAM_RECORD {
            get {
                return ResourceManager.GetString("APPSTR_OPAC_WEBSRVC_DATA_PROCESSOR_PARAM_RECORD", resourceCulture);
            }
        }
        
        public static string APPSTR_OPAC_WEBSRVC_DATA_PROCESSOR_PARAM_TIME {
            get {
                return ResourceManager.GetString("APPSTR_OPAC_WEBSRVC_DATA_PROCESSOR_PARAM_TIME", resourceCulture);
            }
        }
        
        public static string APPSTR_OPAC_WEBSRVC_DATA_PROCESSOR_URL {
            get {
                return ResourceManager.GetString("APPSTR_OPAC_WEBSRVC_DATA_PROCESSOR_URL", resourceCulture);
            }
        }
        
        public static string APPSTR_OPAC_WEBSRVC_RESP_XMLNODECODE_SUCCESS {
            get {
                return ResourceManager.GetString("APPSTR_OPAC_WEBSRVC_RESP_XMLNODECODE_SUCCESS", resourceCulture);
            }
        }
        
        public static string APPSTR_OPAC_WEBSRVC_RESP_XMLNODENAME_CODE {
            get {
                return ResourceManager.GetString("APPSTR_OPAC_WEBSRVC_RESP_XMLNODENAME_CODE", resourceCulture);
            }
        }
        
        public static string APPSTR_OPAC_WEBSRVC_RESP_XMLNODENAME_DESC {
            get {
                return ResourceManager.GetString("APPSTR_OPAC_WEBSRVC_RESP_XMLNODENAME_DESC", resourceCulture);
            }
        }
        
        public static string APPSTR_OPAC_WEBSRVC_RESP_XMLNODENAME_VER {
            get {
                return ResourceManager.GetString("APPSTR_OPAC_WEBSRVC_RESP_XMLNODENAME_VER", resourceCulture);
            }
        }
        
        public static string APPSTR_PLACEHOLDER_PARAM1 {
            get {
                return ResourceManager.GetString("APPSTR_PLACEHOLDER_PARAM1", resourceCulture);
            }
        }
        
        public static string APPSTR_PLACEHOLDER_PARAM2 {
            get {
                return ResourceManager.GetString("APPSTR_PLACEHOLDER_PARAM2", resourceCulture);
            }
        }
        
        public static string APPSTR_TIP_INVALID_AUTHORITY {
            get {
                return ResourceManager.GetString("APPSTR_TIP_INVALID_AUTHORITY", resourceCulture);
            }
        }
        
        public static string APPSTR_TIT_SCARICO {
            get {
                return ResourceManager.GetString("APPSTR_TIT_SCARICO", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_ALERT_INVALID_DB_VER {
            get {
                return ResourceManager.GetString("USRMSGTXT_ALERT_INVALID_DB_VER", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_APP_CONFIG_IO_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_APP_CONFIG_IO_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_ASK_CONF_ALLINEA {
            get {
                return ResourceManager.GetString("USRMSGTXT_ASK_CONF_ALLINEA", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_ASK_CONF_SCARICO {
            get {
                return ResourceManager.GetString("USRMSGTXT_ASK_CONF_SCARICO", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_BOLLINI_GIA_SCARICATI {
            get {
                return ResourceManager.GetString("USRMSGTXT_BOLLINI_GIA_SCARICATI", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_BOLLINI_SCARICATI {
            get {
                return ResourceManager.GetString("USRMSGTXT_BOLLINI_SCARICATI", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_CLOSE_APP_BEFORE_CONV {
            get {
                return ResourceManager.GetString("USRMSGTXT_CLOSE_APP_BEFORE_CONV", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_CONF_CONV_OPACGALNORENDB {
            get {
                return ResourceManager.GetString("USRMSGTXT_CONF_CONV_OPACGALNORENDB", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_CONF_OPEN_PRA_IN_OLTRE3D {
            get {
                return ResourceManager.GetString("USRMSGTXT_CONF_OPEN_PRA_IN_OLTRE3D", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_CONN_STR_ERR {
            get {
                return ResourceManager.GetString("USRMSGTXT_CONN_STR_ERR", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_CONVDB_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_CONVDB_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_DB_CONV_OK {
            get {
                return ResourceManager.GetString("USRMSGTXT_DB_CONV_OK", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_DB_VER_NON_LEGGIBILE {
            get {
                return ResourceManager.GetString("USRMSGTXT_DB_VER_NON_LEGGIBILE", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_DB_VER_PIU_RECENTE {
            get {
                return ResourceManager.GetString("USRMSGTXT_DB_VER_PIU_RECENTE", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_DETTAGLIO {
            get {
                return ResourceManager.GetString("USRMSGTXT_DETTAGLIO", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI {
            get {
                return ResourceManager.GetString("USRMSGTXT_ERR_CMDLN_ARGS_INCOERENTI", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_FTPOPAC_UPLOAD_OK {
            get {
                return ResourceManager.GetString("USRMSGTXT_FTPOPAC_UPLOAD_OK", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_GIA_SALVATO_DA_ALTRO_UT {
            get {
                return ResourceManager.GetString("USRMSGTXT_GIA_SALVATO_DA_ALTRO_UT", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_INFO_CHECK_DRAROTEC_OPACWEBSRVC {
            get {
                return ResourceManager.GetString("USRMSGTXT_INFO_CHECK_DRAROTEC_OPACWEBSRVC", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_INIT_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_INIT_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_INVALID_PARAMETER {
            get {
                return ResourceManager.GetString("USRMSGTXT_INVALID_PARAMETER", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_LOAD_DG_USERSETTINGS_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_LOAD_DG_USERSETTINGS_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_MEM_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_MEM_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_MEM_OK {
            get {
                return ResourceManager.GetString("USRMSGTXT_MEM_OK", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_NETWRKCONN_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_NETWRKCONN_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_NO_CONN_ON_REMOTE_SRVC {
            get {
                return ResourceManager.GetString("USRMSGTXT_NO_CONN_ON_REMOTE_SRVC", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_NO_LOAD_BOLLINI {
            get {
                return ResourceManager.GetString("USRMSGTXT_NO_LOAD_BOLLINI", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_NO_LOAD_OLTRE3D_DATA {
            get {
                return ResourceManager.GetString("USRMSGTXT_NO_LOAD_OLTRE3D_DATA", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_NO_PARAMETERS {
            get {
                return ResourceManager.GetString("USRMSGTXT_NO_PARAMETERS", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_NONE_BOLLINO_SCARICATO {
            get {
                return ResourceManager.GetString("USRMSGTXT_NONE_BOLLINO_SCARICATO", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_NONE_PRA_OPENED {
            get {
                return ResourceManager.GetString("USRMSGTXT_NONE_PRA_OPENED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_OLTRE3D_RUN_CONDITIONS {
            get {
                return ResourceManager.GetString("USRMSGTXT_OLTRE3D_RUN_CONDITIONS", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_OLTRE3D_RUN_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_OLTRE3D_RUN_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_OPAC_WEBSRVC_FAIL {
            get {
                return ResourceManager.GetString("USRMSGTXT_OPAC_WEBSRVC_FAIL", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_OPAC_WEBSRVC_RETURN_CODE {
            get {
                return ResourceManager.GetString("USRMSGTXT_OPAC_WEBSRVC_RETURN_CODE", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_OPAC_WEBSRVC_RETURN_DESC {
            get {
                return ResourceManager.GetString("USRMSGTXT_OPAC_WEBSRVC_RETURN_DESC", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_OPAC_WEBSRVC_RETURN_VER {
            get {
                return ResourceManager.GetString("USRMSGTXT_OPAC_WEBSRVC_RETURN_VER", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_OPENOLTREDBCONN_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_OPENOLTREDBCONN_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_OPENOPACGALNORENDBCONN_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_OPENOPACGALNORENDBCONN_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_OPENOPACGALNORENDBCONN_ONUESSE_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_OPENOPACGALNORENDBCONN_ONUESSE_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_OPENSYSDBCONN_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_OPENSYSDBCONN_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_READ_DB_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_READ_DB_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_READ_DB_OLTRE3D_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_READ_DB_OLTRE3D_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_SAVE_DG_USERSETTINGS_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_SAVE_DG_USERSETTINGS_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_SCARICO_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_SCARICO_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_DRAROTEC_OPACWEBSRVC_OFF {
            get {
                return ResourceManager.GetString("USRMSGTXT_DRAROTEC_OPACWEBSRVC_OFF", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_DRAROTEC_OPACWEBSRVC_ON {
            get {
                return ResourceManager.GetString("USRMSGTXT_DRAROTEC_OPACWEBSRVC_ON", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_UNHANDLED_EXC {
            get {
                return ResourceManager.GetString("USRMSGTXT_UNHANDLED_EXC", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_UPD_LOCK_DOC_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_UPD_LOCK_DOC_FAILED", resourceCulture);
            }
        }
        
        public static string USRMSGTXT_UPD_STATOTRASM_FAILED {
            get {
                return ResourceManager.GetString("USRMSGTXT_UPD_STATOTRASM_FAILED", resourceCulture);
            }
        }
    }
}
