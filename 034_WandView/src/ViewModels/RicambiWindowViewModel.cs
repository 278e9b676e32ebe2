/*
 * Backs a WPF spare-parts window for a repair document. It builds checkable rows from the
 * document's vehicle version, where each original part carries its aftermarket alternatives, and
 * keeps each row's check mark in step with the document's line items. Check and uncheck actions
 * are handed to the companion view model given to the constructor. For the selected part it loads
 * a labour-time matrix indexed by operation, difficulty and time level, copies the cells into
 * bindable properties, and derives the current SR, LA, VE and ME times from the difficulty strings
 * and timeLevel. The diff setters, the timeLevel setter and the per-cell selection flags call one
 * another, and equality guards in their setters end the chain; a search command adds web articles
 * found by manufacturer code to the same row list.
 */
namespace WandView.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;

    using DRAROTEC.Oltre3D.ManSPratica;
	using DRAROTEC.BancaDati;
    using DRAROTEC.BancaDati.Common;
    using DRAROTEC.BancaDati.Modello;

    using System.Windows.Input;
    using WandView.Views;
    using System.ComponentModel;


    using System.Text;
    using Xceed.Wpf.DataGrid;
    using BancaDatiWebApi;

    /// <summary>
    /// All bindable state lives in properties whose setters call NotifyPropertyChanged. Many of
    /// those setters also assign other properties, so the order of the statements inside them
    /// decides which value a time property ends up with.
    /// </summary>
    public class RicambiWindowViewModel : BaseViewModel, INotifyPropertyChanged
    {

        /// <summary>
        /// Source of the parts check state, line items, lock state, time level, time code and LA
        /// exclusion. The refresh methods read it again each time rather than caching what it
        /// returned.
        /// </summary>
        private DocumentoDoc documento;

        /// <summary>
        /// Only its marCod and tipveiCod are read, to find the web spare-parts list on the first
        /// search.
        /// </summary>
        private Modello modello;
        /// <summary>
        /// May be null; then no parts are loaded from the library and the vehicle description is
        /// left unset.
        /// </summary>
        private Versione _versione;
        /// <summary>
        /// Companion view model that receives the check and uncheck requests forwarded below; it
        /// also supplies the difficulty used at start-up and on every Update.
        /// </summary>
        private IRicambiWindowViewModel otherRicambiViewModel;
        /// <summary>
        /// Web list id found by the first search that returns any list, then reused for every later
        /// search; 0 means none found yet, so the next search asks the service again.
        /// </summary>
        private int listId;

        /// <summary>
        /// Created in the constructor and used only by SearchOnlineCommandMethod.
        /// </summary>
        private ApiBancadatiClient webApiBancaDatiClient;
        // Key is the article id from the WEBAPI
        private Dictionary<int, ParteCheckable> partsFromLists;

        /// <summary>
        /// Labour-time matrix [operation, difficulty, level]. Operations 1 to 4 feed SR, LA, VE and
        /// ME; difficulty is the StringDiff2IntDiff code (1 S, 2 G, 3 M, 4 L, 5 U, 0 unknown);
        /// level is timeLevel, 0 to 2 for Min, Med, Max. It is replaced as a whole, and with no
        /// part selected it is a zeroed 5x6x3 array, so lookups never meet null.
        /// </summary>
        private decimal[,,] tempi;


        /// <summary>
        /// Bound to SearchOnlineCommandMethod in the constructor; the command parameter is not
        /// used.
        /// </summary>
        public RelayCommand searchOnlineCommand { get; private set; }
        /// <summary>
        /// Must be assigned before the search command runs or selectedPart is set to null, because
        /// both read controls from this view.
        /// </summary>
        public RicambiView ricambiView { get; set; }
        public Versione versione
        {
            get
            {
                return _versione;
            }
        }
        /// <summary>
        /// Top-level rows: the version's original parts, followed by any articles added by web
        /// searches. Aftermarket parts are not rows here; they live only in each original's
        /// aftermarkets list.
        /// </summary>
        public ObservableCollection<ParteCheckable> parti { get; private set; }
        public string partNumberFilterExpression { get; set; }

        /// <summary>
        /// Order matters here: tempi must exist before timeLevel and diff are assigned, because
        /// their setters index it to recompute SR, LA and VE, and parti must exist before
        /// LoadPartsFromVersione fills it. An inconsistent parts library makes
        /// LoadPartsFromVersione throw, and the constructor fails with it.
        /// </summary>
        public RicambiWindowViewModel(DocumentoDoc documento, IRicambiWindowViewModel viewModel)
        {
            this.documento = documento;
            this.otherRicambiViewModel = viewModel;

            // Both lookups use the updated vehicle data set; a null version skips part loading and
            // the vehicle description below.
            this.modello = documento.GetModello(VeicoliBancadati.Aggiornato);
            this._versione = documento.GetVersione(VeicoliBancadati.Aggiornato);

            this.parti = new ObservableCollection<ParteCheckable>();

            this.tempi = new decimal[5, 6, 3];
            // The timeLevel setter does its work only when the value differs from the default 0,
            // so at level 0 no flags are selected here; the diff assignment on the next line
            // selects them in that case.
            this.timeLevel = StatoValoreTempiToLivelloTempi(documento.GetStatoValoreTempi());
            // The diff setter copies this value into diffSR, diffLA and diffVE, each recomputing
            // its time against the still-zero matrix and selecting one flag per operation.
            this.diff = otherRicambiViewModel.GetDiffSelezionata().ToString();

            // Default quantity sent with every CheckedArticle call; no other line of this class
            // assigns it.
            this.quantity = 1;

            if (this._versione != null)
            {
                this.LoadPartsFromVersione();
            }
            this.searchOnlineCommand = new RelayCommand(this.SearchOnlineCommandMethod);


            // Integrazione Bancadati

            var fullBase64 = "UExBQ0VIT0xERVI=";
            var password = "placeholder";

            // XorDecode reverses a base64-plus-XOR encoding, and the result becomes the web
            // client's third constructor argument.
            string clientSecret = XorDecode(fullBase64, password);
            // The service address is read from the BancaDatiWebApiUrl app setting, with a built-in
            // default used when that key is missing.
            webApiBancaDatiClient = new ApiBancadatiClient(System.Configuration.ConfigurationManager.AppSettings["BancaDatiWebApiUrl"] ?? "https://partsdata.example", "client@partsdata.example", clientSecret);
            partsFromLists = new Dictionary<int, ParteCheckable>();

            if (this._versione != null)
            {
                // Assigned only here, and the property raises no change notification, so it shows
                // the version known at construction.
                this.descrizioneVeicoloBancadati = this._versione.descrizioneCompleta;
            }

            // The cast requires the document to be a GenDoc. UpdateTempiVeicoloBancadatiChanged
            // reloads the same description later.
            this.descrizioneTempiVeicoloBancadati = ((GenDoc)this.documento).GetOwnVeibdDescr(1);
            


        }

        /// <summary>
        /// Groups the version's parts by cod: after sorting, the first part of each cod must be the
        /// original and the rest of that cod its aftermarkets. Example: cod 10 original, 10
        /// aftermarket A, 10 aftermarket B, 12 original. Row 10 is added at once, A and B are
        /// gathered, and when cod 12 arrives they are appended to row 10's aftermarkets before row
        /// 12 is added.
        /// </summary>
        private void LoadPartsFromVersione()
        {
            ParteCheckable newPart = null;
            // oldCod starts at 0, so the first part opens a new group only when its cod is
            // non-zero.
            int oldCod = 0;
            // orig is the current group's original, and aftermarkets collects its alternatives
            // until the group ends; they are then attached in one AddRange.
            ParteCheckable orig = null;
            List<ParteCheckable> aftermarkets = null;

            //order by cod and then by aftermarket, so each original part comes before its aftermarket parts

            foreach (DRAROTEC.BancaDati.Modello.Parte part in this._versione.parti
                .OrderBy(x => x.cod)
                .ThenBy(x => x.aftermarket)
                .ToList())

            {
                // Each part gets a wrapper linked back to this view model, whether it is an
                // original or an aftermarket.
                newPart = new ParteCheckable(part, this);
                
                // A new cod closes the previous group: its gathered aftermarkets are attached
                // before orig is replaced.
                if (newPart.cod != oldCod)
                {
                    // Prima di passare alla parte originale successiva sistemo la parte originale precedente
                    if (orig != null && aftermarkets != null)
                    {
                        orig.aftermarkets.AddRange(aftermarkets);
                    }
                    aftermarkets = null;

                    // Se va in errore la libreria è inconsistente
                    if (newPart.isOriginal)
                    {
                        orig = newPart;
                        oldCod = newPart.cod;
                    }
                    else
                    {
                        // The sort must put the original first within each cod; an aftermarket
                        // that opens a group means the library is inconsistent, and loading stops
                        // here.
                        throw new Exception("Parte originale mancante");
                    }
                }
                else
                {
                    // Within a group only aftermarkets are accepted; a second original with the
                    // same cod also stops loading.
                    if (newPart.isAftermarket)
                    {
                        // Registro la parte originale
                        newPart.parteOriginale = orig;
                        // Aggiungo alla lista delle aftermarket
                        if (aftermarkets == null)
                        {
                            aftermarkets = new List<ParteCheckable>();
                        }
                        aftermarkets.Add(newPart);
                    }
                    else
                        throw new Exception("Due partii originali con lo stesso par_cod");

                }
               
                // The check state comes from the document at load time; UpdateCheckParti
                // re-evaluates it later against the line items.
                if (documento.IsParteInDocument(part))
                {
                    newPart.check = true;
                }

                // Nella lista parti ci sono solo le parti originali e comprendono la lista delle aftermarket associata
                if (newPart.isOriginal)
                {
                    this.parti.Add(newPart);
                }
            
            }

            // Sistemo l'ultima
            if (orig != null && aftermarkets != null)
            {
                // The last group has no following cod to trigger the flush, so its aftermarkets
                // are attached after the loop.
                orig.aftermarkets.AddRange(aftermarkets);
            }
        }

        /// <summary>
        /// Sets part.check from the document's line items, stopping at the first match. A catalogue
        /// spare matches on ParCodice equal to codice. A generic spare matches on
        /// CodiceCostruttore, but only for rows whose parte is null. Null vociDocumento leaves the
        /// check false, and any exception during matching also clears it.
        /// </summary>
        public void UpdatePart(ParteCheckable  part, ObservableCollection<DRAROTEC.Oltre3D.ManSPratica.IVoceDoc > vociDocumento)
        {
            bool isPartInDocument = false;

            try
            {
                if (vociDocumento != null)
                {
                    foreach (DRAROTEC.Oltre3D.ManSPratica.IVoceDoc part2 in vociDocumento)
                    {
                        if (part2.IsRicambio)
                        {
                            if (part2.ParCodice == part.codice)
                            {
                                isPartInDocument = true;
                                break;
                            }
                        }
                        else
                        {
                            if (part2.IsRicambioGen)
                            {
                                if (part.parte == null && part2.CodiceCostruttore == part.codiceCostruttore)
                                {
                                    isPartInDocument = true;
                                    break;
                                }
                            }

                        }
                    }
                }

                if (isPartInDocument)
                {
                    part.check = true;
                }
                else
                {
                    part.check = false;
                }
            }
            catch (Exception)
            {
                part.check = false;
            }
        }

        /// <summary>
        /// Runs UpdatePart on each given part with the same line-item collection; unlike
        /// UpdateCheckParti it does not read the items from the document.
        /// </summary>
        public void UpdateParts(IEnumerable<ParteCheckable> parts, ObservableCollection<DRAROTEC.Oltre3D.ManSPratica.IVoceDoc> vociDocumento)
        {
            // Qui non serve nessun accesso alla libreria
            foreach (ParteCheckable part in parts)
            {
                this.UpdatePart(part, vociDocumento);
            }
        }

        /// <summary>
        /// Refreshes everything that depends on the document. The timeLevel and diff assignments
        /// recompute SR, LA and VE against the matrix already held, and UpdateTempi then reloads
        /// the matrix and recomputes the times from it, so its values are the ones kept.
        /// </summary>
        public void Update()
        {
            this.UpdateCheckParti();
            this.timeLevel = StatoValoreTempiToLivelloTempi(documento.GetStatoValoreTempi());
            this.diff = otherRicambiViewModel.GetDiffSelezionata().ToString();
            this.UpdateTempi();
        }

        

        /// <summary>
        /// Returns its argument unchanged: the document's time-value state is used directly as the
        /// level index 0 to 2.
        /// </summary>
        private int StatoValoreTempiToLivelloTempi(int value)
        {
            return value;
        }

        /// <summary>
        /// Reads the document's line items once and reuses them for every original row and for each
        /// of its aftermarkets.
        /// </summary>
        public void UpdateCheckParti()
        {
            ObservableCollection<DRAROTEC.Oltre3D.ManSPratica.IVoceDoc> documentoVoci = documento.GetVoci(true);

            foreach (ParteCheckable part in this.parti)
            {
                this.UpdatePart(part, documentoVoci);

                foreach (ParteCheckable aftermarket in part.aftermarkets)
                {
                    this.UpdatePart(aftermarket, documentoVoci);
                }
            }

            
        }

        public void UpdateTempiVeicoloBancadatiChanged()
        {
            // Occorre aggiornare la descrizione del veicolo dei tempi e i tempi del documento, che possono
            // essere quelli relativi al veicolo oppure quelli del listino
            this.descrizioneTempiVeicoloBancadati = ((GenDoc)documento).GetOwnVeibdDescr(1);
            this.UpdateTempi();
        }

        /// <summary>
        /// Reloads the matrix and the cell properties. Unlike the selectedPart setter it does not
        /// run SetSelectionMatrix, so the selection flags keep their current state while the values
        /// change.
        /// </summary>
        public void UpdateTempi()
        {
            if (this._selectedPart != null)
            {
                // The document's own time code decides which matrix the part returns.
                this.tempi = this._selectedPart.getTempi(documento.getOwnCodTempi());
            }
            else
            {
                this.tempi = new Decimal[5,6,3];
            }

            this.setTimesMembesVariables(this.tempi);
        }

        /// <summary>
        /// Copies the matrix into the bindable cells: second index 4, 3, 2 feeds the L, M, G
        /// properties, third index 0, 1, 2 feeds Min, Med, Max, and each S cell is read at level 0
        /// whatever timeLevel is. It then recomputes SR, LA, VE and ME from the current
        /// difficulties and timeLevel, and ME always uses difficulty S. Example: diffLA "M" and
        /// timeLevel 2 give LA = tempi[2,3,2], the LAMMax cell, unless the document excludes LA.
        /// </summary>
        private void setTimesMembesVariables(decimal[,,] tempi)
        {
            this.SRLMin = tempi[1, 4, 0];//SRLMin
            this.SRLMed = tempi[1, 4, 1];//SRLMed
            this.SRLMax = tempi[1, 4, 2];//SRLMax

            this.SRMMin = tempi[1, 3, 0];//SRMMin
            this.SRMMed = tempi[1, 3, 1];//SRMMed
            this.SRMMax = tempi[1, 3, 2];//SRMMax

            this.SRGMin = tempi[1, 2, 0];//SRGMin
            this.SRGMed = tempi[1, 2, 1];//SRGMed
            this.SRGMax = tempi[1, 2, 2];//SRGMax

            this.SRS = tempi[1, 1, 0];//SRS
            
            
            this.LALMin = tempi[2, 4, 0];//LALMin
            this.LALMed = tempi[2, 4, 1];//LALMed
            this.LALMax = tempi[2, 4, 2];//LALMax

            this.LAMMin = tempi[2, 3, 0];//LAMMin
            this.LAMMed = tempi[2, 3, 1];//LAMMed
            this.LAMMax = tempi[2, 3, 2];//LAMMax

            this.LAGMin = tempi[2, 2, 0];//LAGMin
            this.LAGMed = tempi[2, 2, 1];//LAGMed
            this.LAGMax = tempi[2, 2, 2];//LAGMax

            this.LAS = tempi[2, 1, 0];//LAS

            
            this.VELMin = tempi[3, 4, 0];//VELMin
            this.VELMed = tempi[3, 4, 1];//VELMed
            this.VELMax = tempi[3, 4, 2];//VELMax

            this.VEMMin = tempi[3, 3, 0];//VEMMin
            this.VEMMed = tempi[3, 3, 1];//VEMMed
            this.VEMMax = tempi[3, 3, 2];//VEMMax

            this.VEGMin = tempi[3, 2, 0];//VEGMin
            this.VEGMed = tempi[3, 2, 1];//VEGMed
            this.VEGMax = tempi[3, 2, 2];//VEGMax

            this.VES = tempi[3, 1, 0];//VES

            this.MES = tempi[4, 1, 0];//MES

            // A null difficulty string maps to index 0, a row that none of the cell properties
            // above shows.
            this.SR = this.GetTempoSR(StringDiff2IntDiff(this._diffSR));
            this.LA = this.GetTempoLA(StringDiff2IntDiff(this._diffLA));
            this.VE = this.GetTempo(3, StringDiff2IntDiff(this._diffVE));
            this.ME = this.GetTempo(4, StringDiff2IntDiff("S"));
        }

        

        /// <summary>
        /// The companion decides whether the library part can be added; this class only forwards
        /// the request.
        /// </summary>
        public bool CheckedPart(DRAROTEC.BancaDati.Modello.Parte parte)
        {
            return this.otherRicambiViewModel.CheckedPart(parte);
        }

        /// <summary>
        /// Sends the row's manufacturer code, description and price with the current quantity, the
        /// four current times and the first letter of each difficulty. All three diff strings must
        /// be non-empty, or the [0] index throws.
        /// </summary>
        public bool CheckedArticle(ParteCheckable parte)
        {
            return this.otherRicambiViewModel.CheckedArticle(
                parte.codiceCostruttore,
                parte.descrizione, parte.prezzo,
                this.quantity,
                this._SR, this._LA, this._VE, this._ME,
                this._diffSR[0], this._diffLA[0], this._diffVE[0]);
        }

        public bool UncheckedPart(DRAROTEC.BancaDati.Modello.Parte parte)
        {
            return this.otherRicambiViewModel.UncheckedPart(parte);
        }

        public bool UncheckedArticle(string partNumber)
        {
            //Remove part not controlled by 3D cathalog
            return this.otherRicambiViewModel.UncheckedArticle(partNumber);
        }

        

        /// <summary>
        /// Returns true after telling the user why the document cannot be edited, and false when it
        /// can. The fiscal lock is tested first, so when both locks apply only its message is
        /// shown. No state is changed here.
        /// </summary>
        public bool DooumentIsLocked()
        {
            if (this.documento.IsDocFiscLocked())
            {
                MessageBox.Show("Il documento non e' modificabile in quanto e' gia' stata effettuata una stampa definitiva e/o e' stato contabilizzato." +
                    "\n\nPer modificare il documento utilizzare i comandi\n'Azzera Flag Contabilizzazione' e/o 'Annulla Blocco Modifiche' dal menu' 'Modifica'.",
                    "Oltre", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return true;
            }
            if (this.documento.IsOPACLocked())
            {
                MessageBox.Show("Il documento non e' in questo momento modificabile in quanto e' attiva la certificazione OPAC e la relativa Authority." +
                    "\n\nPer modificare il documento utilizzare dal menù la voce \"Pratica->Certificazione OPAC/Galnoren->Annulla authority e blocco modifiche\" " +
                    "(purchè non ci sia un documento fiscale stampato definitivamente).",
                    "Oltre", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return true;
            }

            return false;
        }


        #region properties
        /// <summary>
        /// Backing fields for the matrix cells and the four current times; they are written through
        /// the properties below, which raise the change notifications.
        /// </summary>
        private decimal _SRLMin;
        private decimal _SRLMed;
        private decimal _SRLMax;
        private decimal _SRMMin;
        private decimal _SRMMed;
        private decimal _SRMMax;
        private decimal _SRGMin;
        private decimal _SRGMed;
        private decimal _SRGMax;
        private decimal _SRS;
        private decimal _LALMin;
        private decimal _LALMed;
        private decimal _LALMax;
        private decimal _LAMMin;
        private decimal _LAMMed;
        private decimal _LAMMax;
        private decimal _LAGMin;
        private decimal _LAGMed;
        private decimal _LAGMax;
        private decimal _LAS;
        private decimal _VELMin;
        private decimal _VELMed;
        private decimal _VELMax;
        private decimal _VEMMin;
        private decimal _VEMMed;
        private decimal _VEMMax;
        private decimal _VEGMin;
        private decimal _VEGMed;
        private decimal _VEGMax;
        private decimal _VES;
        private decimal _MES;
        private decimal _SR;
        private decimal _LA;
        private decimal _VE;
        private decimal _ME;

        /// <summary>
        /// Each cell property raises PropertyChanged only when its value changes, so refreshing
        /// with an identical matrix leaves the bindings untouched.
        /// </summary>
        public decimal SRLMin
        {
            get { return _SRLMin; }
            set
            {
                if (_SRLMin != value)
                {
                    _SRLMin = value;
                    NotifyPropertyChanged("SRLMin");
                }
            }
        }
        public decimal SRLMed
        {
            get { return _SRLMed; }
            set
            {
                if (_SRLMed != value)
                {
                    _SRLMed = value;
                    NotifyPropertyChanged("SRLMed");
                }
            }
        }
        public decimal SRLMax
        {
            get { return _SRLMax; }
            set
            {
                if (_SRLMax != value)
                {
                    _SRLMax = value;
                    NotifyPropertyChanged("SRLMax");
                }
            }
        }
        public decimal SRMMin
        {
            get { return _SRMMin; }
            set
            {
                if (_SRMMin != value)
                {
                    _SRMMin = value;
                    NotifyPropertyChanged("SRMMin");
                }
            }
        }
        public decimal SRMMed
        {
            get { return _SRMMed; }
            set
            {
                if (_SRMMed != value)
                {
                    _SRMMed = value;
                    NotifyPropertyChanged("SRMMed");
                }
            }
        }
        public decimal SRMMax
        {
            get { return _SRMMax; }
            set
            {
                if (_SRMMax != value)
                {
                    _SRMMax = value;
                    NotifyPropertyChanged("SRMMax");
                }
            }
        }
        public decimal SRGMin
        {
            get { return _SRGMin; }
            set
            {
                if (_SRGMin != value)
                {
                    _SRGMin = value;
                    NotifyPropertyChanged("SRGMin");
                }
            }
        }
        public decimal SRGMed
        {
            get { return _SRGMed; }
            set
            {
                if (_SRGMed != value)
                {
                    _SRGMed = value;
                    NotifyPropertyChanged("SRGMed");
                }
            }
        }
        public decimal SRGMax
        {
            get { return _SRGMax; }
            set
            {
                if (_SRGMax != value)
                {
                    _SRGMax = value;
                    NotifyPropertyChanged("SRGMax");
                }
            }
        }
        /// <summary>
        /// One S cell per operation, taken from level 0 of the matrix by setTimesMembesVariables.
        /// </summary>
        public decimal SRS
        {
            get { return this._SRS; }
            set
            {
                if (this._SRS != value)
                {
                    this._SRS = value;
                    this.NotifyPropertyChanged("SRS");
                }
            }
        }

        public decimal LALMin
        {
            get { return _LALMin; }
            set
            {
                if (_LALMin != value)
                {
                    _LALMin = value;
                    NotifyPropertyChanged("LALMin");
                }
            }
        }
        public decimal LALMed
        {
            get { return _LALMed; }
            set
            {
                if (_LALMed != value)
                {
                    _LALMed = value;
                    NotifyPropertyChanged("LALMed");
                }
            }
        }
        public decimal LALMax
        {
            get { return _LALMax; }
            set
            {
                if (_LALMax != value)
                {
                    _LALMax = value;
                    NotifyPropertyChanged("LALMax");
                }
            }
        }
        public decimal LAMMin
        {
            get { return _LAMMin; }
            set
            {
                if (_LAMMin != value)
                {
                    _LAMMin = value;
                    NotifyPropertyChanged("LAMMin");
                }
            }
        }
        public decimal LAMMed
        {
            get { return _LAMMed; }
            set
            {
                if (_LAMMed != value)
                {
                    _LAMMed = value;
                    NotifyPropertyChanged("LAMMed");
                }
            }
        }
        public decimal LAMMax
        {
            get { return _LAMMax; }
            set
            {
                if (_LAMMax != value)
                {
                    _LAMMax = value;
                    NotifyPropertyChanged("LAMMax");
                }
            }
        }
        public decimal LAGMin
        {
            get { return _LAGMin; }
            set
            {
                if (_LAGMin != value)
                {
                    _LAGMin = value;
                    NotifyPropertyChanged("LAGMin");
                }
            }
        }
        public decimal LAGMed
        {
            get { return _LAGMed; }
            set
            {
                if (_LAGMed != value)
                {
                    _LAGMed = value;
                    NotifyPropertyChanged("LAGMed");
                }
            }
        }
        public decimal LAGMax
        {
            get { return _LAGMax; }
            set
            {
                if (_LAGMax != value)
                {
                    _LAGMax = value;
                    NotifyPropertyChanged("LAGMax");
                }
            }
        }
        public decimal LAS
        {
            get { return this._LAS; }
            set
            {
                if (this._LAS != value)
                {
                    this._LAS = value;
                    this.NotifyPropertyChanged("LAS");
                }
            }
        }

        public decimal VELMin
        {
            get { return _VELMin; }
            set
            {
                if (_VELMin != value)
                {
                    _VELMin = value;
                    NotifyPropertyChanged("VELMin");
                }
            }
        }
        public decimal VELMed
        {
            get { return _VELMed; }
            set
            {
                if (_VELMed != value)
                {
                    _VELMed = value;
                    NotifyPropertyChanged("VELMed");
                }
            }
        }
        public decimal VELMax
        {
            get { return _VELMax; }
            set
            {
                if (_VELMax != value)
                {
                    _VELMax = value;
                    NotifyPropertyChanged("VELMax");
                }
            }
        }
        public decimal VEMMin
        {
            get { return _VEMMin; }
            set
            {
                if (_VEMMin != value)
                {
                    _VEMMin = value;
                    NotifyPropertyChanged("VEMMin");
                }
            }
        }
        public decimal VEMMed
        {
            get { return _VEMMed; }
            set
            {
                if (_VEMMed != value)
                {
                    _VEMMed = value;
                    NotifyPropertyChanged("VEMMed");
                }
            }
        }
        public decimal VEMMax
        {
            get { return _VEMMax; }
            set
            {
                if (_VEMMax != value)
                {
                    _VEMMax = value;
                    NotifyPropertyChanged("VEMMax");
                }
            }
        }
        public decimal VEGMin
        {
            get { return _VEGMin; }
            set
            {
                if (_VEGMin != value)
                {
                    _VEGMin = value;
                    NotifyPropertyChanged("VEGMin");
                }
            }
        }
        public decimal VEGMed
        {
            get { return _VEGMed; }
            set
            {
                if (_VEGMed != value)
                {
                    _VEGMed = value;
                    NotifyPropertyChanged("VEGMed");
                }
            }
        }
        public decimal VEGMax
        {
            get { return _VEGMax; }
            set
            {
                if (_VEGMax != value)
                {
                    _VEGMax = value;
                    NotifyPropertyChanged("VEGMax");
                }
            }
        }
        public decimal VES
        {
            get { return this._VES; }
            set
            {
                if (this._VES != value)
                {
                    this._VES = value;
                    this.NotifyPropertyChanged("VES");
                }
            }
        }

        /// <summary>
        /// Filled from tempi[4,1,0]; MESSelected copies it into ME.
        /// </summary>
        public decimal MES
        {
            get { return this._MES; }
            set
            {
                if (this._MES != value)
                {
                    this._MES = value;
                    this.NotifyPropertyChanged("MES");
                }
            }
        }

        /// <summary>
        /// Starts true. ME is still recomputed by setTimesMembesVariables whatever this flag holds.
        /// </summary>
        private bool _MESSelected = true;

        /// <summary>
        /// Current SR time sent to CheckedArticle. The diff, timeLevel and flag setters all write
        /// it, so whichever of them runs last decides the value.
        /// </summary>
        public decimal SR
        {
            get { return _SR; }
            set
            {
                if (_SR != value)
                {
                    _SR = value;
                    NotifyPropertyChanged("SR");
                }
            }
        }

        public decimal LA
        {
            get { return _LA; }
            set
            {
                if (_LA != value)
                {
                    _LA = value;
                    NotifyPropertyChanged("LA");
                }
            }
        }

        public decimal VE
        {
            get { return _VE; }
            set
            {
                if (_VE != value)
                {
                    _VE = value;
                    NotifyPropertyChanged("VE");
                }
            }
        }

        /// <summary>
        /// Current ME time; besides setTimesMembesVariables, only MESSelected writes it.
        /// </summary>
        public decimal ME
        {
            get { return _ME; }
            set
            {
                if (this._ME != value)
                {
                    _ME = value;
                    NotifyPropertyChanged("ME");
                }
            }
        }

        // DiffSR, diffLA, diffVE, diff
        private string _diffSR;
        private string _diffLA;
        private string _diffVE;
        private string _diff;

        /// <summary>
        /// Expected to be 0, 1 or 2 for Min, Med, Max. SetSelectionMatrix selects nothing for any
        /// other value, and GetTempo throws for them because this is the matrix's third index.
        /// </summary>
        private int _timeLevel;


        /// <summary>
        /// Copies one difficulty to all three operations; each of those setters recomputes its own
        /// time and selection flags.
        /// </summary>
        public string diff
        {
            get { return this._diff; }
            set
            {
                if (this._diff != value)
                {
                    this._diff = value;
                    this.diffSR = value;
                    this.diffLA = value;
                    this.diffVE = value;
                    this.NotifyPropertyChanged("diff");
                }
            }
        }

        /// <summary>
        /// Recomputes SR and re-selects the SR flags for the new difficulty. A move into or out of
        /// S drags diffLA and diffVE to the same value, while moves between L, M, G and U affect SR
        /// alone.
        /// </summary>
        public string diffSR
        {
            get { return this._diffSR; }
            set
            {
                if (this._diffSR != value)
                {
                    bool isSChanged = false;

                    if (this._diffSR == "S" || value == "S")
                    {
                        isSChanged = true;
                    }

                    // The field is written before the cascade below, so when diffLA and diffVE set
                    // diffSR back to the same value, its equality guard ends the recursion.
                    this._diffSR = value;
                    this.NotifyPropertyChanged("diffSR");

                    // Looks up the cell at the new difficulty and current level; for S with a zero
                    // cell, the selected part's complete SR time is used instead.
                    this.SR = this.GetTempo(1, StringDiff2IntDiff(value));

                    if (this.SR == Decimal.Zero && value == "S" && this._selectedPart != null)
                    {
                        this.SR = this._selectedPart.GetParTempoSRCompl();
                    }
                    // This runs after SR is set. For L, M or G the selected flag writes the same
                    // cell back; for S, SRSSelected keeps the complete-time fallback unless the S
                    // cell is non-zero.
                    this.SetSelectionMatrix("SR", value, this.timeLevel);

                    // Example: diffSR changes from M to S, so diffLA and diffVE are set to S too.
                    // From S to G, both of them become G as well. From M to G they keep their own
                    // values.
                    if (isSChanged)
                    {
                        this.diffLA = value;
                        this.diffVE = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same S rule as diffSR. Here SetSelectionMatrix runs before GetTempoLA, so the zero
        /// returned for a document that excludes LA replaces the cell value that the selected flag
        /// wrote.
        /// </summary>
        public string diffLA
        {
            get { return this._diffLA; }
            set
            {
                if (this._diffLA != value)
                {
                    bool isSChanged = false;

                    if (this._diffLA == "S" || value == "S")
                    {
                        isSChanged = true;
                    }

                    this._diffLA = value;
                    this.NotifyPropertyChanged("diffLA");
                    this.SetSelectionMatrix("LA", value, this.timeLevel);
                    this.LA = this.GetTempoLA(StringDiff2IntDiff(value));

                    if (isSChanged)
                    {
                        this.diffSR = value;
                        this.diffVE = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same S rule as diffSR. VE is a plain matrix lookup with no fallback and no exclusion.
        /// </summary>
        public string diffVE
        {
            get { return this._diffVE; }
            set
            {
                if (this._diffVE != value)
                {
                    bool isSChanged = false;

                    if (this._diffVE == "S" || value == "S")
                    {
                        isSChanged = true;
                    }

                    this._diffVE = value;
                    this.NotifyPropertyChanged("diffVE");
                    this.VE = this.GetTempo(3, StringDiff2IntDiff(value));
                    this.SetSelectionMatrix("VE", value, this.timeLevel);

                    if (isSChanged)
                    {
                        this.diffSR = value;
                        this.diffLA = value;
                    }
                }
            }
        }

        /// <summary>
        /// Re-selects one flag per operation for the new level, then recomputes SR, LA and VE. The
        /// recomputation runs after the flags, so the SR fallback and the LA exclusion override the
        /// raw cell values the flags wrote.
        /// </summary>
        public int timeLevel
        {
            get { return this._timeLevel; }
            set
            {
                if (this._timeLevel != value)
                {
                    this._timeLevel = value;
                    this.NotifyPropertyChanged("timeLevel");
                    this.SetSelectionMatrix("SR", this.diffSR, this.timeLevel);
                    this.SetSelectionMatrix("LA", this.diffLA, this.timeLevel);
                    this.SetSelectionMatrix("VE", this.diffVE, this.timeLevel);

                    this.SR = this.GetTempoSR(StringDiff2IntDiff(this._diffSR));
                    this.LA = this.GetTempoLA(StringDiff2IntDiff(this._diffLA));
                    this.VE = this.GetTempo(3, StringDiff2IntDiff(this._diffVE));
                }
            }
        }

        public int quantity { get; set; }

        private ParteCheckable _selectedPart;
        

        /// <summary>
        /// Loads the new part's matrix, refreshes every cell property, then re-selects the flags
        /// for the current difficulties and level.
        /// </summary>
        public ParteCheckable selectedPart
        {
            get { return this._selectedPart; }
            set
            {
                if (this._selectedPart != value)
                {
                    this._selectedPart = value;
                    this.NotifyPropertyChanged("selectedPart");
                    // A non-null part brings its own matrix, chosen by the document's time code.
                    if (this._selectedPart != null)
                    {
                        this.tempi=this._selectedPart.getTempi(documento.getOwnCodTempi());
                    }
                    else
                    {

                        // Setting null falls back to the first selected item of the grid's first
                        // selected context, so a grid that still has a selection keeps showing its
                        // times. The fallback writes the backing field without a second
                        // notification, and this path needs ricambiView to be set.
                        ReadOnlyCollection<DataGridContext> selectedContexts = ricambiView.partsGrid.SelectedContexts;
                        if (selectedContexts != null && selectedContexts.Count > 0 && ((IList<object>)selectedContexts[0].SelectedItems).Count > 0)
                        {
                            _selectedPart = (ParteCheckable)((IList<object>)selectedContexts[0].SelectedItems)[0];
                            
                        }
                        if (_selectedPart != null)
                        {
                            tempi = _selectedPart.getTempi(documento.getOwnCodTempi());
                        }
                        else
                        {
                            // With nothing selected in the grid either, the matrix is zeroed and
                            // every time becomes 0.
                            this.tempi = new Decimal[5, 6, 3];
                        }
                    }
                    // The cells are refreshed before the flags are re-selected, so the flag
                    // setters copy the new cell values into SR, LA and VE.
                    this.setTimesMembesVariables(this.tempi);
                    
                    this.SetSelectionMatrix("SR", this.diffSR, this.timeLevel);
                    this.SetSelectionMatrix("LA", this.diffLA, this.timeLevel);
                    this.SetSelectionMatrix("VE", this.diffVE, this.timeLevel);
                }
            }
        }

        private ParteCheckable _currentPart;
        /// <summary>
        /// Plain notified reference with no side effects, unlike selectedPart; ExplPartClicked sets
        /// both.
        /// </summary>
        public ParteCheckable currentPart
        {
            get { return this._currentPart; }
            set
            {
                if (this._currentPart != value)
                {
                    this._currentPart = value;
                    this.NotifyPropertyChanged("currentPart");   
                }
            }
        }
        #endregion

        #region private methods


        /// <summary>
        /// Maps a difficulty letter to the matrix's second index; null, empty or any other string
        /// gives 0. Example: "M" gives 3, so GetTempo(2, 3) reads tempi[2,3,timeLevel].
        /// </summary>
        private int StringDiff2IntDiff(string diff)
        {
            //"S L M G U"

            switch (diff)
            {
                case "S": return 1;
                case "G": return 2;
                case "M": return 3;
                case "L": return 4;
                case "U": return 5;
            }

            return 0;
        }

        /// <summary>
        /// Raw cell lookup with no fallback. Example: tipoIntervento 3, difficolta 4 and timeLevel
        /// 0 read the cell that VELMin shows.
        /// </summary>
        private Decimal GetTempo(
            int tipoIntervento,
            int difficolta)
        {
            return this.tempi[tipoIntervento, difficolta, this.timeLevel];
        }

        // Tempo SR con il tempo 'S' aggiornato quando non disponibile in listino 'Bancadati'
        // (che purtroppo non ha il tempo completo incluso il ripristino)
        private Decimal GetTempoSR(
            int difficolta)
        {
            Decimal res = new Decimal();

            res = this.tempi[1, difficolta, this.timeLevel];
            // For an estimate (DocPreventivo), a selected part's complete SR time always replaces
            // the cell, even a non-zero one. For other documents it replaces only a zero cell at
            // difficulty S or at the unknown index 0. Example for a non-estimate: difficulty G
            // with a zero cell gives 0, while S with a zero cell and a part time of 2.5 gives 2.5.
            if (documento.GetDocTipoCalcolo() == DRAROTEC.Oltre3D.ManSPratica.GenDoc.TipoDatiDocumento.DocPreventivo)
            {
                if (this._selectedPart != null)
                {
                    res = this._selectedPart.GetParTempoSRCompl();
                }
            }
            else
            {
                if (res == Decimal.Zero)
                {
                    if (difficolta == 1 || difficolta == 0)
                    {
                        if (this._selectedPart != null)
                        {
                            res = this._selectedPart.GetParTempoSRCompl();
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Cell for LA at the given difficulty and current level, forced to 0 when the document
        /// excludes LA.
        /// </summary>
        private Decimal GetTempoLA(int difficolta)
        {
            Decimal res = new Decimal();

            res = this.tempi[2, difficolta, this.timeLevel];

            if (documento.IsEscludiLA())
            {
                res = new Decimal();
            }

                return res;
        }

        /// <summary>
        /// True when the three difficulty strings are equal, including when all three are null.
        /// </summary>
        private bool SameDiffForAll()
        {
            if (this._diffSR == this._diffLA && this._diffVE == this._diffSR)
                return true;
            return false;
        }

        #endregion

        #region selection flags section
        //FLAGS SECTION FOR RADIO BUTTONS SELECTION
        private bool _SRLMinSelected;
        private bool _SRLMedSelected;
        private bool _SRLMaxSelected;
        private bool _SRMMinSelected;
        private bool _SRMMedSelected;
        private bool _SRMMaxSelected;
        private bool _SRGMinSelected;
        private bool _SRGMedSelected;
        private bool _SRGMaxSelected;
        private bool _SRSSelected;
        private bool _LALMinSelected;
        private bool _LALMedSelected;
        private bool _LALMaxSelected;
        private bool _LAMMinSelected;
        private bool _LAMMedSelected;
        private bool _LAMMaxSelected;
        private bool _LAGMinSelected;
        private bool _LAGMedSelected;
        private bool _LAGMaxSelected;
        private bool _LASSelected;
        private bool _VELMinSelected;
        private bool _VELMedSelected;
        private bool _VELMaxSelected;
        private bool _VEMMinSelected;
        private bool _VEMMedSelected;
        private bool _VEMMaxSelected;
        private bool _VEGMinSelected;
        private bool _VEGMedSelected;
        private bool _VEGMaxSelected;
        private bool _VESSelected;

        /// <summary>
        /// This pattern repeats for every L, M and G flag. Setting the flag true first sets the
        /// operation's difficulty, then stores the flag, then pins the time to this exact cell.
        /// Setting it false only stores the flag and notifies.
        /// </summary>
        public bool SRLMinSelected
        {
            get { return this._SRLMinSelected; }
            set
            {
                if (this._SRLMinSelected != value)
                {
                    // Changing the difficulty can re-run the diffSR cascade and re-select the
                    // flags; the SR assignment after it fixes SR to this cell, which matters when
                    // this cell's level differs from timeLevel.
                    if (value == true)
                        diffSR = "L";
                    this._SRLMinSelected = value;
                    this.NotifyPropertyChanged("SRLMinSelected");
                    if (value == true)
                        SR = SRLMin;
                }
            }
        }


        public bool SRLMedSelected
        {
            get { return this._SRLMedSelected; }
            set
            {
                if (this._SRLMedSelected != value)
                {
                    if (value == true)
                        diffSR = "L";
                    this._SRLMedSelected = value;
                    this.NotifyPropertyChanged("SRLMedSelected");
                    if (value == true)
                        SR = SRLMed;
                }
            }
        }

        public bool SRLMaxSelected
        {
            get { return this._SRLMaxSelected; }
            set
            {
                if (this._SRLMaxSelected != value)
                {
                    if (value == true)
                        diffSR = "L";
                    this._SRLMaxSelected = value;
                    this.NotifyPropertyChanged("SRLMaxSelected");
                    if (value == true)
                        SR = SRLMax;
                }
            }
        }

        /// <summary>
        /// Same pattern for the M row: the difficulty becomes M, and SR takes the chosen M cell.
        /// </summary>
        public bool SRMMinSelected
        {
            get { return this._SRMMinSelected; }
            set
            {
                if (this._SRMMinSelected != value)
                {
                    if (value == true)
                        diffSR = "M";
                    this._SRMMinSelected = value;
                    this.NotifyPropertyChanged("SRMMinSelected");
                    if (value == true)
                        SR = SRMMin;
                }
            }
        }

        public bool SRMMedSelected
        {
            get { return this._SRMMedSelected; }
            set
            {
                if (this._SRMMedSelected != value)
                {
                    if (value == true)
                        diffSR = "M";
                    this._SRMMedSelected = value;
                    this.NotifyPropertyChanged("SRMMedSelected");
                    if (value == true)
                        SR = SRMMed;
                }
            }
        }

        public bool SRMMaxSelected
        {
            get { return this._SRMMaxSelected; }
            set
            {
                if (this._SRMMaxSelected != value)
                {
                    if (value == true)
                        diffSR = "M";
                    this._SRMMaxSelected = value;
                    this.NotifyPropertyChanged("SRMMaxSelected");
                    if (value == true)
                        SR = SRMMax;
                }
            }
        }

        /// <summary>
        /// Same pattern for the G row: the difficulty becomes G, and SR takes the chosen G cell.
        /// </summary>
        public bool SRGMinSelected
        {
            get { return this._SRGMinSelected; }
            set
            {
                if (this._SRGMinSelected != value)
                {
                    if (value == true)
                        diffSR = "G";
                    this._SRGMinSelected = value;
                    this.NotifyPropertyChanged("SRGMinSelected");
                    if (value == true)
                        SR = SRGMin;
                }
            }
        }

        public bool SRGMedSelected
        {
            get { return this._SRGMedSelected; }
            set
            {
                if (this._SRGMedSelected != value)
                {
                    if (value == true)
                        diffSR = "G";
                    this._SRGMedSelected = value;
                    this.NotifyPropertyChanged("SRGMedSelected");
                    if (value == true)
                        SR = SRGMed;
                }
            }
        }

        public bool SRGMaxSelected
        {
            get { return this._SRGMaxSelected; }
            set
            {
                if (this._SRGMaxSelected != value)
                {
                    if (value == true)
                        diffSR = "G";
                    this._SRGMaxSelected = value;
                    this.NotifyPropertyChanged("SRGMaxSelected");
                    if (value == true)
                        SR = SRGMax;
                }
            }
        }

        /// <summary>
        /// Unlike the L, M and G flags, this one stores the flag before switching the difficulty to
        /// S. SR takes the S cell only when that cell is non-zero or SR is not positive, which
        /// keeps the complete-time fallback. Example: S cell 0 and SR 2.5 from the part keeps 2.5;
        /// S cell 0.8 makes SR 0.8.
        /// </summary>
        public bool SRSSelected
        {
            get { return this._SRSSelected; }
            set
            {
                if (this._SRSSelected != value)
                {
                    this._SRSSelected = value;
                    this.NotifyPropertyChanged("SRSSelected");
                    if (value)
                    {
                        this.diffSR = "S";
                        if (this.SRS != Decimal.Zero || this.SR <= 0)
                        {
                            this.SR = this.SRS;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// LA version of the same pattern. It assigns the raw cell; the exclusion in GetTempoLA
        /// applies only where diffLA or timeLevel recompute LA afterwards.
        /// </summary>
        public bool LALMinSelected
        {
            get { return this._LALMinSelected; }
            set
            {
                if (this._LALMinSelected != value)
                {
                    if (value == true)
                        diffLA = "L";
                    this._LALMinSelected = value;
                    this.NotifyPropertyChanged("LALMinSelected");
                    if (value == true)
                        LA = LALMin;
                }
            }
        }

        public bool LALMedSelected
        {
            get { return this._LALMedSelected; }
            set
            {
                if (this._LALMedSelected != value)
                {
                    if (value == true)
                        diffLA = "L";
                    this._LALMedSelected = value;
                    this.NotifyPropertyChanged("LALMedSelected");
                    if (value == true)
                        LA = LALMed;
                }
            }
        }

        public bool LALMaxSelected
        {
            get { return this._LALMaxSelected; }
            set
            {
                if (this._LALMaxSelected != value)
                {
                    if (value == true)
                        diffLA = "L";
                    this._LALMaxSelected = value;
                    this.NotifyPropertyChanged("LALMaxSelected");
                    if (value == true)
                        LA = LALMax;
                }
            }
        }

        public bool LAMMinSelected
        {
            get { return this._LAMMinSelected; }
            set
            {
                if (this._LAMMinSelected != value)
                {
                    if (value == true)
                        diffLA = "M";
                    this._LAMMinSelected = value;
                    this.NotifyPropertyChanged("LAMMinSelected");
                    if (value == true)
                        LA = LAMMin;
                }
            }
        }

        public bool LAMMedSelected
        {
            get { return this._LAMMedSelected; }
            set
            {
                if (this._LAMMedSelected != value)
                {
                    if (value == true)
                        diffLA = "M";
                    this._LAMMedSelected = value;
                    this.NotifyPropertyChanged("LAMMedSelected");
                    if (value == true)
                        LA = LAMMed;
                }
            }
        }

        public bool LAMMaxSelected
        {
            get { return this._LAMMaxSelected; }
            set
            {
                if (this._LAMMaxSelected != value)
                {
                    if (value == true)
                        diffLA = "M";
                    this._LAMMaxSelected = value;
                    this.NotifyPropertyChanged("LAMMaxSelected");
                    if (value == true)
                        LA = LAMMax;
                }
            }
        }

        public bool LAGMinSelected
        {
            get { return this._LAGMinSelected; }
            set
            {
                if (this._LAGMinSelected != value)
                {
                    if (value == true)
                        diffLA = "G";
                    this._LAGMinSelected = value;
                    this.NotifyPropertyChanged("LAGMinSelected");
                    if (value == true)
                        LA = LAGMin;
                }
            }
        }

        public bool LAGMedSelected
        {
            get { return this._LAGMedSelected; }
            set
            {
                if (this._LAGMedSelected != value)
                {
                    if (value == true)
                        diffLA = "G";
                    this._LAGMedSelected = value;
                    this.NotifyPropertyChanged("LAGMedSelected");
                    if (value == true)
                        LA = LAGMed;
                }
            }
        }

        public bool LAGMaxSelected
        {
            get { return this._LAGMaxSelected; }
            set
            {
                if (this._LAGMaxSelected != value)
                {
                    if (value == true)
                        diffLA = "G";
                    this._LAGMaxSelected = value;
                    this.NotifyPropertyChanged("LAGMaxSelected");
                    if (value == true)
                        LA = LAGMax;
                }
            }
        }

        /// <summary>
        /// Stores the flag, switches the difficulty to S, and copies the S cell without the zero
        /// check that SRSSelected uses.
        /// </summary>
        public bool LASSelected
        {
            get { return this._LASSelected; }
            set
            {
                if (this._LASSelected != value)
                {
                    this._LASSelected = value;
                    this.NotifyPropertyChanged("LASSelected");
                    if (value)
                    {
                        diffLA = "S";
                        LA = LAS;
                    }
                }
            }
        }

        /// <summary>
        /// VE version of the same pattern, with no fallback or exclusion involved.
        /// </summary>
        public bool VELMinSelected
        {
            get { return this._VELMinSelected; }
            set
            {
                if (this._VELMinSelected != value)
                {
                    if (value == true)
                        diffVE = "L";
                    this._VELMinSelected = value;
                    this.NotifyPropertyChanged("VELMinSelected");
                    if (value == true)
                        VE = VELMin;
                }
            }
        }

        public bool VELMedSelected
        {
            get { return this._VELMedSelected; }
            set
            {
                if (this._VELMedSelected != value)
                {
                    if (value == true)
                        diffVE = "L";
                    this._VELMedSelected = value;
                    this.NotifyPropertyChanged("VELMedSelected");
                    if (value == true)
                        VE = VELMed;
                }
            }
        }

        public bool VELMaxSelected
        {
            get { return this._VELMaxSelected; }
            set
            {
                if (this._VELMaxSelected != value)
                {
                    if (value == true)
                        diffVE = "L";
                    this._VELMaxSelected = value;
                    this.NotifyPropertyChanged("VELMaxSelected");
                    if (value == true)
                        VE = VELMax;
                }
            }
        }

        public bool VEMMinSelected
        {
            get { return this._VEMMinSelected; }
            set
            {
                if (this._VEMMinSelected != value)
                {
                    if (value == true)
                        diffVE = "M";
                    this._VEMMinSelected = value;
                    this.NotifyPropertyChanged("VEMMinSelected");
                    if (value == true)
                        VE = VEMMin;
                }
            }
        }

        public bool VEMMedSelected
        {
            get { return this._VEMMedSelected; }
            set
            {
                if (this._VEMMedSelected != value)
                {
                    if (value == true)
                        diffVE = "M";
                    this._VEMMedSelected = value;
                    this.NotifyPropertyChanged("VEMMedSelected");
                    if (value == true)
                        VE = VEMMed;
                }
            }
        }

        public bool VEMMaxSelected
        {
            get { return this._VEMMaxSelected; }
            set
            {
                if (this._VEMMaxSelected != value)
                {
                    if (value == true)
                        diffVE = "M";
                    this._VEMMaxSelected = value;
                    this.NotifyPropertyChanged("VEMMaxSelected");
                    if (value == true)
                        VE = VEMMax;
                }
            }
        }

        public bool VEGMinSelected
        {
            get { return this._VEGMinSelected; }
            set
            {
                if (this._VEGMinSelected != value)
                {
                    if (value == true)
                        diffVE = "G";
                    this._VEGMinSelected = value;
                    this.NotifyPropertyChanged("VEGMinSelected");
                    if (value == true)
                        VE = VEGMin;
                }
            }
        }

        public bool VEGMedSelected
        {
            get { return this._VEGMedSelected; }
            set
            {
                if (this._VEGMedSelected != value)
                {
                    if (value == true)
                        diffVE = "G";
                    this._VEGMedSelected = value;
                    this.NotifyPropertyChanged("VEGMedSelected");
                    if (value == true)
                        VE = VEGMed;
                }
            }
        }

        public bool VEGMaxSelected
        {
            get { return this._VEGMaxSelected; }
            set
            {
                if (this._VEGMaxSelected != value)
                {
                    if (value == true)
                        diffVE = "G";
                    this._VEGMaxSelected = value;
                    this.NotifyPropertyChanged("VEGMaxSelected");
                    if (value == true)
                        VE = VEGMax;
                }
            }
        }

        /// <summary>
        /// Stores the flag, switches the difficulty to S, and copies the S cell straight into VE.
        /// </summary>
        public bool VESSelected
        {
            get { return this._VESSelected; }
            set
            {
                if (this._VESSelected != value)
                {
                    this._VESSelected = value;
                    this.NotifyPropertyChanged("VESSelected");
                    if (value)
                    {
                        diffVE = "S";
                        VE = VES;
                    }
                }
            }
        }

        /// <summary>
        /// No equality guard, so every assignment notifies and is applied again. Clearing the flag
        /// zeroes ME only while ME still equals the S cell; a value set elsewhere is left alone.
        /// </summary>
        public bool MESSelected
        {
            get { return this._MESSelected; }
            set
            {
                this._MESSelected = value;
                this.NotifyPropertyChanged("MESSelected");
                if (value)
                {
                    this.ME = MES;
                }
                else
                {
                    if(this.ME== MES)
                    this.ME = Decimal.Zero;
                }
            }
        }



        /// <summary>
        /// Clears every flag of one operation, then sets the single flag for the difficulty and
        /// level: level 0, 1 or 2 picks Min, Med or Max, and S ignores the level. U, null or a
        /// level outside 0 to 2 leaves the group cleared. Each flag setter writes its cell into SR,
        /// LA or VE. Example: ("VE", "G", 1) clears the ten VE flags and sets VEGMedSelected, which
        /// sets VE to VEGMed.
        /// </summary>
        private void SetSelectionMatrix(string tipoIntervento, string difficoltaIntervento, int livelloTempi)
        {
            #region tipo SR
            if (tipoIntervento == "SR")
            {
                // Clearing first makes the chosen flag's setter see a change from false to true,
                // so it runs even when that flag was already set.
                this.ResetSRTimeSelectionMatrix();

                if (difficoltaIntervento == "L")
                {
                    if (livelloTempi == 0)
                    {
                        this.SRLMinSelected = true;
                    }
                    else if (livelloTempi == 1)
                    {
                        this.SRLMedSelected = true;
                    }
                    else if (livelloTempi == 2)
                    {
                        this.SRLMaxSelected = true;
                    }
                }
                else if (difficoltaIntervento == "M")
                {
                    if (livelloTempi == 0)
                    {
                        this.SRMMinSelected = true;
                    }
                    else if (livelloTempi == 1)
                    {
                        this.SRMMedSelected = true;
                    }
                    else if (livelloTempi == 2)
                    {
                        this.SRMMaxSelected = true;
                    }
                }
                else if (difficoltaIntervento == "G")
                {
                    if (livelloTempi == 0)
                    {
                        this.SRGMinSelected = true;
                    }
                    else if (livelloTempi == 1)
                    {
                        this.SRGMedSelected = true;
                    }
                    else if (livelloTempi == 2)
                    {
                        this.SRGMaxSelected = true;
                    }
                }
                else if (difficoltaIntervento == "S")
                {
                    // S has one cell per operation, so the level is not consulted.
                    this.SRSSelected = true;
                }
            }
            #endregion

            #region tipo LA
            else if (tipoIntervento == "LA")
            {
                this.ResetLATimeSelectionMatrix();

                if (difficoltaIntervento == "L")
                {
                    if (livelloTempi == 0)
                    {
                        this.LALMinSelected = true;
                    }
                    else if (livelloTempi == 1)
                    {
                        this.LALMedSelected = true;
                    }
                    else if (livelloTempi == 2)
                    {
                        this.LALMaxSelected = true;
                    }
                }
                else if (difficoltaIntervento == "M")
                {
                    if (livelloTempi == 0)
                    {
                        this.LAMMinSelected = true;
                    }
                    else if (livelloTempi == 1)
                    {
                        this.LAMMedSelected = true;
                    }
                    else if (livelloTempi == 2)
                    {
                        this.LAMMaxSelected = true;
                    }
                }
                else if (difficoltaIntervento == "G")
                {
                    if (livelloTempi == 0)
                    {
                        this.LAGMinSelected = true;
                    }
                    else if (livelloTempi == 1)
                    {
                        this.LAGMedSelected = true;
                    }
                    else if (livelloTempi == 2)
                    {
                        this.LAGMaxSelected = true;
                    }
                }
                else if (difficoltaIntervento == "S")
                {
                    this.LASSelected = true;
                }
            }
            #endregion

            #region tipo VE
            else if (tipoIntervento == "VE")
            {
                this.ResetVETimeSelectionMatrix();

                if (difficoltaIntervento == "L")
                {
                    if (livelloTempi == 0)
                    {
                        this.VELMinSelected = true;
                    }
                    else if (livelloTempi == 1)
                    {
                        this.VELMedSelected = true;
                    }
                    else if (livelloTempi == 2)
                    {
                        this.VELMaxSelected = true;
                    }
                }
                else if (difficoltaIntervento == "M")
                {
                    if (livelloTempi == 0)
                    {
                        this.VEMMinSelected = true;
                    }
                    else if (livelloTempi == 1)
                    {
                        this.VEMMedSelected = true;
                    }
                    else if (livelloTempi == 2)
                    {
                        this.VEMMaxSelected = true;
                    }
                }
                else if (difficoltaIntervento == "G")
                {
                    if (livelloTempi == 0)
                    {
                        this.VEGMinSelected = true;
                    }
                    else if (livelloTempi == 1)
                    {
                        this.VEGMedSelected = true;
                    }
                    else if (livelloTempi == 2)
                    {
                        this.VEGMaxSelected = true;
                    }
                }
                else if (difficoltaIntervento == "S")
                {
                    this.VESSelected = true;
                } 
            }
            #endregion
        }

        /// <summary>
        /// Clears all thirty operation flags. Clearing only stores and notifies; no time is
        /// changed.
        /// </summary>
        private void ResetTimeSelectionMatrix()
        {
            ResetSRTimeSelectionMatrix();
            ResetLATimeSelectionMatrix();
            ResetVETimeSelectionMatrix();
        }

        private void ResetSRTimeSelectionMatrix()
        {
            this.SRLMinSelected = false;
            this.SRLMedSelected = false;
            this.SRLMaxSelected = false;
            this.SRMMinSelected = false;
            this.SRMMedSelected = false;
            this.SRMMaxSelected = false;
            this.SRGMinSelected = false;
            this.SRGMedSelected = false;
            this.SRGMaxSelected = false;
            this.SRSSelected = false;
        }

        private void ResetLATimeSelectionMatrix()
        {
            this.LALMinSelected = false;
            this.LALMedSelected = false;
            this.LALMaxSelected = false;
            this.LAMMinSelected = false;
            this.LAMMedSelected = false;
            this.LAMMaxSelected = false;
            this.LAGMinSelected = false;
            this.LAGMedSelected = false;
            this.LAGMaxSelected = false;
            this.LASSelected = false;
        }

        private void ResetVETimeSelectionMatrix()
        {
            this.VELMinSelected = false;
            this.VELMedSelected = false;
            this.VELMaxSelected = false;
            this.VEMMinSelected = false;
            this.VEMMedSelected = false;
            this.VEMMaxSelected = false;
            this.VEGMinSelected = false;
            this.VEGMedSelected = false;
            this.VEGMaxSelected = false;
            this.VESSelected = false;
        }

        #endregion


        #region  WEBAPI BANCADATI

        /// <summary>
        /// XORs each input byte with the password byte at the same position and restarts the
        /// password when it runs out, so applying it twice with the same password restores the
        /// input. Example: 5 input bytes with a 2-byte password use password indexes 0, 1, 0, 1, 0.
        /// Empty input returns null rather than an empty array, and non-empty input needs a
        /// non-empty password or password[0] is out of range.
        /// </summary>
        public Byte[] XorEncodeDecode(byte[] input, byte[] password)
        {
            if (input.Length == 0) return null;

            int s = password.Length;
            int l = input.Length;
            Byte[] bRes = new Byte[l];
            int i = 0;
            int j = 0;

            while (i < l)
            {
                if (j == s) j = 0;
                bRes[i] = (Byte)(input[i] ^ password[j]);
                ++i;
                ++j;
            }
            return bRes;
        }

        /// <summary>
        /// Base64-decodes the input, XORs it with the ASCII bytes of password, and reads the result
        /// with the system's default encoding.
        /// </summary>
        private string XorDecode(string input, string password)
        {
            byte[] bInput = Convert.FromBase64String(input);
            byte[] bRes = XorEncodeDecode(bInput, Encoding.ASCII.GetBytes(password));
            return Encoding.Default.GetString(bRes); ;
        }

        /// <summary>
        /// Searches the web spare-parts list for the manufacturer code typed in the view's filter
        /// cell and adds each new article as a row. The list id is looked up only while listId is
        /// 0. Every failure, including exceptions, ends with a message box instead of propagating.
        /// </summary>
        private void SearchOnlineCommandMethod(object parameter)
        {
            // See if semething to search
            try
            {
                // Without the filter cell there is no text to search, so the command does nothing.
                if (ricambiView.codiceCostruttoreFilterCell == null)
                    return;
                // The cast expects string content; anything else throws and is reported by the
                // catch below.
                string codCostr = (string)ricambiView.codiceCostruttoreFilterCell.Content;
                if (string.IsNullOrWhiteSpace(codCostr))
                {
                    MessageBox.Show("Digitare un codice costruttore o parte di esso nella barra dei filtri", "Oltre");
                    return;
                }
                // Se listId==zero lo cerco con la WEBAPI
                if (listId == 0)
                {
                    // Looks up lists by the model's make and vehicle-type codes and keeps the
                    // first. When none comes back, listId stays 0 and the article search below is
                    // skipped.
                    GetListsResponse response = webApiBancaDatiClient.getLists(modello.marCod, modello.tipveiCod);
                    if (!response.Success)
                    {

                        MessageBox.Show(string.Format("Non è stato possibile interrogare il servizio Web per il codice costruttore specificato. Messaggio del servizio:\n{0}", response.Message), "Oltre");
                    }
                    if (response.SparePartsLists.Count > 0)
                    {
                        listId = response.SparePartsLists[0].LisId;
                    }

                }
                if (listId != 0)
                {
                    // Matches articles in the cached list against the typed manufacturer code.
                    GetArticlesResponse r = webApiBancaDatiClient.getArticlesByCodCostr(listId, codCostr);
                    if (!r.Success)
                    {
                        MessageBox.Show(string.Format("Non è stato possibile ottenere le informazioni dal servizio Web per il codice costruttore specificato. Messaggio del servizio:\n{0}", r.Message), "Oltre");
                        return;
                    }

                    if (r.articles.data == null || r.articles.data.Count == 0)
                    {
                        MessageBox.Show(string.Format("Non è stato trovato nessun articolo con il codice costruttore specificato.", r.Message), "Oltre");
                        return;
                    }
                    // Check to see if some parts already exist
                    foreach (ListArticle a in r.articles.data)
                    {
                        // Articles added by an earlier search are skipped by id, so repeating a
                        // search does not duplicate rows.
                        if (!partsFromLists.ContainsKey(a.id))
                        {
                            // A null price makes .Value throw; the catch reports it, and articles
                            // added before it stay in the list.
                            ParteCheckable pc = new ParteCheckable(a.codCostr, a.descr, (decimal)a.prezzo.Value, this);
                            // se è nel documento il costruttore va messo in selezione.
                            if (this.documento.FindDocVoceRicambioGen(a.codCostr) != null)
                            {
                                pc.check = true;
                            }
                            this.parti.Add(pc);
                            partsFromLists.Add(a.id, pc);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Non è stato possibile interrogare il servizio Web per il codice costruttore. Motivo:\n{0}", e.Message), "Oltre");
                return;
            }
        }

        /// <summary>
        /// Selects the first top-level row whose library part IsA the given code, setting
        /// selectedPart (which loads its times) and currentPart. Rows with no library part are
        /// skipped, and no match leaves the selection unchanged.
        /// </summary>
        public void ExplPartClicked(string tipparCodice)
        {

            foreach (ParteCheckable pc in this.parti)
            {
                if (pc.parte != null && pc.parte.IsA(tipparCodice))
                {
                    this.selectedPart = pc;
                    this.currentPart = pc;
                    break;
                }
            }
           
        }

        /// <summary>
        /// Lets each top-level row release its own references, then empties parti;
        /// LoadPartsFromVersione runs only from the constructor, so the library rows do not come
        /// back afterwards.
        /// </summary>
        public void ResetNativeReferences()
        {
            foreach (ParteCheckable pc in this.parti)
            {
                pc.ResetNativeReferences();
            }

            this.parti.Clear();
        }
        #endregion

        /// <summary>
        /// Auto-property with no change notification; the constructor is the only code shown that
        /// assigns it.
        /// </summary>
        public string descrizioneVeicoloBancadati
        {
            get;
            set;
        }
        
        private string _descrizioneTempiVeicoloBancadati;
        
        /// <summary>
        /// Notifies on change, so the view shows the new description when
        /// UpdateTempiVeicoloBancadatiChanged reloads it.
        /// </summary>
        public string descrizioneTempiVeicoloBancadati
        {
            get { return this._descrizioneTempiVeicoloBancadati; }
            set
            {
                if (this._descrizioneTempiVeicoloBancadati != value)
                {
                    this._descrizioneTempiVeicoloBancadati = value;
                    this.NotifyPropertyChanged("descrizioneTempiVeicoloBancadati");
                }
            }
        }

    }
}
