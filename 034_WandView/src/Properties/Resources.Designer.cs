namespace WandView.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricostruire il progetto VS.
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
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WandView.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture nel thread corrente per tutte le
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
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap add {
            get {
                object obj = ResourceManager.GetObject("add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Attenzione, l&apos;operazione determinerà l&apos;eliminazione di tutte le firme delle fasi dei cicli di lavorazione nel range di date selezionato. Confermi?.
        /// </summary>
        public static string AskConfirmNewCicloPredef {
            get {
                return ResourceManager.GetString("AskConfirmNewCicloPredef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Salvare le modifiche prima di stampare?.
        /// </summary>
        public static string AskSaveBeforePrint {
            get {
                return ResourceManager.GetString("AskSaveBeforePrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Cancellazione della timbratura avvenuta con successo.
        /// </summary>
        public static string CancellazioneTimbratureAvvenutaConSuccesso {
            get {
                return ResourceManager.GetString("CancellazioneTimbratureAvvenutaConSuccesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elenco dei cicli di lavorazione presenti in officina.
        /// </summary>
        public static string DescrCicli {
            get {
                return ResourceManager.GetString("DescrCicli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elenco delle fasi che compongono il ciclo di lavorazione.
        /// </summary>
        public static string DescrFasi {
            get {
                return ResourceManager.GetString("DescrFasi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Elenco delle risorse allocate per le fasi del ciclo.
        /// </summary>
        public static string DescrRisorse {
            get {
                return ResourceManager.GetString("DescrRisorse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca del ciclo per codice o descrizione:.
        /// </summary>
        public static string DescrSelezionaCiclo {
            get {
                return ResourceManager.GetString("DescrSelezionaCiclo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Ricerca del report per codice o descrizione:.
        /// </summary>
        public static string DescrSelezionaReport {
            get {
                return ResourceManager.GetString("DescrSelezionaReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante la creazione di una nuova fase.
        /// </summary>
        public static string ErrAddFase {
            get {
                return ResourceManager.GetString("ErrAddFase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore nel calcolo dei totali.
        /// </summary>
        public static string ErrCalcoliTotali {
            get {
                return ResourceManager.GetString("ErrCalcoliTotali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore nel calcolo dei totali giornalieri.
        /// </summary>
        public static string ErrCalcoloTotaliGiornalieri {
            get {
                return ResourceManager.GetString("ErrCalcoloTotaliGiornalieri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore nel calcolo dei totali mensili.
        /// </summary>
        public static string ErrCalcoloTotaliMensiliPerAddetto {
            get {
                return ResourceManager.GetString("ErrCalcoloTotaliMensiliPerAddetto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è possibile cancellare o modificare il ciclo predefinito.
        /// </summary>
        public static string ErrCancellazioneModificaItemPredefinito {
            get {
                return ResourceManager.GetString("ErrCancellazioneModificaItemPredefinito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante la cancellazione delle timbrature.
        /// </summary>
        public static string ErrCancellazioneTimbrature {
            get {
                return ResourceManager.GetString("ErrCancellazioneTimbrature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a La data di inizio è maggiore della data fine.
        /// </summary>
        public static string ErrDataValue {
            get {
                return ResourceManager.GetString("ErrDataValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante la cancellazione delle voci selezionate.
        /// </summary>
        public static string ErrDeleteVoci {
            get {
                return ResourceManager.GetString("ErrDeleteVoci", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante l&apos;inizializzazione dei dati.
        /// </summary>
        public static string ErrInit {
            get {
                return ResourceManager.GetString("ErrInit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante l&apos;inizializzazione della gestione cicli.
        /// </summary>
        public static string ErrInitCicli {
            get {
                return ResourceManager.GetString("ErrInitCicli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante l&apos;inizalizzazione del consuntivo.
        /// </summary>
        public static string ErrInitConsuntivo {
            get {
                return ResourceManager.GetString("ErrInitConsuntivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante l&apos;inizializzazione della gestione fasi.
        /// </summary>
        public static string ErrInitFasi {
            get {
                return ResourceManager.GetString("ErrInitFasi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante l&apos;inizializzazione del preventivo.
        /// </summary>
        public static string ErrInitPreventivo {
            get {
                return ResourceManager.GetString("ErrInitPreventivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante l&apos;inizializzazione del controller reparto carrozzeria.
        /// </summary>
        public static string ErrInitRepair {
            get {
                return ResourceManager.GetString("ErrInitRepair", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante l&apos;inizializzazione della gestione risorse.
        /// </summary>
        public static string ErrInitRisorse {
            get {
                return ResourceManager.GetString("ErrInitRisorse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante l&apos;inizializzazione della selezione dei report.
        /// </summary>
        public static string ErrInitSelezioneReport {
            get {
                return ResourceManager.GetString("ErrInitSelezioneReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamento delle causali.
        /// </summary>
        public static string ErrLoadCausali {
            get {
                return ResourceManager.GetString("ErrLoadCausali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamento dei cicli di lavorazione.
        /// </summary>
        public static string ErrLoadCicli {
            get {
                return ResourceManager.GetString("ErrLoadCicli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamento delle fasi del ciclo di lavorazione.
        /// </summary>
        public static string ErrLoadFasi {
            get {
                return ResourceManager.GetString("ErrLoadFasi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamento delle festività.
        /// </summary>
        public static string ErrLoadFestivita {
            get {
                return ResourceManager.GetString("ErrLoadFestivita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamento dell&apos;immagine.
        /// </summary>
        public static string ErrLoadImage {
            get {
                return ResourceManager.GetString("ErrLoadImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamento delle mansioni.
        /// </summary>
        public static string ErrLoadMansioni {
            get {
                return ResourceManager.GetString("ErrLoadMansioni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamento degli operai dall&apos;archivio.
        /// </summary>
        public static string ErrLoadOperai {
            get {
                return ResourceManager.GetString("ErrLoadOperai", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamento dei profili di orario.
        /// </summary>
        public static string ErrLoadProfiliOrario {
            get {
                return ResourceManager.GetString("ErrLoadProfiliOrario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamento delle risorse.
        /// </summary>
        public static string ErrLoadRisorse {
            get {
                return ResourceManager.GetString("ErrLoadRisorse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamento dell&apos;elenco dei report.
        /// </summary>
        public static string ErrLoadSelezioneReport {
            get {
                return ResourceManager.GetString("ErrLoadSelezioneReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamento dei dati di SuperPratica.
        /// </summary>
        public static string ErrLoadSuperPratica {
            get {
                return ResourceManager.GetString("ErrLoadSuperPratica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamneto delle tipologie di ora di presenza.
        /// </summary>
        public static string ErrLoadTipologie {
            get {
                return ResourceManager.GetString("ErrLoadTipologie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il caricamento dei totali.
        /// </summary>
        public static string ErrLoadTotali {
            get {
                return ResourceManager.GetString("ErrLoadTotali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è possibile modificare le attività operai predefinite.
        /// </summary>
        public static string ErrModifiedAttivitaOperaiPredefinite {
            get {
                return ResourceManager.GetString("ErrModifiedAttivitaOperaiPredefinite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Non è possibile modificare le tipologie di ora presenza predefinite.
        /// </summary>
        public static string ErrModifiedTipologiaOraPresenzaPredefinite {
            get {
                return ResourceManager.GetString("ErrModifiedTipologiaOraPresenzaPredefinite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il recupero dei dati remoti.
        /// </summary>
        public static string ErrRetrivingEntityData {
            get {
                return ResourceManager.GetString("ErrRetrivingEntityData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il salvataggio dei dati.
        /// </summary>
        public static string ErrSaveCicli {
            get {
                return ResourceManager.GetString("ErrSaveCicli", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il salvataggio delle fasi del ciclo di lavorazione.
        /// </summary>
        public static string ErrSaveFasi {
            get {
                return ResourceManager.GetString("ErrSaveFasi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il salvataggio dei dati.
        /// </summary>
        public static string ErrSaveRisorse {
            get {
                return ResourceManager.GetString("ErrSaveRisorse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il salvataggio delle modifiche alla SuperPratica.
        /// </summary>
        public static string ErrSaveSuperPratica {
            get {
                return ResourceManager.GetString("ErrSaveSuperPratica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile salvare la SuperPratica poiché il campo Data è obbligatorio.
        /// </summary>
        public static string ErrSaveSuperPraWithoutData {
            get {
                return ResourceManager.GetString("ErrSaveSuperPraWithoutData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante il salvataggio dei dati.
        /// </summary>
        public static string ErrSavingData {
            get {
                return ResourceManager.GetString("ErrSavingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Selezionare la riga tra quelle presente nella griglia.
        /// </summary>
        public static string ErrUnselectedItem {
            get {
                return ResourceManager.GetString("ErrUnselectedItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Eseguire il ricalcolo delle ore per tutte le timbrature presenti. Proseguire?.
        /// </summary>
        public static string EseguiCalcoliOrePrimaDiStampare {
            get {
                return ResourceManager.GetString("EseguiCalcoliOrePrimaDiStampare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap localizzata.
        /// </summary>
        public static System.Drawing.Bitmap GarbageDelete {
            get {
                object obj = ResourceManager.GetObject("GarbageDelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Confermi la cancellazione delle timbrature selezionate?.
        /// </summary>
        public static string GestionePersonaleCancellazioneTimbratureConfirm {
            get {
                return ResourceManager.GetString("GestionePersonaleCancellazioneTimbratureConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestione Personale.
        /// </summary>
        public static string GestionePersonaleWndTitle {
            get {
                return ResourceManager.GetString("GestionePersonaleWndTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Icon localizzata.
        /// </summary>
        public static System.Drawing.Icon IconaDocumento {
            get {
                object obj = ResourceManager.GetObject("IconaDocumento", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Icon localizzata.
        /// </summary>
        public static System.Drawing.Icon IconaImpostazioni {
            get {
                object obj = ResourceManager.GetObject("IconaImpostazioni", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inserimento della timbratura avvenuto con successo.
        /// </summary>
        public static string InserimentoTimbratureAvvenutaConSuccesso {
            get {
                return ResourceManager.GetString("InserimentoTimbratureAvvenutaConSuccesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Specificare il percorso dove è collocato il file dei report..
        /// </summary>
        public static string RepFileNotFoundErr {
            get {
                return ResourceManager.GetString("RepFileNotFoundErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile reperire il file dei report dal percorso indicato; contattare l&apos;assistenza..
        /// </summary>
        public static string ReportFileNotFoundErr {
            get {
                return ResourceManager.GetString("ReportFileNotFoundErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Errore durante l&apos;inizializzazione del visualizzatore dei report.
        /// </summary>
        public static string ReportViewerErr {
            get {
                return ResourceManager.GetString("ReportViewerErr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Salvare le modifiche prima di chiudere?.
        /// </summary>
        public static string SaveChangesBeforeClose {
            get {
                return ResourceManager.GetString("SaveChangesBeforeClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Salvare le modifiche apportate in SuperPratica?.
        /// </summary>
        public static string SaveFileChangesQuestion {
            get {
                return ResourceManager.GetString("SaveFileChangesQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Impossibile comunicare con il web server della Banca Dati Targa.
        /// </summary>
        public static string TARGA_WEBSERVICE_CONN_FAIL {
            get {
                return ResourceManager.GetString("TARGA_WEBSERVICE_CONN_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Nessun dato corrispondente nella Banca Dati Targa.
        /// </summary>
        public static string TARGA_WEBSERVICE_RESULT_NOT_FOUND {
            get {
                return ResourceManager.GetString("TARGA_WEBSERVICE_RESULT_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Attenzione, la cancellazione delle attività operai è un&apos;operazione pericolosa e irreversibile. In particolare il CCNL fa riferimento ai dati delle attività degli operai per i calcoli e la gestione delle quote del banco di produttività. Pertanto, qualora si eliminassero le attività, questi dati non sarebbero più disponibili ed in particolare il database potrebbe presentare dei dati incoerenti nelle quote, per cui non verrebbero calcolati correttamente gli emolumenti previsti, verrebbero reinizializz [resto della stringa troncato]&quot;; simile a Attenzione, la cancellazione delle attività operai è un&apos;operazione pericolosa e irreversibile. In particolare il CCNL fa riferimento ai dati delle attività degli operai per i calcoli e la gestione delle quote del banco di produttività. Pertanto, qualora si eliminassero le attività, questi dati non sarebbero più disponibili ed in particolare il database potrebbe presentare dei dati incoerenti nelle quote, per cui non verrebbero calcolati correttamente gli emolumenti previsti, verrebbero reinizializz [resto della stringa troncato]&quot;;.
        /// </summary>
        public static string WARNING_DEL_ATTOPE {
            get {
                return ResourceManager.GetString("WARNING_DEL_ATTOPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Esistono turni di 24 ore per cui il calcolo delle ore non è completamente determinabile. Verificare la situazione mediante report.
        /// </summary>
        public static string WarningTurni24Ore {
            get {
                return ResourceManager.GetString("WarningTurni24Ore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Gestione Ciclo di Lavoro.
        /// </summary>
        public static string WndTitle {
            get {
                return ResourceManager.GetString("WndTitle", resourceCulture);
            }
        }
    }
}
