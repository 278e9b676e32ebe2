/*
 * Builds the open-items list from the Partite table. The rows of each item (the one that created
 * it and those that settled it) are grouped into one line, whose amount is the remaining balance;
 * the lines are then filtered by state and sorted. Most filter properties write straight into the
 * FiltersPartite object received at start, so the command-line values and the window's edits live
 * in the one object that the search reads. The account box gets its suggestions from a
 * ContiSuggestionProvider on the same context. The totals are computed from the list on each read
 * and announced again after every search.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using LinqKit;
using WandModel;
using WpfControls.Editors;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// View model of the open-items list (--view=partite): the balance (C minus S) of each open
    /// item, filtered by the command-line filters and the window's.
    /// </summary>
    public class PartiteWindowViewModel : BaseViewModel
    {
        /// <summary>
        /// One context for the payment types, the suggestions and every search.
        /// </summary>
        private WandEfEntities entities;

        #region opzioni di ricerca

        /// <summary>
        /// The object that the properties below read and write; a null one at start is replaced by
        /// a new FiltersPartite.
        /// </summary>
        public FiltersPartite filtri { get; private set; }

        public DateTime? daDataScadenza
        {
            get { return filtri.daDataScadenza; }
            set
            {
                if (filtri.daDataScadenza != value)
                {
                    filtri.daDataScadenza = value;
                    NotifyPropertyChanged("daDataScadenza");
                }
            }
        }

        public DateTime? aDataScadenza
        {
            get { return filtri.aDataScadenza; }
            set
            {
                if (filtri.aDataScadenza != value)
                {
                    filtri.aDataScadenza = value;
                    NotifyPropertyChanged("aDataScadenza");
                }
            }
        }

        public string daNumeroDocumento
        {
            get { return filtri.daNumeroDocumento; }
            set
            {
                if (filtri.daNumeroDocumento != value)
                {
                    filtri.daNumeroDocumento = value;
                    NotifyPropertyChanged("daNumeroDocumento");
                }
            }
        }

        public string aNumeroDocumento
        {
            get { return filtri.aNumeroDocumento; }
            set
            {
                if (filtri.aNumeroDocumento != value)
                {
                    filtri.aNumeroDocumento = value;
                    NotifyPropertyChanged("aNumeroDocumento");
                }
            }
        }

        public DateTime? daDataDocumento
        {
            get { return filtri.daDataDocumento; }
            set
            {
                if (filtri.daDataDocumento != value)
                {
                    filtri.daDataDocumento = value;
                    NotifyPropertyChanged("daDataDocumento");
                }
            }
        }

        public DateTime? aDataDocumento
        {
            get { return filtri.aDataDocumento; }
            set
            {
                if (filtri.aDataDocumento != value)
                {
                    filtri.aDataDocumento = value;
                    NotifyPropertyChanged("aDataDocumento");
                }
            }
        }

        public StatoPartiteEnum stato
        {
            get { return filtri.statoEnum; }
            set
            {
                if (filtri.statoEnum != value)
                {
                    filtri.statoEnum = value;
                    NotifyPropertyChanged("stato");
                }
            }
        }

        public TipoPartiteEnum tipo
        {
            get { return filtri.tipoEnum; }
            set
            {
                if (filtri.tipoEnum != value)
                {
                    filtri.tipoEnum = value;
                    NotifyPropertyChanged("tipo");
                }
            }
        }

        /// <summary>
        /// The table the account box suggests from (Intestatario).
        /// </summary>
        public TypeCountTableEnum intestatario
        {
            // The value is held by the suggestion provider, which the constructor creates before
            // anything can set it.
            get { return suggestionProvider.CurrentCountTable; }
            set
            {
                if (suggestionProvider.CurrentCountTable != value)
                {
                    suggestionProvider.CurrentCountTable = value;
                    NotifyPropertyChanged("intestatario");
                }
            }
        }

        /// <summary>
        /// The account chosen in the account box; none leaves the items of every account.
        /// </summary>
        private Conto _conto;
        public Conto conto
        {
            get { return _conto; }
            set
            {
                if (_conto != value)
                {
                    _conto = value;
                    // Also sets filtri.cnt_id, the value the search filters on; it is null when no
                    // account is chosen.
                    filtri.cnt_id = _conto != null ? _conto.Id : (int?)null;
                    NotifyPropertyChanged("conto");
                }
            }
        }

        /// <summary>
        /// The "Tutti" entry (id 0) is no filter on the payment type.
        /// </summary>
        private TipoPagamento _tipoPagamento;
        public TipoPagamento tipoPagamento
        {
            get { return _tipoPagamento; }
            set
            {
                if (_tipoPagamento != value)
                {
                    _tipoPagamento = value;
                    NotifyPropertyChanged("tipoPagamento");
                }
            }
        }

        private bool _ordinaPerIntestatario;
        public bool ordinaPerIntestatario
        {
            get { return _ordinaPerIntestatario; }
            set
            {
                if (_ordinaPerIntestatario != value)
                {
                    _ordinaPerIntestatario = value;
                    NotifyPropertyChanged("ordinaPerIntestatario");
                    // ordinaPerData is the negation of this flag, so both are announced when it
                    // changes.
                    NotifyPropertyChanged("ordinaPerData");
                }
            }
        }
        public bool ordinaPerData
        {
            get { return !ordinaPerIntestatario; }
            // Setting ordinaPerData to false sets ordinaPerIntestatario to true, so the two flags
            // are never both true.
            set { ordinaPerIntestatario = !value; }
        }

        public List<StatoPartiteEnum> stati { get; private set; }
        public List<TipoPartiteEnum> tipi { get; private set; }
        public List<TypeCountTableEnum> intestatari { get; private set; }
        public List<TipoPagamento> tipiPagamenti { get; private set; }
        private ContiSuggestionProvider suggestionProvider;
        public ISuggestionProvider contiSuggestionProvider { get { return suggestionProvider; } }

        #endregion

        public ObservableCollection<Partita> partite { get; private set; }

        private Partita _CurrentRecord;
        public Partita CurrentRecord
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

        /// <summary>
        /// Sums the current lines with sign D, counting a null amount as 0. The value is computed
        /// on each read, so searchCommandMethod announces it.
        /// </summary>
        public decimal totaleDare { get { return partite.Where(p => p.segno == SegnoPartitaEnum.D.charEnumToString()).Sum(p => p.importo.GetValueOrDefault()); } }
        public decimal totaleAvere { get { return partite.Where(p => p.segno == SegnoPartitaEnum.A.charEnumToString()).Sum(p => p.importo.GetValueOrDefault()); } }
        /// <summary>
        /// Dare minus avere: 1500 in dare and 400 in avere give 1100.
        /// </summary>
        public decimal totale { get { return totaleDare - totaleAvere; } }

        #region comandi

        public RelayCommand SearchCommand { get; private set; }
        public RelayCommand RegistrazioneOrigineCommand { get; private set; }

        #endregion

        public PartiteWindowViewModel(FiltersPartite filtri)
        {
            this.filtri = filtri ?? new FiltersPartite();
            stati = new List<StatoPartiteEnum> { StatoPartiteEnum.tutti, StatoPartiteEnum.aperte, StatoPartiteEnum.chiuse };
            tipi = new List<TipoPartiteEnum> { TipoPartiteEnum.clienti, TipoPartiteEnum.fornitori };
            intestatari = new List<TypeCountTableEnum> { TypeCountTableEnum.All, TypeCountTableEnum.Clients, TypeCountTableEnum.Providers };
            partite = new ObservableCollection<Partita>();
            SearchCommand = new RelayCommand(searchCommandMethod);
            RegistrazioneOrigineCommand = new RelayCommand(registrazioneOrigineCommandMethod, registrazioneOrigineCommandCanExecute);
            entities = new WandEfEntities();
            // The context must exist before the suggestion provider, which takes it; the account
            // box starts on customers.
            suggestionProvider = new ContiSuggestionProvider(entities) { CurrentCountTable = TypeCountTableEnum.Clients };
            try
            {
                tipiPagamenti = entities.TipiPagamenti.OrderBy(t => t.nome).ToList();
                // A "Tutti" entry with id 0 heads the list and is selected, so the first search
                // has no payment-type filter.
                tipiPagamenti.Insert(0, new TipoPagamento { id = 0, nome = "Tutti" });
                tipoPagamento = tipiPagamenti[0];
            }
            catch (Exception ex)
            {
                // If the read fails, tipiPagamenti and tipoPagamento stay null, and the search
                // treats a null type as no filter.
                ErrorMessage.ShowErrorMessage(ex, "PartiteWindowViewModel: impossibile leggere i tipi di pagamento. Motivo:", "Contabilità DRAROTEC - partite");
            }
            // The first search runs with the start filters.
            searchCommandMethod(null);
        }

        #region metodi di implementazione comandi

        /// <summary>
        /// Number bounds that are integers compare the document numbers as numbers (9 before 15),
        /// after the query; other bounds (the default upper "zzzzzzzzzz") compare the text in it.
        /// </summary>
        private void searchCommandMethod(object parameter)
        {
            try
            {
                // A bound that parses as an integer is applied after the query, as a number; a
                // bound that does not parse is applied in the query, as text.
                int? daNumero = UtilsParse.TryParseInt(filtri.daNumeroDocumento);
                int? aNumero = UtilsParse.TryParseInt(filtri.aNumeroDocumento);
                // The predicate starts as true, so with no filters every item of the chosen kind
                // is read; And updates the ExpressionStarter in place.
                var predicate = PredicateBuilder.New<Partita>(true);
                if (filtri.cnt_id.HasValue) predicate.And(p => p.pt_cnt_id == filtri.cnt_id);
                if (filtri.daDataScadenza.HasValue) predicate.And(p => p.dataScadenza >= filtri.daDataScadenza);
                if (filtri.aDataScadenza.HasValue) predicate.And(p => p.dataScadenza <= filtri.aDataScadenza);
                if (daNumero == null && !string.IsNullOrEmpty(filtri.daNumeroDocumento)) predicate.And(p => p.numeroDocumento.CompareTo(filtri.daNumeroDocumento) >= 0);
                if (aNumero == null && !string.IsNullOrEmpty(filtri.aNumeroDocumento)) predicate.And(p => p.numeroDocumento.CompareTo(filtri.aNumeroDocumento) <= 0);
                if (!string.IsNullOrEmpty(filtri.conto)) predicate.And(p => p.nomeConto.Contains(filtri.conto));
                if (filtri.daDataDocumento.HasValue) predicate.And(p => p.dataDocumento >= filtri.daDataDocumento);
                if (filtri.aDataDocumento.HasValue) predicate.And(p => p.dataDocumento <= filtri.aDataDocumento);
                // A null type, as after a failed read, also adds no condition.
                if (tipoPagamento != null && tipoPagamento.id != 0) predicate.And(p => p.tpag_id == tipoPagamento.id);
                // Only one side is read: supplier items for fornitori and customer items
                // otherwise.
                string tipoConto = (filtri.tipoEnum == TipoPartiteEnum.fornitori ? TypeCountTableEnum.Fornitore : TypeCountTableEnum.Cliente).charEnumToString();
                predicate.And(p => p.pt_tipo_conto == tipoConto);
                string crea = PartiteFlagEnum.Crea.charEnumToString();
                // The rows are read first, and the integer number bounds are then checked on each
                // row. While such a bound is set, a row whose number TryParseInt gives no value
                // for is left out, because a comparison with null is false.
                var saldi = entities.Partite.Where(predicate).ToList()
                    .Where(p => (daNumero == null || UtilsParse.TryParseInt(p.numeroDocumento) >= daNumero) && (aNumero == null || UtilsParse.TryParseInt(p.numeroDocumento) <= aNumero))
                    .GroupBy(p => new { p.numero, p.dataScadenza, p.pt_cnt_id })
                    .Select(g =>
                    {
                        // Rows are grouped by item number, due date and account. The row that
                        // created the item, or the first row when there is none, gives the line
                        // its data.
                        var origine = g.FirstOrDefault(x => x.flagCreaSalda == crea) ?? g.First();
                        // The line comes from Partita.copyPartite of the origin row; pt_pn_id is
                        // then set from that row, because RegistrazioneOrigineCommand opens it.
                        var p = Partita.copyPartite(new[] { origine }).Single();
                        p.pt_pn_id = origine.pt_pn_id;
                        // Created amounts add and settled ones subtract: created 1000, then
                        // settled 300 and 200, gives 500.
                        p.importo = g.Sum(x => x.flagCreaSalda == crea ? x.importo : -x.importo);
                        return p;
                    })
                    .Where(p => filtri.statoEnum == StatoPartiteEnum.tutti || (filtri.statoEnum == StatoPartiteEnum.aperte) == (p.importo != 0));
                // The state filter above keeps every line for tutti, lines with a balance other
                // than 0 for aperte, and lines at 0 for chiuse. saldi is lazy, so the grouping and
                // filtering run when AddRange enumerates it, after the list has been cleared.
                partite.Clear();
                // Sorted by account name and then by due date, or by due date alone.
                partite.AddRange(ordinaPerIntestatario ? saldi.OrderBy(p => p.nomeConto).ThenBy(p => p.dataScadenza) : saldi.OrderBy(p => p.dataScadenza));
            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "PartiteWindowViewModel.searchCommandMethod: impossibile leggere le partite. Motivo:", "Contabilità DRAROTEC - partite");
            }
            // The totals are read from partite, so they are announced after every search, even a
            // failed one.
            NotifyPropertyChanged("totaleDare");
            NotifyPropertyChanged("totaleAvere");
            NotifyPropertyChanged("totale");
        }

        /// <summary>
        /// Opens the journal entry that opened the selected item.
        /// </summary>
        private void registrazioneOrigineCommandMethod(object parameter)
        {
            try
            {
                // CanExecute requires a selected line that has a journal entry, so Value is set
                // here.
                new Views.PrimaNotaWindow(new PrimaNotaWindowViewModel(CurrentRecord.pt_pn_id.Value)).ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "PartiteWindowViewModel.registrazioneOrigineCommandMethod: impossibile aprire la registrazione. Motivo:", "Contabilità DRAROTEC - partite");
            }
        }

        private bool registrazioneOrigineCommandCanExecute(object parameter)
        {
            // A line whose origin row has no journal entry has no entry to open.
            return CurrentRecord != null && CurrentRecord.pt_pn_id.HasValue;
        }

        #endregion
    }
}
