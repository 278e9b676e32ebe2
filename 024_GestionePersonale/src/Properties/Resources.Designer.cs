namespace GestionePersonale.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GestionePersonale.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite tramite questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La procedura di uscita è stata interrotta..
        /// </summary>
        internal static string ErrAppClosed {
            get {
                return ResourceManager.GetString("ErrAppClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Il numero dei parametri dev&apos;essere maggiore o uguale a {0}.
        /// </summary>
        internal static string ErrAppParametersNumber {
            get {
                return ResourceManager.GetString("ErrAppParametersNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile trovare il file di configurazione..
        /// </summary>
        internal static string ErrConfigFileNotFound {
            get {
                return ResourceManager.GetString("ErrConfigFileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile accedere alla stringa di connessione delle entità di Oltre 3D..
        /// </summary>
        internal static string ErrReadOltre3DEntitiesGestionePersonaleConnStr {
            get {
                return ResourceManager.GetString("ErrReadOltre3DEntitiesGestionePersonaleConnStr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile effettuare le modifiche alla stringa di connessione al DB.
        ///Errore: {0}.
        /// </summary>
        internal static string ErrUpdateConnStr {
            get {
                return ResourceManager.GetString("ErrUpdateConnStr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile effettuare le modifiche alla stringa di connessione delle entità CNC Status.
        ///Errore: {0}.
        /// </summary>
        internal static string ErrUpdateEntityConnection {
            get {
                return ResourceManager.GetString("ErrUpdateEntityConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestione Personale.
        /// </summary>
        internal static string MainWndTitle {
            get {
                return ResourceManager.GetString("MainWndTitle", resourceCulture);
            }
        }
    }
}
