/*
 * Holds the bindable state for a vehicle database search: one checkbox per fuel type, a result
 * text, a set of filter toggles, and a plain parameter bag for the automatic search adjustment.
 * The three INotifyPropertyChanged classes raise PropertyChanged from their setters so bound views
 * refresh. SearchParams has only public fields and sends no notifications. FiltriRicercaBancaDati
 * starts with only the description filter enabled and can be cloned through its copy constructor.
 * SearchParams.Init clears the fields kept across one search, then calls Reset, which restores the
 * best-search snapshot either to a new default filter set or to the caller's instance.
 */
namespace WandView
{
    using System;
    using System.ComponentModel;
    using VehiclesDatabaseModel;

    /// <summary>
    /// Pairs one TipoAlimentazione with a checked flag that starts false; the fuel type has no
    /// setter, so it is fixed at construction.
    /// </summary>
    public class TipoAlimentazioneCheck : INotifyPropertyChanged
    {
        bool _checked;
        TipoAlimentazione _tipoAlimentazione;

        public TipoAlimentazioneCheck(TipoAlimentazione tipoAlimentazione)
        {
            _tipoAlimentazione = tipoAlimentazione;
            _checked = false;
        }

        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                // Notifies only on a real change, so assigning the same value again triggers no
                // refresh; the setters in the other classes in this namespace notify
                // unconditionally.
                if (_checked != value)
                {
                    _checked = value;
                    OnPropertyChanged("Checked");
                }
            }
        }

        public TipoAlimentazione TipoAlimentazione
        {
            get
            {
                return _tipoAlimentazione;
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string PropertyName)
        {
            // Copying the delegate into a local before the null check means a handler removed on
            // another thread between the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(PropertyName));
            }
        }
        #endregion
    }

    // Classe che estende INotifyPropertyChanged per ObservableCollection e stato della ricerca in Banca Dati Veicoli
    public class ResultRicercaBancaDati : INotifyPropertyChanged
    {
        #region Public

        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the text is unchanged.
        /// </summary>
        public string SearchResultText
        {
            get { return m_SearchResultText; }
            set
            {
                m_SearchResultText = value;
                OnPropertyChanged("SearchResultText");
            }
        }

        #endregion // Public

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string strPropName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(strPropName));
            }
        }
        #endregion

        #region Private
        private string m_SearchResultText = String.Empty;
        #endregion // Private

        public ResultRicercaBancaDati()
        {
            Init();
        }

        public void Init()
        {
            // Writes the field directly and bypasses the setter, so listeners are not told about
            // this reset.
            m_SearchResultText = String.Empty;
        }
    }

    // Classe che estende INotifyPropertyChanged per ObservableCollection e aggiungere gli stati dei filtri di ricerca in Banca Dati Veicoli
    public class FiltriRicercaBancaDati : INotifyPropertyChanged
    {
        #region Public

        /// <summary>
        /// Each filter setter raises PropertyChanged on every assignment, including when the value
        /// is the same.
        /// </summary>
        public bool IsFiltroDescrChecked
        {
            get { return m_FiltroDescrChecked; }
            set
            {
                m_FiltroDescrChecked = value;
                OnPropertyChanged("IsFiltroDescrChecked");
            }
        }

        public bool IsFiltroTelaioChecked
        {
            get { return m_FiltroTelaioChecked; }
            set
            {
                m_FiltroTelaioChecked = value;
                OnPropertyChanged("IsFiltroTelaioChecked");
            }
        }

        public bool IsFiltroDtImmatChecked
        {
            get { return m_FiltroDtImmatChecked; }
            set
            {
                m_FiltroDtImmatChecked = value;
                OnPropertyChanged("IsFiltroDtImmatChecked");
            }
        }

        public bool IsFiltroAlimentazioneChecked
        {
            get { return m_FiltroAlimentazioneChecked; }
            set
            {
                m_FiltroAlimentazioneChecked = value;
                OnPropertyChanged("IsFiltroAlimentazioneChecked");
            }
        }

        public bool IsFiltroCilindrataChecked
        {
            get { return m_FiltroCilindrataChecked; }
            set
            {
                m_FiltroCilindrataChecked = value;
                OnPropertyChanged("IsFiltroCilindrataChecked");
            }
        }

        public bool IsFiltroPotenzaChecked
        {
            get { return m_FiltroPotenzaChecked; }
            set
            {
                m_FiltroPotenzaChecked = value;
                OnPropertyChanged("IsFiltroPotenzaChecked");
            }
        }

        /// <summary>
        /// This setter raises no notification for itself. Setting it true also sets
        /// EseguitaRicercaPerTarga true, which does notify. Setting it false leaves
        /// EseguitaRicercaPerTarga as it was, so that flag keeps recording that a plate search has
        /// taken place.
        /// </summary>
        public bool IsRicercaPerTargaInCorso
        {
            get { return m_bRicercaPerTargaInCorso; }
            set
            {
                m_bRicercaPerTargaInCorso = value;
                if (m_bRicercaPerTargaInCorso)
                    EseguitaRicercaPerTarga = true;
            }
        }

        public bool EseguitaRicercaPerTarga
        {
            get { return m_bEseguitaRicercaPerTarga; }
            set
            {
                m_bEseguitaRicercaPerTarga = value;
                OnPropertyChanged("EseguitaRicercaPerTarga");
            }
        }
        #endregion // Public

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string strPropName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(strPropName));
            }
        }
        #endregion

        #region Private
        /// <summary>
        /// These initializers set every filter true, but both constructors overwrite them: the
        /// default one through Init and the copy one through CopyFrom.
        /// </summary>
        private bool m_FiltroDescrChecked = true;
        private bool m_FiltroTelaioChecked = true;
        private bool m_FiltroDtImmatChecked = true;
        private bool m_FiltroAlimentazioneChecked = true;
        private bool m_FiltroCilindrataChecked = true;
        private bool m_FiltroPotenzaChecked = true;
        private bool m_bRicercaPerTargaInCorso = false;
        private bool m_bEseguitaRicercaPerTarga = false;
        #endregion // Private

        public FiltriRicercaBancaDati()
        {
            Init();
        }

        /// <summary>
        /// Source must not be null, because CopyFrom reads its fields and would throw
        /// NullReferenceException.
        /// </summary>
        public FiltriRicercaBancaDati(FiltriRicercaBancaDati Source)
        {
            CopyFrom(Source);
        }

        /// <summary>
        /// The order matters: EnableAll(false) clears every filter and the next line turns
        /// description back on, leaving only IsFiltroDescrChecked true. Swapping the two lines
        /// would leave every filter off. EseguitaRicercaPerTarga is not touched here.
        /// </summary>
        public void Init()
        {
            EnableAll(false);
            IsFiltroDescrChecked = true;// Modello checkbox di default
            IsRicercaPerTargaInCorso = false;
        }
        public void EnableAll(bool bEnable = true)
        {
            IsFiltroDescrChecked = bEnable;
            IsFiltroTelaioChecked = bEnable;
            IsFiltroDtImmatChecked = bEnable;
            IsFiltroAlimentazioneChecked = bEnable;
            IsFiltroCilindrataChecked = bEnable;
            IsFiltroPotenzaChecked = bEnable;
        }
        /// <summary>
        /// Reads Source's private fields directly and assigns through the setters, so each property
        /// raises its own PropertyChanged. EseguitaRicercaPerTarga is assigned last so the copy
        /// matches the source exactly. For example, with a source where in-progress is true and
        /// done is false, the in-progress setter first forces done to true, and the last line then
        /// puts it back to false.
        /// </summary>
        public void CopyFrom(FiltriRicercaBancaDati Source)
        {
            IsFiltroTelaioChecked = Source.m_FiltroTelaioChecked;
            IsFiltroPotenzaChecked = Source.m_FiltroPotenzaChecked;
            IsFiltroDtImmatChecked = Source.m_FiltroDtImmatChecked;
            IsFiltroDescrChecked = Source.m_FiltroDescrChecked;
            IsFiltroCilindrataChecked = Source.m_FiltroCilindrataChecked;
            IsFiltroAlimentazioneChecked = Source.m_FiltroAlimentazioneChecked;
            IsRicercaPerTargaInCorso = Source.m_bRicercaPerTargaInCorso;
            EseguitaRicercaPerTarga = Source.m_bEseguitaRicercaPerTarga;
        }
    }
    /// <summary>
    /// The fields are read and written directly by callers; nothing here raises change
    /// notifications.
    /// </summary>
    public class SearchParams
    {
        public SearchParams()
        {
            Init();
        }
        /// <summary>
        /// Unlike Reset, this also clears m_sOriginalDescrModelloFoundByTarga and m_b1stSearch,
        /// which Reset leaves unchanged.
        /// </summary>
        public void Init(FiltriRicercaBancaDati CurrentFiltriRicercaBancaDati = null)
        {
            m_sOriginalDescrModelloFoundByTarga = String.Empty;
            m_b1stSearch = false;
            Reset(CurrentFiltriRicercaBancaDati);
        }
        public void Reset(FiltriRicercaBancaDati CurrentFiltriRicercaBancaDati = null)
        {
            m_bSearchKeywordByKeywordInDescr = true;
            m_bFiltriSecondariEsclusi = false;
            m_bAddedDescrWord = false;
            m_iAutoAdjustmentFilterDescrCount = 0;
            // A null argument gives a new default filter set with only description enabled.
            // Otherwise the caller's object itself is stored, not a copy, so later changes to that
            // object also appear in the saved best-search filters.
            if (CurrentFiltriRicercaBancaDati == null)
                m_FiltriRicercaBancaDatiBestSearchSaved = new FiltriRicercaBancaDati();
            else
                m_FiltriRicercaBancaDatiBestSearchSaved = CurrentFiltriRicercaBancaDati;

            m_bSearchKeywordByKeywordInDescrBestSearchSaved = true;
            m_iBestSearchResultCount = 100;
            m_sBestSearchDescr = String.Empty;
            m_bDoBestSearch = false;
            m_bExitAutoAdjustmentSearch = false;
        }

        public const int AUTO_ADJUST_DESCR_LIMIT = 3; // fissato filtro descr a 3 o meno termini
        public bool m_b1stSearch;
        public bool m_bSearchKeywordByKeywordInDescr;// default= true
        public String m_sOriginalDescrModelloFoundByTarga;//sarebbe la descr di base dai SRD per poter ripristinare le parole custom
        public bool m_bFiltriSecondariEsclusi;
        public bool m_bAddedDescrWord;
        public int m_iAutoAdjustmentFilterDescrCount;// filtro descr per l'AUTO-ADJUSTMENT
        public FiltriRicercaBancaDati m_FiltriRicercaBancaDatiBestSearchSaved;
        public bool m_bSearchKeywordByKeywordInDescrBestSearchSaved;
        public bool m_bDoBestSearch;
        public int m_iBestSearchResultCount;
        public String m_sBestSearchDescr;
        public bool m_bExitAutoAdjustmentSearch;
    }
}
