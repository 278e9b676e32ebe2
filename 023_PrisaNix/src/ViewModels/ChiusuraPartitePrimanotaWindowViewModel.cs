/*
 * Builds the list of open items (partite) that one journal entry line can close for one account,
 * and keeps a running total of what that line pays against its own amount. The constructor works
 * out the line's side and amount, then loads the account's open items through query and Predicate.
 * It adds the entry's own open items and merges everything with the items this entry already pays,
 * using MergePartiteApertePartiteIncasso. Calcola keeps totale and residuo current, driven by the
 * collection's change event and each row's PropertyChanged. The search command rebuilds the list
 * with the due-date filters, and partiteCollectionView gives the same collection to an Xceed data
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Threading;
using WandModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Input;
using Xceed.Wpf.DataGrid;
using System.Collections.Concurrent;
using LinqKit;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// conto must be non-null, because the constructor and the search command both read conto.Id.
    /// </summary>
    public class ChiusuraPartitePrimanotaWindowViewModel : BaseViewModel, INotifyPropertyChanged, IWeakEventListener
    {
        /// <summary>
        /// Id of the journal entry being edited; the database query leaves out rows of this entry,
        /// so its own stored movements do not net against the open amounts.
        /// </summary>
        private int pn_id_registrazione;
        /// <summary>
        /// Side of the line; it is set only when exactly one of dare and avere is nonzero,
        /// otherwise it keeps the enum's default. Every merged row takes this value as its segno.
        /// </summary>
        SegnoPartitaEnum segno;
        /// <summary>
        /// Raw amounts of the journal line, with null read as 0.
        /// </summary>
        decimal dareRigaPrimanota, avereRigaPrimanota;
        private decimal _abbuono;
        /// <summary>
        /// Inclusive due-date bounds for the search command; both are null when the constructor
        /// runs its first query, so the initial load has no date filter.
        /// </summary>
        public DateTime? fromDueDate { get; set; }
        public DateTime? toDueDate { get; set; }
        /// <summary>
        /// Amount the line has to cover; it stays 0 when dare and avere are both set or both zero,
        /// and residuo is then just minus the total paid.
        /// </summary>
        public decimal importoRiga { get; set; }
        public Conto conto { get; set; }


        public decimal abbuono
        {
            get { return _abbuono; }
            set
            {
                if (_abbuono != value)
                {
                    _abbuono = value;
                    NotifyPropertyChanged("abbuono");
                }
            }
        }
        private decimal _totale;
        /// <summary>
        /// Sum of saldato over every row, written only by Calcola.
        /// </summary>
        public decimal totale
        {
            get { return _totale; }
            set
            {
                if (_totale != value)
                {
                    _totale = value;
                    NotifyPropertyChanged("totale");
                }
            }
        }
        private decimal _residuo;
        /// <summary>
        /// importoRiga minus totale, written only by Calcola; it goes negative when the rows pay
        /// more than the line amount.
        /// </summary>
        public decimal residuo
        {
            get { return _residuo; }
            set
            {
                if (_residuo != value)
                {
                    _residuo = value;
                    NotifyPropertyChanged("residuo");
                }
            }
        }
        /// <summary>
        /// One row per distinct item, where importo is the open amount and saldato is what this
        /// entry pays on it; the grid edits these rows and Calcola reads them.
        /// </summary>
        public ObservableCollection<PartitaChiusura> partite { get; set; }

        /// <summary>
        /// partite incasso/pagamento
        /// </summary>
        List<Partita> partiteSaldate { get; set; }

        /// <summary>
        /// partite da saldare
        /// </summary>
        List<Partita> partiteAperte { get; set; }

        /// <summary>
        /// partite aperte create dalla registrazione stessa
        /// </summary>
        List<Partita> partiteAperteRegistrazione;

        private object _currentRecord;
        public object CurrentRecord
        {
            get { return _currentRecord; }
            set
            {
                if (value != _currentRecord)
                {
                    _currentRecord = value;
                    NotifyPropertyChanged("CurrentRecord");
                }
            }
        }

        /// <summary>
        /// Uses the current account, due-date filters and this entry's id as the id to exclude.
        /// </summary>
        private List<Partita> query()
        {
            return query(conto.Id, fromDueDate, toDueDate, this.pn_id_registrazione);
        }

        WandModel.WandEfEntities entities;
        /// <summary>
        /// Filters on the server with Predicate, then groups in memory after ToList by the item's
        /// identity fields and nets each group into one Partita. Rows flagged C add their importo,
        /// rows flagged S subtract it, and any other flag adds. Only the key fields and the net
        /// amount are copied, so the included conto and primaNota objects do not reach the returned
        /// items.
        /// </summary>
        private List<Partita> query(int idConto, DateTime? daDataScadenza, DateTime? aDataScadenza, int? excude_pn_id)
        {
            var expr = Predicate(idConto,daDataScadenza,aDataScadenza,excude_pn_id);
            // Example: an item created for 100 and paid 30 by another entry gives one Partita with
            // importo 70; an item created for 100 and paid 100 nets to 0 and is dropped by the
            // final Where.
            var rows = entities.Partite.Include("conto").Include("primaNota")
                            .Where(expr)
                            .ToList()
                            .GroupBy(x => new
                            {
                                x.numero,
                                x.dataScadenza,
                                x.pt_cnt_id,
                                x.pt_tipo_conto,
                                x.pt_conto,
                                x.nomeConto,
                                x.tipoDocumentoFiscale,
                                x.numeroDocumento,
                                x.serieDocumento,
                                x.dataDocumento,
                                x.totaleDocumento
                            })
                            .Select(
                            y =>
                            new Partita
                            {
                                numero = y.Key.numero,
                                dataScadenza = y.Key.dataScadenza,
                                pt_cnt_id = y.Key.pt_cnt_id,
                                pt_tipo_conto = y.Key.pt_tipo_conto,
                                pt_conto = y.Key.pt_conto,
                                nomeConto = y.Key.nomeConto,
                                tipoDocumentoFiscale = y.Key.tipoDocumentoFiscale,
                                numeroDocumento = y.Key.numeroDocumento,
                                serieDocumento = y.Key.serieDocumento,
                                dataDocumento = y.Key.dataDocumento,
                                totaleDocumento = y.Key.totaleDocumento,
                                importo = y.Sum(x => x.importo * (x.flagCreaSalda == "C" ? 1 : (x.flagCreaSalda == "S" ? -1 : 1)))
                            }
                           ).Where(x => x.importo != 0).ToList(); ;
            return rows;

        }

        /// <summary>
        /// Builds the LinqKit filter that the database query uses and that the search command also
        /// applies in memory. The account id must match, the due date must fall within whichever
        /// bounds are given (both inclusive), and doc_cod must be null. When an entry id is given,
        /// that entry's rows are excluded; passing null keeps all entries.
        /// </summary>
        private ExpressionStarter<Partita> Predicate(int idConto, DateTime? daDataScadenza, DateTime? aDataScadenza, int? excude_pn_id)
        {
            var pred = PredicateBuilder.New<Partita>();
            // And on an ExpressionStarter stores the combined expression in the starter itself,
            // which is why the return values are not kept.
            pred.And(p => p.pt_cnt_id == idConto);
            if (daDataScadenza.HasValue)
                pred.And(p => p.dataScadenza >= daDataScadenza.Value);
            if (aDataScadenza.HasValue)
                pred.And(p => p.dataScadenza <= aDataScadenza.Value);
            pred.And(p => p.doc_cod == null);
            if (excude_pn_id.HasValue)
                pred.And(p => p.pt_pn_id != excude_pn_id);
            return pred;
        }

        /// <summary>
        /// Turns open items into Crea rows with saldato 0, and paid items into Salda rows whose
        /// saldato equals their importo. It then groups both kinds by the item key, so each item
        /// appears once. Either list may be null and is then skipped.
        /// </summary>
        private List<PartitaChiusura> MergePartiteApertePartiteIncasso(List<Partita> partiteAperte, List<Partita> partiteIncasso)
        {

            List<PartitaChiusura> l = new List<PartitaChiusura>();
            if (partiteAperte != null)
                l.AddRange(partiteAperte.Select(y => new PartitaChiusura
                {
                    numero = y.numero,
                    dataScadenza = y.dataScadenza,
                    pt_cnt_id = y.pt_cnt_id,
                    pt_tipo_conto = y.pt_tipo_conto,
                    pt_conto = y.pt_conto,
                    nomeConto = y.nomeConto,
                    tipoDocumentoFiscale = y.tipoDocumentoFiscale,
                    numeroDocumento = y.numeroDocumento,
                    serieDocumento = y.serieDocumento,
                    dataDocumento = y.dataDocumento,
                    totaleDocumento = y.totaleDocumento,
                    importo = y.importo,
                    flagCreaSalda = WandModel.PartiteFlagEnum.Crea.charEnumToString(),
                    saldato = 0
                }));
            if (partiteIncasso != null)
                l.AddRange(partiteIncasso.Select(y => new PartitaChiusura
                {
                    numero = y.numero,
                    dataScadenza = y.dataScadenza,
                    pt_cnt_id = y.pt_cnt_id,
                    pt_tipo_conto = y.pt_tipo_conto,
                    pt_conto = y.pt_conto,
                    nomeConto = y.nomeConto,
                    tipoDocumentoFiscale = y.tipoDocumentoFiscale,
                    numeroDocumento = y.numeroDocumento,
                    serieDocumento = y.serieDocumento,
                    dataDocumento = y.dataDocumento,
                    totaleDocumento = y.totaleDocumento,
                    importo = y.importo,
                    flagCreaSalda = WandModel.PartiteFlagEnum.Salda.charEnumToString(),
                    saldato = y.importo.Value
                }));

            // The key leaves out segno and flag so the Crea and Salda rows of one item meet. Per
            // group, importo sums only the Crea rows and saldato only the Salda rows. Example:
            // open 70 plus this entry's payment of 50 on the same item gives importo 70, saldato
            // 50. An item paid here but missing from the open list still gets a row with importo
            // 0.
            l = l.GroupBy(x => new
            {
                x.numero,
                x.dataScadenza,
                x.pt_cnt_id,
                x.pt_tipo_conto,
                x.pt_conto,
                x.nomeConto,
                x.tipoDocumentoFiscale,
                x.numeroDocumento,
                x.serieDocumento,
                x.dataDocumento,
                x.totaleDocumento

            })
                            .Select(y =>
                                new PartitaChiusura
                                {
                                    numero = y.Key.numero,
                                    dataScadenza = y.Key.dataScadenza,
                                    pt_cnt_id = y.Key.pt_cnt_id,
                                    pt_tipo_conto = y.Key.pt_tipo_conto,
                                    pt_conto = y.Key.pt_conto,
                                    nomeConto = y.Key.nomeConto,
                                    segno = segno.charEnumToString(),
                                    importo = y.Sum(x => x.flagCreaSalda == "C" ? x.importo : 0),
                                    flagCreaSalda = WandModel.PartiteFlagEnum.Salda.charEnumToString(),
                                    tipoDocumentoFiscale = y.Key.tipoDocumentoFiscale,
                                    numeroDocumento = y.Key.numeroDocumento,
                                    serieDocumento = y.Key.serieDocumento,
                                    dataDocumento = y.Key.dataDocumento,
                                    totaleDocumento = y.Key.totaleDocumento,
                                    saldato = y.Sum(x => x.flagCreaSalda == "S" ? x.saldato : 0)
                                }).ToList();
            // The grid shows rows by ascending due date.
            l = l.OrderBy(x => x.dataScadenza).ToList();
            return l;

        }

        /// <summary>
        /// partite lists the items this entry already settles, and partiteAperteRegistrazione the
        /// open items the entry creates itself; either may be null. The database is queried through
        /// entities during construction.
        /// </summary>
        public ChiusuraPartitePrimanotaWindowViewModel(WandModel.WandEfEntities entities, Conto conto, decimal? dare, decimal? avere, List<Partita> partite, int pn_id_registrazione, List<Partita> partiteAperteRegistrazione)
        {
            this.conto = conto;
            this.dareRigaPrimanota = dare.GetValueOrDefault();
            this.avereRigaPrimanota = avere.GetValueOrDefault();
            this.pn_id_registrazione = pn_id_registrazione;
            this.entities = entities;
            this.partiteAperteRegistrazione = partiteAperteRegistrazione;

            // Example: dare 500 with avere 0 gives Dare and importoRiga 500, while dare 500 with
            // avere 200 matches neither branch.
            if (dareRigaPrimanota != 0 && avereRigaPrimanota == 0)
            {
                segno = SegnoPartitaEnum.Dare;
                importoRiga = dareRigaPrimanota;
            }
            else if (avereRigaPrimanota != 0 && dareRigaPrimanota == 0)
            {
                segno = SegnoPartitaEnum.Avere;
                importoRiga = avereRigaPrimanota;
            }

            // The query leaves out this entry's stored rows; the entry's own open items come from
            // partiteAperteRegistrazione instead.
            this.partiteAperte = query();

            if (partiteAperteRegistrazione != null)
            {
                if (this.partiteAperte == null)
                    this.partiteAperte = new List<Partita>();
                this.partiteAperte.AddRange(partiteAperteRegistrazione);
            }

            // When partite is null, partiteSaldate stays null and the merge adds no paid rows.
            if (partite != null)
                partiteSaldate = partite;

            this.partite = new ObservableCollection<PartitaChiusura>();
            this.partite.AddRange(MergePartiteApertePartiteIncasso(this.partiteAperte, this.partiteSaldate));
            // Called by hand because the change handlers are attached only after the first fill.
            Calcola();
            this.partite.CollectionChanged += Partite_CollectionChanged;
            ObservePartite(this.partite);
            // The weak listener's ReceiveWeakEvent only acknowledges events; the totals are kept
            // current by the direct subscriptions above.
            RegisterNotifications();


            this.OkCommand = new RelayCommand(okCommandMethod, okCommandCanExecute);
            this.CancelCommand = new RelayCommand(cancelCommandMethod, cancelCommandCanExecute);
            this.SearchCommand = new RelayCommand(searchCommandMethod, searchCommandCanExecute);

        }

        /// <summary>
        /// Example: importoRiga 500 with rows paying 200 and 150 gives totale 350 and residuo 150.
        /// </summary>
        private void Calcola()
        {
            this.totale = partite.Sum(x => x.saldato);
            this.residuo = this.importoRiga - this.totale;
        }

        private void Partite_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Calcola();
        }

        /// <summary>
        /// Each row must be subscribed before an edit to its saldato can recompute the totals.
        /// </summary>
        private void ObservePartite(IEnumerable<PartitaChiusura> partite)
        {
            foreach (PartitaChiusura c in partite)
            {
                c.PropertyChanged += Partita_PropertyChanged;
            }
        }
        private void StopObservePartite(IEnumerable<PartitaChiusura> partite)
        {
            foreach (PartitaChiusura c in partite)
            {
                c.PropertyChanged -= Partita_PropertyChanged;
            }
        }

        private void Partita_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // recompute when the amount paid changes
            if (e.PropertyName == "saldato")
                Calcola();
        }


        #region commands

        /// <summary>
        /// The 'Ok' command.
        /// </summary>
        public RelayCommand OkCommand { get; private set; }

        /// <summary>
        /// The 'Cancel' command.
        /// </summary>
        public RelayCommand CancelCommand { get; private set; }

        /// <summary>
        /// The 'Search' command.
        /// </summary>
        public RelayCommand SearchCommand { get; private set; }

        private void okCommandMethod(object parameter)
        {
        }
        private bool okCommandCanExecute(object parameter)
        {
            return true;
        }

        private void cancelCommandMethod(object parameter)
        {
        }
        private bool cancelCommandCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Clear raises CollectionChanged, so totale falls to 0 and residuo to importoRiga until
        /// rows come back. The date filters go to the database query and, through Predicate with no
        /// entry excluded, also to the entry's own open items and paid items in memory. The
        /// filtered paid list is local, so partiteSaldate keeps the full list for the next search.
        /// </summary>
        private void searchCommandMethod(object parameter)
        {
            partite.Clear();
            this.partiteAperte = query();
            if (this.partiteAperteRegistrazione != null)
                this.partiteAperte.AddRange(this.partiteAperteRegistrazione.Where(this.Predicate(this.conto.Id, this.fromDueDate, this.toDueDate, null)).ToList());
            //se è stato filtrato nell'intevallo di date allora devo fare una nuova query delle partite saldate
            var partiteSaldate = this.partiteSaldate?.Where(this.Predicate(this.conto.Id, this.fromDueDate, this.toDueDate, null)).ToList();
            StopObservePartite(partite);
            partite.AddRange(MergePartiteApertePartiteIncasso(this.partiteAperte, partiteSaldate));
            ObservePartite(partite);
        }
        private bool searchCommandCanExecute(object parameter)
        {
            return true;
        }
        #endregion


        
        public ICollectionView partiteCollectionView
        {
            get
            {
                // Built on first read, bound to partite, with this view model's item handlers.
                if (_partiteCollectionView == null)
                {
                    var source = new DataGridCollectionViewSource();
                    System.Windows.Data.BindingOperations.SetBinding(source, DataGridCollectionViewSource.SourceProperty, new System.Windows.Data.Binding() { Mode = System.Windows.Data.BindingMode.OneWay, Source = this, Path = new PropertyPath("partite") });
                    source.CreatingNewItem += partiteCreatingNewItem;
                    source.CommittingNewItem += partiteCommittingNewItem;
                    source.CancelingNewItem += partiteCancelingNewItem;
                    source.BeginningEdit += partiteBeginningEdit;
                    source.CommittingEdit += partiteCommittingEdit;
                    source.CancelingEdit += partiteCancelingEdit;
                    _partiteCollectionView = source.View;
                }
                return _partiteCollectionView;
            }
            // Raises a change notification only when a different view is assigned.
            private set
            {
                if (_partiteCollectionView != value)
                {
                    _partiteCollectionView = value;
                    NotifyPropertyChanged("partiteCollectionView");
                }
            }
        }
        private ICollectionView _partiteCollectionView;

        /// <summary>
        /// Gives the grid's insertion row a blank PartitaChiusura.
        /// </summary>
        private void partiteCreatingNewItem(object sender, DataGridCreatingNewItemEventArgs e)
        {
            PartitaChiusura newitem = new PartitaChiusura();
            e.NewItem = newitem;
            e.Handled = true;
        }
        /// <summary>
        /// Adds the committed row to the bound ObservableCollection and reports its index and the
        /// new count back to the grid. The Add raises CollectionChanged, so Calcola runs.
        /// </summary>
        private void partiteCommittingNewItem(object sender, DataGridCommittingNewItemEventArgs e)
        {
            var collection = e.CollectionView.SourceCollection as ObservableCollection<PartitaChiusura>;
            PartitaChiusura newitem = (PartitaChiusura)e.Item;
            collection.Add(newitem);
            e.Index = collection.Count - 1;
            e.NewCount = collection.Count;
            e.Handled = true;
        }
        private void partiteCancelingNewItem(
object sender, DataGridItemHandledEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Begin, commit and cancel of edits are only marked handled here.
        /// </summary>
        private void partiteBeginningEdit(object sender, DataGridItemCancelEventArgs e)
        {
            e.Handled = true;
        }
        private void partiteCommittingEdit(object sender, DataGridItemCancelEventArgs e)
        {
            PartitaChiusura obj = (PartitaChiusura)e.Item;
            e.Handled = true;
        }
        private void partiteCancelingEdit(object sender, DataGridItemHandledEventArgs e)
        {
            e.Handled = true;
        }

        private void RegisterNotifications()
        {
            CollectionChangedEventManager.AddListener(this.partite, this);
        }

        /// <summary>
        /// Returns true for every manager, reporting each event as handled without acting on it.
        /// </summary>
        bool IWeakEventListener.ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            if (managerType == typeof(CollectionChangedEventManager))
            {
                return true; // no further processing
            }
            else if (managerType == typeof(PropertyChangedEventManager))
            {
                return true; // no further processing
            }
            return true;
        }

        /// <summary>
        /// Asks WPF to query CanExecute again on every command.
        /// </summary>
        private void OnSelectedRecordsChanged()
        {
            CommandManager.InvalidateRequerySuggested();
        }
        private void OnCurrentRecordChanged()
        {
           CommandManager.InvalidateRequerySuggested();
        }

    }


}
