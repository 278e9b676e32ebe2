/*
 * Lists the journal entries booked in a VAT register and opens the receipts of the selected one.
 * The constructor copies the start filters into bindable properties and runs a first search. Each
 * search builds a LinqKit predicate from the current properties and refills fatture from a single
 * context, which the first search creates. The Incassi command opens IncassiDocumentoWindow on
 * CurrentRecord and is enabled only while a row is selected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using LinqKit;
using WandModel;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// View model of the documents window (--view=fatture): the entries booked in a VAT register,
    /// filtered by register, number, date and account (first from the start arguments), and the
    /// receipts of the chosen one.
    /// </summary>
    public class MainWindowViewModel : BaseViewModel
    {
        /// <summary>
        /// Created by the first search and kept for the later ones, so all rows come from one
        /// context.
        /// </summary>
        private WandEfEntities entities;

        #region opzioni di ricerca

        private TipiRegistriIvaEnum _registro;
        public TipiRegistriIvaEnum registro
        {
            get { return _registro; }
            set
            {
                if (_registro != value)
                {
                    _registro = value;
                    NotifyPropertyChanged("registro");
                }
            }
        }

        private string _daNumeroDocumento;
        public string daNumeroDocumento
        {
            get { return _daNumeroDocumento; }
            set
            {
                if (_daNumeroDocumento != value)
                {
                    _daNumeroDocumento = value;
                    NotifyPropertyChanged("daNumeroDocumento");
                }
            }
        }

        private string _aNumeroDocumento;
        public string aNumeroDocumento
        {
            get { return _aNumeroDocumento; }
            set
            {
                if (_aNumeroDocumento != value)
                {
                    _aNumeroDocumento = value;
                    NotifyPropertyChanged("aNumeroDocumento");
                }
            }
        }

        private DateTime? _daDataDocumento;
        public DateTime? daDataDocumento
        {
            get { return _daDataDocumento; }
            set
            {
                if (_daDataDocumento != value)
                {
                    _daDataDocumento = value;
                    NotifyPropertyChanged("daDataDocumento");
                }
            }
        }

        private DateTime? _aDataDocumento;
        public DateTime? aDataDocumento
        {
            get { return _aDataDocumento; }
            set
            {
                if (_aDataDocumento != value)
                {
                    _aDataDocumento = value;
                    NotifyPropertyChanged("aDataDocumento");
                }
            }
        }

        /// <summary>
        /// Part of the customer's or supplier's name (--conto=).
        /// </summary>
        private string _conto;
        public string conto
        {
            get { return _conto; }
            set
            {
                if (_conto != value)
                {
                    _conto = value;
                    NotifyPropertyChanged("conto");
                }
            }
        }

        /// <summary>
        /// The choices of the register box; tutti adds no register condition in query.
        /// </summary>
        public List<TipiRegistriIvaEnum> registri { get; private set; }

        #endregion

        /// <summary>
        /// The rows of the grid. Each search clears and refills this collection in place, so the
        /// binding keeps the same object.
        /// </summary>
        public ObservableCollection<PrimaNota> fatture { get; private set; }

        private PrimaNota _CurrentRecord;
        public PrimaNota CurrentRecord
        {
            get { return _CurrentRecord; }
            set
            {
                if (_CurrentRecord != value)
                {
                    _CurrentRecord = value;
                    NotifyPropertyChanged("CurrentRecord");
                }
            }
        }

        #region comandi

        public RelayCommand SearchCommand { get; private set; }
        public RelayCommand IncassiCommand { get; private set; }

        #endregion

        /// <summary>
        /// The window opens on the documents of the start filters (none: every register).
        /// </summary>
        public MainWindowViewModel(FiltersDocuments filters)
        {
            // A null filter object is replaced by a new FiltersDocuments, whose values become the
            // defaults.
            filters = filters ?? new FiltersDocuments();
            registro = filters.registro;
            daNumeroDocumento = filters.daNumeroDocumento;
            aNumeroDocumento = filters.aNumeroDocumento;
            daDataDocumento = filters.daDataDocumento;
            aDataDocumento = filters.aDataDocumento;
            conto = filters.conto;
            registri = new List<TipiRegistriIvaEnum> { TipiRegistriIvaEnum.tutti, TipiRegistriIvaEnum.acquisti, TipiRegistriIvaEnum.vendite };
            fatture = new ObservableCollection<PrimaNota>();
            SearchCommand = new RelayCommand(searchCommandMethod);
            IncassiCommand = new RelayCommand(incassiCommandMethod, incassiCommandCanExecute);
            // The first search runs inside the constructor, after the collection and the commands
            // exist.
            searchCommandMethod(null);
        }

        #region metodi di implementazione comandi

        private void searchCommandMethod(object parameter)
        {
            try
            {
                // fatture is cleared before the query runs, so a failing query leaves the grid
                // empty.
                if (entities == null) entities = new WandEfEntities();
                fatture.Clear();
                fatture.AddRange(query());
            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "MainWindowViewModel.searchCommandMethod: impossibile leggere i documenti. Motivo:", "Contabilità DRAROTEC - documenti");
            }
        }

        private void incassiCommandMethod(object parameter)
        {
            try
            {
                // Modal window with the receipts of the selected entry; CanExecute keeps
                // CurrentRecord non-null here.
                new IncassiDocumentoWindow(new IncassiDocumentoWindowViewModel(CurrentRecord)).ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "MainWindowViewModel.incassiCommandMethod: impossibile aprire gli incassi del documento. Motivo:", "Contabilità DRAROTEC - incassi documento");
            }
        }

        private bool incassiCommandCanExecute(object parameter)
        {
            return CurrentRecord != null;
        }

        #endregion

        /// <summary>
        /// Number bounds that are integers compare documentoNumeroInteger, so 9 comes before 10.
        /// </summary>
        private List<PrimaNota> query()
        {
            // The starting condition keeps only entries that have a VAT register type. And on
            // LinqKit's ExpressionStarter updates the starter in place, so its result need not be
            // kept.
            var predicate = PredicateBuilder.New<PrimaNota>(p => p.tipoRegistroIva != null);
            if (registro != TipiRegistriIvaEnum.tutti)
            {
                // The register letter is computed outside the lambda, so the query compares a
                // plain string.
                string tipoRegistro = registro.charEnumToString();
                predicate.And(p => p.tipoRegistroIva == tipoRegistro);
            }
            int daNumero, aNumero;
            // A bound that is not an integer, such as "A12", adds no condition; "12" keeps the
            // entries numbered 12 or more.
            if (int.TryParse(daNumeroDocumento, out daNumero)) predicate.And(p => p.documentoNumeroInteger >= daNumero);
            if (int.TryParse(aNumeroDocumento, out aNumero)) predicate.And(p => p.documentoNumeroInteger <= aNumero);
            // Date bounds are inclusive, and an empty bound adds no condition.
            if (daDataDocumento.HasValue) predicate.And(p => p.documentoData >= daDataDocumento);
            if (aDataDocumento.HasValue) predicate.And(p => p.documentoData <= aDataDocumento);
            // Blank text adds no condition; otherwise the account's description must contain the
            // text.
            if (!string.IsNullOrWhiteSpace(conto)) predicate.And(p => p.contoClienteFornitore.Descrizione.Contains(conto));
            // The causale and the customer or supplier account are loaded with the rows, and the
            // results are sorted by document date.
            return entities.PrimaNotas.Include("causale").Include("contoClienteFornitore").Where(predicate).OrderBy(p => p.documentoData).ToList();
        }
    }
}
