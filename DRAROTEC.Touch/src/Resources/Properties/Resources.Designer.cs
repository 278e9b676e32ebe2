namespace DRAROTEC.Touch.Resources.Properties {
    using System;

    /// <summary>
    /// Messages shown to the user, from Resources.resx.
    /// </summary>
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DRAROTEC.Touch.Resources.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>
        /// Il servizio licenze UsSS installato è di una versione precedente: aggiornarlo per usare la chiave software.
        /// </summary>
        public static string USRMSGTXT_SOFTKEY_USSS_OLD => ResourceManager.GetString("USRMSGTXT_SOFTKEY_USSS_OLD", resourceCulture);

        /// <summary>
        /// Licenza software non concessa dal servizio licenze (codice {0}).
        /// </summary>
        public static string USRMSGTXT_SOFTKEY_NON_CONCESSA => ResourceManager.GetString("USRMSGTXT_SOFTKEY_NON_CONCESSA", resourceCulture);

        /// <summary>
        /// Licenza software non verificata: nessuna risposta dal servizio licenze.
        /// </summary>
        public static string USRMSGTXT_SOFTKEY_NESSUNA_RISPOSTA => ResourceManager.GetString("USRMSGTXT_SOFTKEY_NESSUNA_RISPOSTA", resourceCulture);

        /// <summary>
        /// Server di protezione Sentinel non trovato: {0}.
        /// </summary>
        public static string USRMSGTXT_SUPERPRO_SERVER_NON_TROVATO => ResourceManager.GetString("USRMSGTXT_SUPERPRO_SERVER_NON_TROVATO", resourceCulture);

        /// <summary>
        /// Chiave SuperPro non trovata: {0}.
        /// </summary>
        public static string USRMSGTXT_SUPERPRO_CHIAVE_NON_TROVATA => ResourceManager.GetString("USRMSGTXT_SUPERPRO_CHIAVE_NON_TROVATA", resourceCulture);

        /// <summary>
        /// Nessun server di protezione Sentinel trovato nella rete locale.
        /// </summary>
        public static string USRMSGTXT_SUPERPRO_NESSUN_SERVER => ResourceManager.GetString("USRMSGTXT_SUPERPRO_NESSUN_SERVER", resourceCulture);

        /// <summary>
        /// Chiave SuperPro {0}: licenze Touch tutte in uso.
        /// </summary>
        public static string USRMSGTXT_SUPERPRO_LICENZE_CONSUMATE => ResourceManager.GetString("USRMSGTXT_SUPERPRO_LICENZE_CONSUMATE", resourceCulture);

        /// <summary>
        /// Chiave SuperPro {0}: licenza Touch scaduta o non disponibile.
        /// </summary>
        public static string USRMSGTXT_SUPERPRO_LICENZA_NON_DISPONIBILE => ResourceManager.GetString("USRMSGTXT_SUPERPRO_LICENZA_NON_DISPONIBILE", resourceCulture);

        /// <summary>
        /// Errore interno della libreria Sentinel SuperPro: {0}.
        /// </summary>
        public static string USRMSGTXT_SUPERPRO_ERRORE_DLL => ResourceManager.GetString("USRMSGTXT_SUPERPRO_ERRORE_DLL", resourceCulture);
    }
}
