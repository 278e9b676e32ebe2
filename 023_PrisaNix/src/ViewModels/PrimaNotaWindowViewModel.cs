/*
 * Searches, shows, creates, edits and deletes journal entries (PrimaNota) together with their VAT
 * lines and debit/credit lines, all through one Entity Framework context opened in the
 * constructor. The search fields feed a LinqKit predicate, and the results fill registrazioni,
 * which a grid view shows. Picking a record sets CurrentRecord, which copies it into
 * editingRecord; that single object is what every editing binding and the line handlers work on.
 * New and Edit switch on editMode and attach editingRecordPropertyChanged; Save and Cancel detach
 * it, and Save copies editingRecord back into a new or a tracked entity before saving. Dialogs
 * build the open or closing items (partite) of a line and store them both in the line and in
 * editingRecord.partite. Account suggestions and a print command that starts an external report
 * viewer complete the window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using Xceed.Wpf.DataGrid;
using WandModel;
using WpfControls.Editors;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Data.Entity;
using static WandModel.Causale;
using static WandModel.GestionePartiteEnum;
using static WandModel.PartiteFlagEnum;
using static WandModel.TypeCountTableEnum;
using static WandModel.TipiContoEnum;
using LinqKit;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// Serves as its own ISuggestionProvider, querying the account table chosen by
    /// CurrentCountTable, and hands out a second provider, driven by the entry's causale, for the
    /// customer/supplier box.
    /// </summary>
    public class PrimaNotaWindowViewModel : BaseViewModel, INotifyPropertyChanged, ISuggestionProvider
    {
        #region tabelle di supporto

        /// <summary>
        /// Fixed account-table choices, in the order Cliente, Fornitore, Conto; the getter returns
        /// this same list instance on every read.
        /// </summary>
        private List<AccountTable> _accountTables = new List<AccountTable>
        {
            new AccountTable { enumValue=TypeCountTableEnum.Cliente},
            new AccountTable { enumValue=TypeCountTableEnum.Fornitore},
            new AccountTable { enumValue=TypeCountTableEnum.Conto},
        };
        public List<AccountTable> accountTables { get { return _accountTables; } }
        /// <summary>
        /// Fixed choices for the partite flag of a line: Aperta, Saldo, No.
        /// </summary>
        private List<FlagPartite> _flagsPartite = new List<FlagPartite>
        {
            new FlagPartite { enumValue=PartiteFlagEnum.Aperta},
            new FlagPartite { enumValue=PartiteFlagEnum.Saldo},
            new FlagPartite { enumValue=PartiteFlagEnum.No},
        };
        public List<FlagPartite> flagsPartite { get { return _flagsPartite; } }
        #endregion

        #region opzioni di ricerca

        /// <summary>
        /// Lower bound on the movement date. Here and in the other search fields, a null or blank
        /// value adds no condition in Predicate, and CreatePrintArguments turns it into an extreme
        /// value.
        /// </summary>
        private DateTime? _daDataMovimento;
        public DateTime? daDataMovimento
        {
            get { return _daDataMovimento; }
            set
            {
                if (_daDataMovimento != value)
                {
                    _daDataMovimento = value;
                    NotifyPropertyChanged("daDataMovimento");
                }
            }
        }

        private DateTime? _aDataMovimento;
        public DateTime? aDataMovimento
        {
            get { return _aDataMovimento; }
            set
            {
                if (_aDataMovimento != value)
                {
                    _aDataMovimento = value;
                    NotifyPropertyChanged("aDataMovimento");
                }
            }
        }

        /// <summary>
        /// Document-number bounds are kept as text: Predicate compares them as integers when they
        /// parse and as strings otherwise.
        /// </summary>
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
        /// Search causale; null, or the "Tutte" entry with CauCod 0, means no causale filter in
        /// query() and is printed as 0.
        /// </summary>
        private Causale _causale;
        public Causale causale
        {
            get { return _causale; }
            set
            {
                if (_causale != value)
                {
                    _causale = value;

                    NotifyPropertyChanged("causale");
                }
            }
        }

        /// <summary>
        /// Sent to the report as its Sbilancio parameter, 1 when set and 0 otherwise.
        /// </summary>
        private bool _stampaDiVerifica;
        public bool stampaDiVerifica
        {
            get { return _stampaDiVerifica; }
            set
            {
                if (_stampaDiVerifica != value)
                {
                    _stampaDiVerifica = value;

                    NotifyPropertyChanged("stampaDiVerifica");
                }
            }
        }

        #endregion
        #region dati di supporto collegamenti

        /// <summary>
        /// Lookup lists read once in the constructor from the shared context; nothing here reloads
        /// them.
        /// </summary>
        public List<TipoMastro> tipiMastri { get; private set; }
        public List<AliquotaIva> codiciIva { get; private set; }
        public List<TipoRegistroIva> registriIva { get; private set; }


        /// <summary>
        /// The single context for the whole view model: records loaded by query stay tracked in it,
        /// delete and save work on those tracked objects, and the partite dialogs receive this same
        /// instance.
        /// </summary>
        private WandEfEntities entities;

        private List<Conto> _conti;
        public List<Conto> conti
        {
            get
            {
                return _conti;
            }
            private set
            {
                if (value != _conti)
                {
                    _conti = value;
                    NotifyPropertyChanged("conti");
                }
            }
        }
        public List<Pagamento> pagamenti { get; private set; }
        /// <summary>
        /// Filled in the constructor, ordered by description; causaliRicerca is built from a copy
        /// of it.
        /// </summary>
        private List<Causale> _causali;
        public List<Causale> causali
        {
            get
            {
                return _causali;
            }
            private set
            {
                if (_causali != value)
                {
                    _causali = value;
                    NotifyPropertyChanged("causali");
                }
            }
        }
        /// <summary>
        /// The same causali preceded by a "Tutte" entry with CauCod 0, which query() reads as "no
        /// filter".
        /// </summary>
        public List<Causale> causaliRicerca { get; set; }

        #endregion
        #region collezione delle registrazioni

        /// <summary>
        /// Grid source; it is created once in the constructor and then refilled in place by search,
        /// save and delete, so the view bound to it keeps working.
        /// </summary>
        public ObservableCollection<PrimaNota> registrazioni { get; private set; }

        private ICollectionView _registrazioniCollectionView;
        public ICollectionView registrazioniCollectionView
        {
            get
            {
                // The view is built on first read and cached, so every later read returns the same
                // instance; the OneWay binding follows registrazioni by path, and
                // AutoFilterMode.And combines column filters with AND.
                if (_registrazioniCollectionView != null) return _registrazioniCollectionView;

                var dataGridCollectionViewSource = new DataGridCollectionViewSource();
                dataGridCollectionViewSource.AutoFilterMode = AutoFilterMode.And;
                dataGridCollectionViewSource.AutoCreateDetailDescriptions = false;
                System.Windows.Data.BindingOperations.SetBinding(dataGridCollectionViewSource, DataGridCollectionViewSource.SourceProperty, new System.Windows.Data.Binding() { Mode = System.Windows.Data.BindingMode.OneWay, Source = this, Path = new PropertyPath("registrazioni") });
                _registrazioniCollectionView = dataGridCollectionViewSource.View;
                return _registrazioniCollectionView;

            }
            private set
            {
                if (_registrazioniCollectionView != value)
                {
                    _registrazioniCollectionView = value;
                    NotifyPropertyChanged("registrazioniCollectionView");
                }
            }
        }


        /// <summary>
        /// Selected grid row. Assigning a different value first refreshes editingRecord through
        /// prepareEditingRecord, then notifies, so listeners already see the copied data. Assigning
        /// the same value does nothing, which cancelCommandMethod works around.
        /// </summary>
        private object _currentRecord = null;
        public object CurrentRecord
        {
            get
            {
                return _currentRecord;
            }
            set
            {
                if (value != _currentRecord)
                {

                    _currentRecord = value;
                    prepareEditingRecord();
                    NotifyPropertyChanged("CurrentRecord");
                }
            }
        }

        /// <summary>
        /// Filled from the UI; Edit needs exactly one record here, Delete one or more.
        /// </summary>
        private ObservableCollection<PrimaNota> _SelectedRecords = new ObservableCollection<PrimaNota>();
        // UI access to this should be via a binding on the all items control
        public ObservableCollection<PrimaNota> SelectedRecords
        {
            get { return _SelectedRecords; }
        }
        /// <summary>
        /// Selection saved by New and Edit so that Cancel can put it back.
        /// </summary>
        private PrimaNota oldCurrentRecord = null;
        /// <summary>
        /// Gates the commands: New and Search are enabled only outside edit mode, and the partite
        /// command only inside it. The setter notifies even when the value does not change.
        /// </summary>
        private bool _editMode = false;
        public bool editMode
        {
            get { return _editMode; }
            private set
            {
                _editMode = value;
                NotifyPropertyChanged("editMode");
            }
        }
        /// <summary>
        /// Created once in the constructor and afterwards refilled with copy/clear instead of being
        /// replaced. The totals handler and all bindings on editingRecord.* are tied to this
        /// instance, so assigning a new object would leave them on the old one.
        /// </summary>
        private PrimaNota _editingRecord = null;
        public PrimaNota editingRecord
        {
            get
            {
                return _editingRecord;
            }
            set
            {
                if (_editingRecord != value)
                {
                    _editingRecord = value;
                    NotifyPropertyChanged("editingRecord");
                }
            }
        }
        #endregion

        #region collezione dei dettagli iva della registrazione

        private ICollectionView _dettaglioIvaRegistrazioneCollectionView;
        public ICollectionView dettaglioIvaRegistrazioneCollectionView
        {
            get
            {
                // Built on first read and cached; the TwoWay binding follows the path
                // editingRecord.dettagliIva, so it picks up whatever collection the copied record
                // exposes.
                if (_dettaglioIvaRegistrazioneCollectionView != null) return _dettaglioIvaRegistrazioneCollectionView;

                var dataGridCollectionViewSource = new DataGridCollectionViewSource();
                dataGridCollectionViewSource.AutoFilterMode = AutoFilterMode.And;
                dataGridCollectionViewSource.AutoCreateDetailDescriptions = false;
                System.Windows.Data.BindingOperations.SetBinding(dataGridCollectionViewSource, DataGridCollectionViewSource.SourceProperty, new System.Windows.Data.Binding() { Mode = System.Windows.Data.BindingMode.TwoWay, Source = this, Path = new PropertyPath("editingRecord.dettagliIva") });
                _dettaglioIvaRegistrazioneCollectionView = dataGridCollectionViewSource.View;
                return _dettaglioIvaRegistrazioneCollectionView;

            }
            private set
            {
                if (_dettaglioIvaRegistrazioneCollectionView != value)
                {
                    _dettaglioIvaRegistrazioneCollectionView = value;
                    NotifyPropertyChanged("dettaglioIvaRegistrazioneCollectionView");
                }
            }
        }

        private object _CurrentIvaDetail = null;
        public object CurrentIvaDetail
        {
            get
            {
                return _CurrentIvaDetail;
            }
            set
            {
                if (value != _CurrentIvaDetail)
                {
                    _CurrentIvaDetail = value;
                    NotifyPropertyChanged("CurrentIvaDetail");
                }
            }
        }

        /// <summary>
        /// Filled from the UI; nothing in this view model reads it.
        /// </summary>
        private ObservableCollection<PrimaNotaIva> _SelectedIvaDetails = new ObservableCollection<PrimaNotaIva>();
        // UI access to this should be via a binding on the all items control
        public ObservableCollection<PrimaNotaIva> SelectedIvaDetails
        {
            get { return _SelectedIvaDetails; }
        }

        #endregion
        #region collezine delle registrazioni dei dettagli

        private ICollectionView _dettaglioRegistrazioneCollectionView;
        public ICollectionView dettaglioRegistrazioneCollectionView
        {
            get
            {
                // Built on first read, bound to editingRecord.dettagli, with this view model's item handlers.
                if (_dettaglioRegistrazioneCollectionView == null)
                {
                    // Every handler below sets Handled, so for each step the view relies on these
                    // handlers and not on its own behaviour; adding a committed line to the source
                    // is done only in dettaglioCommittingNewItem.
                    var source = new DataGridCollectionViewSource();
                    System.Windows.Data.BindingOperations.SetBinding(source, DataGridCollectionViewSource.SourceProperty, new System.Windows.Data.Binding() { Mode = System.Windows.Data.BindingMode.OneWay, Source = this, Path = new PropertyPath("editingRecord.dettagli") });
                    source.CreatingNewItem += dettaglioCreatingNewItem;
                    source.CommittingNewItem += dettaglioCommittingNewItem;
                    source.CancelingNewItem += dettaglioCancelingNewItem;
                    source.BeginningEdit += dettaglioBeginningEdit;
                    source.CommittingEdit += dettaglioCommittingEdit;
                    source.CancelingEdit += dettaglioCancelingEdit;
                    _dettaglioRegistrazioneCollectionView = source.View;
                }
                return _dettaglioRegistrazioneCollectionView;
            }
            private set
            {
                if (_dettaglioRegistrazioneCollectionView != value)
                {
                    _dettaglioRegistrazioneCollectionView = value;
                    NotifyPropertyChanged("dettaglioRegistrazioneCollectionView");
                }
            }
        }
        /// <summary>
        /// Seeds a new grid line with the entry's causale, when one is set, and with account type
        /// 1; the type is replaced from the chosen account when the line is committed.
        /// </summary>
        private void dettaglioCreatingNewItem(object sender, DataGridCreatingNewItemEventArgs e)
        {
            var dett = new PrimaNotaDettaglio();
            if (editingRecord.causale != null)
            {
                dett.causale = editingRecord.causale;
                dett.pnd_cau_cod = editingRecord.causale.CauCod;
            }
            dett.pnd_tipcnt_id = 1;
            e.NewItem = dett;
            e.Handled = true;
        }
        private void dettaglioCommittingNewItem(object sender, DataGridCommittingNewItemEventArgs e)
        {
            // The view's source must be the ObservableCollection<PrimaNotaDettaglio> behind
            // editingRecord.dettagli, or this cast throws.
            var primanotaDettaglio = ((ObservableCollection<PrimaNotaDettaglio>)((DataGridCollectionView)e.CollectionView).SourceCollection);
            var newItem = (PrimaNotaDettaglio)e.Item;
            if (newItem.conto != null) newItem.pnd_tipcnt_id = newItem.conto.IdTipoConto;
            // The handler adds the line itself and reports where it went: with two lines already
            // present, the new one gets Index 2 and NewCount 3.
            primanotaDettaglio.Add(newItem);
            e.Index = primanotaDettaglio.Count - 1;
            e.NewCount = primanotaDettaglio.Count;
            e.Handled = true;
            // A Saldo line under a causale that settles items immediately opens the closing dialog
            // for that line.
            if (editingRecord.causale !=null && editingRecord.causale.gestionePartite == PartiteFlagEnum.Saldo.charEnumToString() && 
                newItem.flagPartite == PartiteFlagEnum.Saldo.charEnumToString())
            {
                SaldaPartite(newItem);
            }
        }



        private void dettaglioCancelingNewItem(object sender, DataGridItemHandledEventArgs e)
        {
            e.Handled = true;
        }

        private void dettaglioBeginningEdit(object sender, DataGridItemCancelEventArgs e)
        {
            e.Handled = true;
        }

        private void dettaglioCommittingEdit(object sender, DataGridItemCancelEventArgs e)
        {
            // Copies the account type again in case the account was changed during the edit.
            var item = (PrimaNotaDettaglio)e.Item;
            if (item.conto != null) item.pnd_tipcnt_id = item.conto.IdTipoConto;
            // Switching a line to No drops its items. They are removed from editingRecord.partite
            // before item.partite is cleared, because removeRange needs the list that is about to
            // be emptied.
            if (item.flagPartite == PartiteFlagEnum.No.charEnumToString())
            {
                if (item.partite.Count > 0)
                {
                    editingRecord.partite.removeRange(item.partite);
                    item.partite.Clear();
                }
            }
            e.Handled = true;
        }

        private void dettaglioCancelingEdit(object sender, DataGridItemHandledEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Current line of the detail grid; a non-null line also sets CurrentCountTable, so later
        /// suggestions search that line's account table. A null line leaves the table unchanged.
        /// </summary>
        private object _CurrentPrimaNotaDetail = null;
        public object CurrentPrimaNotaDetail
        {
            get
            {
                return _CurrentPrimaNotaDetail;
            }
            set
            {
                if (value != _CurrentPrimaNotaDetail)
                {
                     _CurrentPrimaNotaDetail = value;
                    NotifyPropertyChanged("CurrentPrimaNotaDetail");
                    if (_CurrentPrimaNotaDetail != null)
                    {
                        CurrentCountTable = ((PrimaNotaDettaglio)_CurrentPrimaNotaDetail).TypeCountTableEnum;
                    }

                }
            }
        }

        private ObservableCollection<PrimaNotaDettaglio> _SelectedPrimaNotaDetails = new ObservableCollection<PrimaNotaDettaglio>();
        // UI access to this should be via a binding on the all items control
        public ObservableCollection<PrimaNotaDettaglio> SelectedPrimaNotaDetails
        {
            get { return _SelectedPrimaNotaDetails; }
        }

        /// <summary>
        /// Chooses the query branch in GetSuggestions and the starting account type in
        /// GetCliForSuggestions.
        /// </summary>
        private TypeCountTableEnum _CurrentCountTable;
        public TypeCountTableEnum CurrentCountTable
        {
            get
            {
                return _CurrentCountTable;
            }
            set
            {
                if (_CurrentCountTable != value)
                {

                    _CurrentCountTable = value;

                    NotifyPropertyChanged("CurrentCountTable");
                }
            }
        }

        #endregion

        #region comandi

        public RelayCommand NewCommand
        {
            get;
            private set;
        }
        public RelayCommand EditCommand
        {
            get;
            private set;
        }

        public RelayCommand DeleteCommand
        {
            get;
            private set;
        }
        public RelayCommand SaveCommand
        {
            get;
            private set;
        }
        public RelayCommand CancelCommand
        {
            get;
            private set;
        }
        public RelayCommand SearchCommand
        {
            get;
            private set;
        }
        public RelayCommand PartiteCommand
        {
            get;
            private set;
        }
        public RelayCommand PrintCommand
        {
            get;
            private set;
        }
        /// <summary>
        /// Pairs each command with its execute and can-execute methods; the constructor calls this
        /// last, after all data is loaded.
        /// </summary>
        private void CreateCommands()
        {
            NewCommand = new RelayCommand(newCommandMethod, newCommandCanExecute);
            EditCommand = new RelayCommand(editCommandMethod, editCommandCanExecute);
            DeleteCommand = new RelayCommand(deleteCommandMethod, deleteCommandCanExecute);
            SaveCommand = new RelayCommand(saveCommandMethod, saveCommandCanExecute);
            CancelCommand = new RelayCommand(cancelCommandMethod, cancelCommandCanExecute);
            SearchCommand = new RelayCommand(searchCommandMethod, searchCommandCanExecute);
            PartiteCommand = new RelayCommand(partiteCommandMethod, partiteCommandCanExecute);
            PrintCommand = new RelayCommand(printCommandMethod, printCommandCanExecute);

        }
        #endregion
        #region costruttori
        /// <summary>
        /// Loads the lookup tables, with VAT codes, payments and causali sorted by description,
        /// then creates the empty editingRecord before attaching the totals handler to it.
        /// </summary>
        public PrimaNotaWindowViewModel()
        {
            entities = new WandEfEntities();
            tipiMastri = entities.TipiMastri.ToList();
            codiciIva = entities.AliquoteIva.OrderBy(x => x.Descrizione).ToList();
            registriIva = entities.TipiRegistriIva.ToList();
            pagamenti = entities.Pagamenti.OrderBy(x => x.Descrizione).ToList();
            causali = entities.Causali.OrderBy(x => x.Descrizione).ToList();
            causaliRicerca = new List<Causale>(causali);
            causaliRicerca.Insert(0, new Causale { CauCod = 0, Descrizione = "Tutte" });

            registrazioni = new ObservableCollection<PrimaNota>();

            editingRecord = new PrimaNota();
            // copy and clear end with a change of every property: the totals follow the lines.
            editingRecord.PropertyChanged += (sender, e) => { if (string.IsNullOrEmpty(e.PropertyName)) NotifyTotaliChanged(); };

            CreateCommands();
        }

        /// <summary>
        /// Loads only the record with the given id, with its lines, VAT lines and causale.
        /// CurrentRecord is left unset, so editingRecord stays empty until a row is selected.
        /// </summary>
        public PrimaNotaWindowViewModel(int pn_id) : this()
        {
            registrazioni.AddRange(entities.PrimaNotas.Include("dettagliIva").Include("causale").Include("dettagli").Where(x => x.id == pn_id).ToList());

        }
        #endregion

        #region metodi di accesso ai dati

        private List<PrimaNota> query()
        {
            // Maps the search causale to a nullable code: null or the "Tutte" entry (CauCod 0)
            // gives null, while for example CauCod 12 filters on 12.
            return query(fromMovementDate: daDataMovimento, toMovementDate: aDataMovimento, fromDocumentNumber: daNumeroDocumento, toDocumentNumber: aNumeroDocumento, fromDocumentDate: daDataDocumento, toDocumentDate: aDataDocumento,
                idCausale: ((causale == null) || (causale.CauCod == 0) ? null : (int?)causale.CauCod));
        }

        
        private List<PrimaNota> query(DateTime? fromMovementDate, DateTime? toMovementDate,
            string fromDocumentNumber, string toDocumentNumber,
            DateTime? fromDocumentDate, DateTime? toDocumentDate, int? idCausale)
        {
            var predicate = Predicate(fromMovementDate, toMovementDate, fromDocumentNumber, toDocumentNumber, fromDocumentDate, toDocumentDate, idCausale);
            // The includes load lines, VAT lines and causale in the same query; ToList runs it,
            // and the results stay tracked by entities.
            return entities.PrimaNotas.Include("dettagliIva").Include("causale").Include("dettagli").Where(predicate).ToList();
        }

        ExpressionStarter<PrimaNota> Predicate(DateTime? fromMovementDate, DateTime? toMovementDate,
            string fromDocumentNumber, string toDocumentNumber,
            DateTime? fromDocumentDate, DateTime? toDocumentDate, int? idCausale)
        {
            // Starting from true means that, with no filter set, every record matches.
            // ExpressionStarter.And updates the starter itself, which is why the return value of
            // each And below is ignored.
            var predicate = PredicateBuilder.New<PrimaNota>(true); // true: all'inizio tutto ok

            if (fromMovementDate.HasValue)
            {
                predicate.And(p => p.registrazioneData >= fromMovementDate);
            }

            if (toMovementDate.HasValue)
            {
                predicate.And(p => p.registrazioneData <= toMovementDate);
            }

            if (!string.IsNullOrWhiteSpace(fromDocumentNumber))
            {
                int fromNumber;
                // A bound that parses is compared on documentoNumeroInteger, so "5" to "20"
                // includes 10, which a text comparison would exclude because "10" sorts before
                // "5"; text that does not parse, such as "A12", is compared as a string.
                if (int.TryParse(fromDocumentNumber, out fromNumber))
                {
                    predicate.And(p => p.documentoNumeroInteger >= fromNumber);
                }
                else
                {
                    predicate.And(p => p.documentoNumero.CompareTo(fromDocumentNumber) >= 0);
                }
            }

            if (!string.IsNullOrWhiteSpace(toDocumentNumber))
            {
                int toNumber;
                if (int.TryParse(toDocumentNumber, out toNumber))
                {
                    predicate.And(p => p.documentoNumeroInteger <= toNumber);
                }
                else
                {
                    predicate.And(p => p.documentoNumero.CompareTo(toDocumentNumber) <= 0);
                }
            }

            if (fromDocumentDate.HasValue)
            {
                predicate.And(p => p.documentoData >= fromDocumentDate);
            }

            if (toDocumentDate.HasValue)
            {
                predicate.And(p => p.documentoData <= toDocumentDate);
            }
            if (idCausale.HasValue)
            {
                // Compares the nullable code; this is reached only when a causale other than
                // "Tutte" is chosen.
                predicate.And(p => p.pn_cau_cod == idCausale);
            }

            return predicate;
        }


        #endregion

        #region metodi generali
        /// <summary>
        /// A null selection clears editingRecord and returns before the notification. Otherwise the
        /// record is copied in, and registrazioneDocumentoPassivo is raised by hand because it is
        /// computed from editingRecord.causale.
        /// </summary>
        private void prepareEditingRecord()
        {
            if (_currentRecord == null)
            {
                editingRecord.clear();
                return;
            }

            editingRecord.copy((PrimaNota)_currentRecord);
            NotifyPropertyChanged("registrazioneDocumentoPassivo");

        }
        #endregion

        #region metodi di implementazione comandi
        private void newCommandMethod(object parameter)
        {
            // The placeholder record is neither added to registrazioni nor to the context; its id
            // stays 0, which sends Save down the insert branch.
            oldCurrentRecord = (PrimaNota)CurrentRecord;

            CurrentRecord = new PrimaNota
                {
                    registrazioneData = DateTime.Today
                };
            editMode = true;

            // The handler is attached after the copy into editingRecord, so the copy's own
            // notifications do not reach it. Save and Cancel each detach it once.
            editingRecord.PropertyChanged += editingRecordPropertyChanged;
        }
        private bool newCommandCanExecute(object parameter)
        {
            return !editMode;

        }
        private void editCommandMethod(object parameter)
        {
            // editingRecord already holds a copy of CurrentRecord, so editing starts on that copy
            // and leaves the tracked entity untouched until Save.
            oldCurrentRecord = (PrimaNota)CurrentRecord;

            editMode = true;

            editingRecord.PropertyChanged += editingRecordPropertyChanged;
        }
        private bool editCommandCanExecute(object parameter)
        {
            return SelectedRecords.Count() == 1 && !editMode && CurrentRecord != null;
        }
        private void deleteCommandMethod(object parameter)
        {
            try
            {
                string msg;
                if (SelectedRecords.Count() == 1)
                {
                    msg = "Sei sicuro di volere cancellare la registrazione selezionata?";
                }
                else
                {
                    msg = "Sei sicuro di volere cancellare le registrazioni selezionate?";
                }
                if (MessageBox.Show(msg, "Cancellazione", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
                // Iterates over a snapshot, so changes to SelectedRecords while rows leave the
                // grid source cannot break the loop; each record is removed both from the grid and
                // from the context before a single SaveChanges.
                foreach (var r in new List<PrimaNota>(SelectedRecords))
                {
                    registrazioni.Remove(r);
                    entities.PrimaNotas.Remove(r);
                }
                entities.SaveChanges();

                SelectedRecords.Clear();

                MessageBox.Show("Cancellazione terminata con successo", "Cancellazione");


            }
            catch (Exception ex)
            {
                // On failure, entries marked Deleted go back to Unchanged so that a later
                // SaveChanges does not try to delete them again.
                foreach (var entry in entities.ChangeTracker.Entries().Where(x => x.State == EntityState.Deleted).ToList())
                {
                    entry.State = EntityState.Unchanged;
                }
                ErrorMessage.ShowErrorMessage(ex, "MainWindowViewModel.deleteCommandMethod: impossibile cancellare le registrazioni selezionate. Motivo:", "Contabilità DRAROTEC - cancellazione registrazioni documenti");
            }
        }
        private bool deleteCommandCanExecute(object parameter)
        {
            return SelectedRecords.Count() > 0 && !editMode;
        }
        private void saveCommandMethod(object parameter)
        {
            // Detached first so that the copy and clear below do not trigger the causale and
            // protocol handlers.
            editingRecord.PropertyChanged -= editingRecordPropertyChanged;

            try
            {
                // An id of 0 marks a record not yet in the database: a new PrimaNota receives the
                // copy, so editingRecord itself never joins the context.
                if (editingRecord.id == 0) //è una nuova registrazione
                {
                    // crea una nuova primanota e vi copia dentro editingRecord
                    var newRecord = new PrimaNota();
                    newRecord.copy(editingRecord);
                    entities.PrimaNotas.Add(newRecord);
                    try
                    {
                        entities.SaveChanges();
                    }
                    catch
                    {
                        // If the insert fails, added entries are detached so the next save does
                        // not retry them; the rethrow reaches the outer catches, which show the
                        // error and leave editMode set.
                        foreach (var entry in entities.ChangeTracker.Entries().Where(x => x.State == EntityState.Added).ToList())
                        {
                            entry.State = EntityState.Detached;
                        }
                        throw;
                    }

                    // aggiorna il protocollo se è una fattura passiva
                    if (newRecord.IsDocumentoPassivo)
                    {
                        // The protocol number is drawn only after the first save succeeds, then
                        // saved with a second SaveChanges.
                        newRecord.protocolloNumero = WandModel.Progressivo.NextNumber(Documento.SuperTipoConstants.ProtocolloFatturaPassiva, newRecord.registrazioneData.Year, newRecord.protocolloSerie, false);
                        entities.SaveChanges();
                    }

                    // aggiunge la registrazione alla collezione visibile in tabella
                    registrazioni.Add(newRecord);
                    // pulisce i dati dentro la registrazione in modifica
                    editingRecord.clear();
                }
                else // è una registrazione esistente
                {
                    // For an existing record, its tracked children are deleted through the context
                    // before the edited data, with its lines, is copied in, so one SaveChanges
                    // replaces them.
                    var oldRecord = (PrimaNota)_currentRecord;
                    oldRecord.deleteChildren(entities);
                    oldRecord.copy(editingRecord);

                    entities.SaveChanges();

                }
                MessageBox.Show("Salvataggio terminato con successo", "Contabilità DRAROTEC - salvataggio registrazione documento");
                // Reached only when no exception was thrown; after any caught error the window
                // stays in edit mode.
                editMode = false;
            }
            catch (InvalidOperationException ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "PrimanotaWindowViewModel.saveCommandMethod: impossibile salvare la registrazione. Motivo:", "Contabilità DRAROTEC - salvataggio registrazione");

            }
            catch (DbEntityValidationException ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "PrimanotaWindowViewModel.saveCommandMethod: impossibile salvare la registrazione. Motivo:", "Contabilità DRAROTEC - salvataggio registrazione");

            }
            catch (DbUpdateException ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "PrimanotaWindowViewModel.saveCommandMethod: impossibile salvare la registrazione. Motivo:", "Contabilità DRAROTEC - salvataggio registrazione");

            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "PrimanotaWindowViewModel.saveCommandMethod: impossibile salvare la registrazione. Motivo:", "Contabilità DRAROTEC - salvataggio registrazione");
            }
        }
        private bool saveCommandCanExecute(object parameter)
        {
            return true;
        }
        private void cancelCommandMethod(object parameter)
        {
            // Detaching before clear stops the cleared values from running the causale and
            // protocol handlers.
            editingRecord.PropertyChanged -= editingRecordPropertyChanged;

            editingRecord.clear();
            editMode = false;
            if (oldCurrentRecord != null)
            {
                // After Edit, CurrentRecord is still the old record, and assigning it again would
                // do nothing. Going through null clears and then copies again, which discards the
                // edits. After New, CurrentRecord is the placeholder, so the old record is
                // assigned directly.
                if (CurrentRecord == oldCurrentRecord)
                {
                    CurrentRecord = null;
                }
                CurrentRecord = oldCurrentRecord;
                oldCurrentRecord = null;
            }

        }
        private bool cancelCommandCanExecute(object parameter)
        {
            return true;
        }
        private void searchCommandMethod(object parameter)
        {
            searchRecordsCommand();
        }
        private bool searchCommandCanExecute(object parameter)
        {
            return !editMode;
        }
        private void searchRecordsCommand()
        {
            SelectedRecords.Clear();
            registrazioni.Clear();
            registrazioni.AddRange(query());
            // If CurrentRecord was already null the setter does nothing, so the explicit clear
            // below is what empties the editing area in every case.
            CurrentRecord = null;
            editingRecord.clear();
        }

        private void partiteCommandMethod(object parameter)
        {
            // Acts only on the current line, and only when its flag is Aperta or Saldo.
            if (CurrentPrimaNotaDetail == null) return;
            var dettaglio = (PrimaNotaDettaglio)CurrentPrimaNotaDetail;
            if (dettaglio.flagPartite != PartiteFlagEnum.Aperta.charEnumToString() &&
               dettaglio.flagPartite != PartiteFlagEnum.Saldo.charEnumToString()) return;

            if (dettaglio.flagPartite == PartiteFlagEnum.Aperta.charEnumToString())
            {
                // Opening items need document type, number and date; without any of them the
                // dialog is not opened.
                if (!editingRecord.pn_tipdoc_id.HasValue ||
                        string.IsNullOrWhiteSpace(editingRecord.documentoNumero) ||
                        !editingRecord.documentoData.HasValue)
                {
                    MessageBox.Show("Per creare le partite occorre specificare i dati del documento: tipo, numero e data", "Contabilità DRAROTEC");
                    return;
                }
                // The dialog receives a copy of the line's items, so closing it without OK leaves
                // the line unchanged. The VAT sum of nullable amounts is never null (0 with no VAT
                // lines), so Value is safe.
                var partitePrimanotaWindow = new PartitePrimanotaWindowViewModel(dettaglio.flagPartiteEnum(),
                    entities, dettaglio.conto, dettaglio.dare, dettaglio.avere,
                    editingRecord.pn_tipdoc_id, editingRecord.documentoNumero, editingRecord.documentoSerie,  
                    editingRecord.documentoData, 
                    editingRecord.dettagliIva.Sum(x=>x.importoIva).Value,
                    editingRecord.documentoTotale,
                    editingRecord.pagamento, WandModel.Partita.copyPartite(dettaglio.partite), editingRecord.id, null);

                var partiteWindow = new Views.PartitePrimanotaWindow(partitePrimanotaWindow);
                if (partiteWindow.ShowDialog().GetValueOrDefault())
                {
                    // On OK the old items leave the record-level list before the line's own list
                    // is cleared, and the new ones are then added to both.
                    editingRecord.partite.removeRange(dettaglio.partite);
                    dettaglio.partite.Clear();

                    dettaglio.partite.AddRange(partitePrimanotaWindow.partite);// lo faccio in questo modo per 
                                                            // mantenere la collection all'interno della dettaglio

                    editingRecord.partite.addRange(partitePrimanotaWindow.partite);

                    // The line takes the dialog's payment only if it has none and that payment
                    // differs from the entry's.
                    if (dettaglio.pagamento == null && editingRecord.pagamento?.PagCod != partitePrimanotaWindow.pagamento?.PagCod)
                    {
                        dettaglio.pagamento = partitePrimanotaWindow.pagamento;
                    }
                }


            }
            else // è la gestione delle partite in chiusura
            {
                // A Saldo line that already has items reopens the general dialog, this time with
                // the entry's open items for the line as its last argument.
                if(dettaglio.partite.Count>0)
                {
                    var partitePrimanotaWindow = new PartitePrimanotaWindowViewModel(dettaglio.flagPartiteEnum(),
                    entities, dettaglio.conto, dettaglio.dare, dettaglio.avere, 
                    editingRecord.pn_tipdoc_id, editingRecord.documentoNumero, editingRecord.documentoSerie, 
                    editingRecord.documentoData, 
                    editingRecord.dettagliIva.Sum(x => x.importoIva).Value,
                    editingRecord.documentoTotale,
                    editingRecord.pagamento, WandModel.Partita.copyPartite(dettaglio.partite), editingRecord.id, editingRecord.PartiteAperte(dettaglio));

                    var partiteWindow = new Views.PartitePrimanotaWindow(partitePrimanotaWindow);
                    if (partiteWindow.ShowDialog().GetValueOrDefault())
                    {
                        editingRecord.partite.removeRange(dettaglio.partite);
                        dettaglio.partite.Clear();

                        dettaglio.partite.AddRange(partitePrimanotaWindow.partite);// lo faccio in questo modo per 
                                                                                   // mantenere la collection all'interno della dettaglio

                        editingRecord.partite.addRange(partitePrimanotaWindow.partite);
                    }

                }
                else
                {
                    var partitePrimanotaWindow = new ChiusuraPartitePrimanotaWindowViewModel(entities, dettaglio.conto, dettaglio.dare, dettaglio.avere,
                        WandModel.Partita.copyPartite(dettaglio.partite), editingRecord.id, editingRecord.PartiteAperte(dettaglio));

                    var partiteWindow = new Views.ChiusuraPartitePrimanotaWindow(partitePrimanotaWindow);
                    if (partiteWindow.ShowDialog().GetValueOrDefault())
                    {
                        editingRecord.partite.removeRange(dettaglio.partite);
                        dettaglio.partite.Clear();
                        // Only rows with a non-zero settled amount become closing items: with open
                        // items settled at 100, 0 and 50, two closing items are created.
                        var partiteChiusura = WandModel.PartitaChiusura.creaPartiteSaldo(partitePrimanotaWindow.partite.Where(x => x.saldato != 0M));
                        dettaglio.partite.AddRange(partiteChiusura);// lo faccio in questo modo per 
                                                                    // mantenere la collection all'interno della dettaglio

                        editingRecord.partite.addRange(partiteChiusura);
                    }

                }
            }
        }

        private bool partiteCommandCanExecute(object parameter)
        {
            // Enabled only in edit mode and when the entry's causale manages items, in either the
            // opening or the closing way.
            if (editingRecord == null || editingRecord.causale == null) return false;
            return editMode && (editingRecord.causale.gestionePartite == Apertura.charEnumToString() ||
                                    editingRecord.causale.gestionePartite == Chiusura.charEnumToString());
        }
        private void printCommandMethod(object parameter)
        {
            var commandLine = new StringBuilder(5000);

            var app = (App)Application.Current;
            // The report file, the connection values from App, a fixed "0" and the filter string
            // are passed as quoted arguments to the viewer.
            commandLine.AppendFormat("\"report\\dav_Stampa_Prima_nota.rpt\" \"{0}\" \"{1}\" \"{2}\" \"{3}\" {4} \"{5}\" ", app.DataSource, app.InitialCatalog, app.UserID, app.Password,
                "0",
                CreatePrintArguments());

            var reportProcess = new Process();
            ProcessStartInfo reportProcessInfo = new ProcessStartInfo("reportviewer.exe", commandLine.ToString());
            reportProcess.StartInfo = reportProcessInfo;

            // Start returns false when no new process is started; in that case the user is told
            // and the method returns.
            if (!reportProcess.Start())
            {
                MessageBox.Show("Non e' stato possibile avviare il visualizzatore dei report!", "Contabilità DRAROTEC");
                return;
            }
            // Keeps this call, and so the window's thread, waiting until the viewer exits.
            reportProcess.WaitForExit();
        }
        private bool printCommandCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Builds comma-separated (type, name, value) groups. Missing dates become
        /// DateTime.MinValue and MaxValue as dd-MM-yyyy, which leaves the range open at that end.
        /// </summary>
        private string CreatePrintArguments()
        {
            var args = new StringBuilder(5000);

            args.AppendFormat("(DateTime, DaDataReg, {0})", daDataMovimento.HasValue ? daDataMovimento.Value.ToString("dd-MM-yyyy") : DateTime.MinValue.ToString("dd-MM-yyyy"));
            args.AppendFormat(", (DateTime, ADataReg, {0})", aDataMovimento.HasValue ? aDataMovimento.Value.ToString("dd-MM-yyyy") : DateTime.MaxValue.ToString("dd-MM-yyyy"));

            // Quotes and backslashes are removed and the value is wrapped in escaped quotes, so it
            // stays inside the single quoted argument on the command line; an empty upper bound
            // becomes a run of 'z' characters.
            args.AppendFormat(", (numero, DaNumDoc, \\\"{0}\\\")", !string.IsNullOrWhiteSpace(daNumeroDocumento) ? daNumeroDocumento.Replace("\"", "").Replace("\\", "") : "");
            args.AppendFormat(", (numero, ANumDoc, \\\"{0}\\\")", !string.IsNullOrWhiteSpace(aNumeroDocumento) ? aNumeroDocumento.Replace("\"", "").Replace("\\", "") : "zzzzzzzzzzzzzzzzzzzz");

            args.AppendFormat(", (DateTime, DaDataDoc, {0})", daDataDocumento.HasValue ? daDataDocumento.Value.ToString("dd-MM-yyyy") : DateTime.MinValue.ToString("dd-MM-yyyy"));
            args.AppendFormat(", (DateTime, ADataDoc, {0})", aDataDocumento.HasValue ? aDataDocumento.Value.ToString("dd-MM-yyyy") : DateTime.MaxValue.ToString("dd-MM-yyyy"));

            // A null causale and the "Tutte" entry both send 0, matching what query() treats as no
            // filter.
            args.AppendFormat(", (numero, CauCod, {0})", causale != null ? causale.CauCod : 0);
            args.AppendFormat(", (numero, Sbilancio, {0})", stampaDiVerifica ? 1 : 0);

            return args.ToString();
        }

        /// <summary>
        /// Opens the closing dialog as soon as a new Saldo line is committed; it updates the line
        /// and editingRecord.partite as the closing branch of partiteCommandMethod does.
        /// </summary>
        private void SaldaPartite(PrimaNotaDettaglio dettaglio)
        {
            var partitePrimanotaWindow = new ChiusuraPartitePrimanotaWindowViewModel(entities, dettaglio.conto, dettaglio.dare, dettaglio.avere,
                        WandModel.Partita.copyPartite(dettaglio.partite), editingRecord.id, editingRecord.PartiteAperte(dettaglio));

            var partiteWindow = new Views.ChiusuraPartitePrimanotaWindow(partitePrimanotaWindow);
            if (partiteWindow.ShowDialog().GetValueOrDefault())
            {
                editingRecord.partite.removeRange(dettaglio.partite);
                dettaglio.partite.Clear();

                var partiteChiusura = WandModel.PartitaChiusura.creaPartiteSaldo(partitePrimanotaWindow.partite.Where(x => x.saldato != 0M));

                dettaglio.partite.AddRange(partiteChiusura);// lo faccio in questo modo per 
                                                            // mantenere la collection all'interno della dettaglio

                editingRecord.partite.addRange(partiteChiusura);
            }


        }
        #endregion
        #region metodi di implementazione delle interfacce
        /// <summary>
        /// Returns accounts whose description contains the filter, from the table chosen by
        /// CurrentCountTable. Conto excludes the customer and supplier types; Cliente and Fornitore
        /// need that type plus a linked customer or supplier. Results are ordered by where the
        /// filter starts: for "Rossi", "Rossi SRL" (0) comes before "Banca Rossi" (6). Any other
        /// table returns null.
        /// </summary>
        public IEnumerable GetSuggestions(string filter)
        {
            List<WandModel.Conto> fornitoriClienti = null;
            const int tipoContoClienti = (int)TipiContoEnum.Cliente;
            const int tipoContoFornitori = (int)TipiContoEnum.Fornitore;
            var tipoConto = _CurrentCountTable.TypeCountTableEnumToTipiContoEnum();
            var idTipoConto = (int)tipoConto;

            if (_CurrentCountTable == TypeCountTableEnum.Conto)
            {
                fornitoriClienti = entities.Conti.Where(c => c.Descrizione.Contains(filter) && c.IdTipoConto != tipoContoClienti && c.IdTipoConto != tipoContoFornitori).OrderBy(c => c.Descrizione.IndexOf(filter)).ToList();
            }
            else if (_CurrentCountTable == TypeCountTableEnum.Cliente)
            {
                fornitoriClienti = entities.Conti.Where(c => c.Descrizione.Contains(filter) && c.IdTipoConto == idTipoConto && c.clienti.Any()).OrderBy(c => c.Descrizione.IndexOf(filter)).ToList();
            }
            else if (_CurrentCountTable == TypeCountTableEnum.Fornitore)
            {
                fornitoriClienti = entities.Conti.Where(c => c.Descrizione.Contains(filter) && c.IdTipoConto == idTipoConto && c.fornitori.Any()).OrderBy(c => c.Descrizione.IndexOf(filter)).ToList();
            }
            return fornitoriClienti;
        }

        /// <summary>
        /// The provider of the customer/supplier box: GetCliForSuggestions.
        /// </summary>
        public ISuggestionProvider cliForSuggestionProvider
        {
            // Each read returns a new wrapper around this view model.
            get { return new CliForSuggestionProvider(this); }
        }

        /// <summary>
        /// Lets a second box use GetCliForSuggestions while the outer class's GetSuggestions serves
        /// the other lookups.
        /// </summary>
        private class CliForSuggestionProvider : ISuggestionProvider
        {
            private readonly PrimaNotaWindowViewModel vm;

            public CliForSuggestionProvider(PrimaNotaWindowViewModel vm)
            {
                this.vm = vm;
            }

            public IEnumerable GetSuggestions(string filter)
            {
                return vm.GetCliForSuggestions(filter);
            }
        }

        /// <summary>
        /// The entry's causale decides the search, not CurrentCountTable: a customer reference
        /// searches customer accounts and a supplier reference searches supplier accounts, each
        /// with the same contains-and-order rule as GetSuggestions. No causale shows a message and
        /// returns null; any other reference type also returns null.
        /// </summary>
        public IEnumerable GetCliForSuggestions(string filter)
        {
            int idTipoConto;

            List<Conto> fornitoriClienti = null;
            var tipoConto = _CurrentCountTable.TypeCountTableEnumToTipiContoEnum();

            if (editingRecord.causale == null)
            {
                MessageBox.Show("Causale non specificata", "Contabilità DRAROTEC");
                return null;
            }

            if (editingRecord.causale.tipoRiferimento == TipiRiferimentiEnum.Cliente)
            {
                tipoConto = TipiContoEnum.Cliente;
                idTipoConto = (int)tipoConto;

                fornitoriClienti = entities.Conti.Where(c => c.Descrizione.Contains(filter) && c.IdTipoConto == idTipoConto && c.clienti.Any()).OrderBy(c => c.Descrizione.IndexOf(filter)).ToList();
            }
            else if (editingRecord.causale.tipoRiferimento == TipiRiferimentiEnum.Fornitore)
            {
                tipoConto = TipiContoEnum.Fornitore;
                idTipoConto = (int)tipoConto;

                fornitoriClienti = entities.Conti.Where(c => c.Descrizione.Contains(filter) && c.IdTipoConto == idTipoConto && c.fornitori.Any()).OrderBy(c => c.Descrizione.IndexOf(filter)).ToList();
            }


            return fornitoriClienti;
        }

        #endregion

        #region metodi di gestione degli eventi
        /// <summary>
        /// Attached only between New/Edit and Save/Cancel; it keeps derived fields of editingRecord
        /// in step with the fields the user changes.
        /// </summary>
        private void editingRecordPropertyChanged(object sender,PropertyChangedEventArgs e)
        {
            var evento = e.PropertyName;
            switch(evento)
            {
                case "contoClienteFornitore":
                    // The entry's account type follows the chosen customer/supplier account and
                    // becomes null when none is chosen.
                    if(editingRecord.contoClienteFornitore != null)
                    {
                        editingRecord.pn_tipcnt_id = editingRecord.contoClienteFornitore.IdTipoConto;                        
                    }
                    else
                    {
                        editingRecord.pn_tipcnt_id = null;
                    }
                    break;
                case "causale":
                    EditingRecordCausaleChanged();
                    break;
                case "protocolloSerie":
                    EditingRecordProtocolloSerieChanged();
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Copies the VAT register from the causale, or "" without one. A new passive entry gets a
        /// protocol number; an existing entry keeps its own. Clearing protocolloSerie on a new
        /// non-passive entry raises the handler again, but EditingRecordProtocolloSerieChanged then
        /// does nothing because the entry is not passive.
        /// </summary>
        private void EditingRecordCausaleChanged()
        {
            if (editingRecord.causale != null)
            {
                editingRecord.tipoRegistroIva = editingRecord.causale.tipoRegistro;
            }
            else
            {
                editingRecord.tipoRegistroIva = "";
            }
            NotifyPropertyChanged("registrazioneDocumentoPassivo");
            if (registrazioneDocumentoPassivo)
            {
                if (editingRecord.id == 0)
                {
                    editingRecord.protocolloNumero =
                        Progressivo.NextNumber(Documento.SuperTipoConstants.ProtocolloFatturaPassiva, editingRecord.registrazioneData.Year, editingRecord.protocolloSerie, true);
                }
            }
            else if (editingRecord.id == 0)
            {
                editingRecord.protocolloNumero = null;
                editingRecord.protocolloSerie = "";
            }
        }
        /// <summary>
        /// A new passive entry draws its protocol number from the series and year, so changing the
        /// series draws the number again.
        /// </summary>
        private void EditingRecordProtocolloSerieChanged()
        {
            if (registrazioneDocumentoPassivo && editingRecord.id == 0)
            {
                editingRecord.protocolloNumero =
                   Progressivo.NextNumber(Documento.SuperTipoConstants.ProtocolloFatturaPassiva, editingRecord.registrazioneData.Year, editingRecord.protocolloSerie, true);

            }

        }
        #endregion
        #region proprtietà di supporto
        /// <summary>
        /// Totals of the VAT lines (taxable amount, tax) and of the debit/credit lines; the
        /// imbalance is debit less credit.
        /// </summary>
        public decimal totaleImponibile { get { return editingRecord.dettagliIva.Sum(x => x.imponibile); } }
        /// <summary>
        /// Sums of nullable amounts are never null (0 with no lines), so Value cannot throw; with
        /// debit 1000 and credit 800, sbilancio is 200.
        /// </summary>
        public decimal totaleImposta { get { return editingRecord.dettagliIva.Sum(x => x.importoIva).Value; } }
        public decimal totaleDare { get { return editingRecord.dettagli.Sum(x => x.dare).Value; } }
        public decimal totaleAvere { get { return editingRecord.dettagli.Sum(x => x.avere).Value; } }
        public decimal sbilancio { get { return totaleDare - totaleAvere; } }

        /// <summary>
        /// Raised when the lines change: a record is loaded or cleared, a cell of a line is edited.
        /// </summary>
        public void NotifyTotaliChanged()
        {
            // The totals are computed on every read and have no backing fields, so raising these
            // names is what makes bound controls read the lines again.
            NotifyPropertyChanged("totaleImponibile");
            NotifyPropertyChanged("totaleImposta");
            NotifyPropertyChanged("totaleDare");
            NotifyPropertyChanged("totaleAvere");
            NotifyPropertyChanged("sbilancio");
        }

        /// <summary>
        /// True only when the entry's causale uses the purchase VAT register. The value is computed
        /// on read, so prepareEditingRecord and EditingRecordCausaleChanged raise its change by
        /// hand.
        /// </summary>
        public bool registrazioneDocumentoPassivo
        {
            get
            {
                if (editingRecord == null) return false;
                if (editingRecord.causale == null) return false;

                if (editingRecord.causale.tipoRegistro == TipoRegistroIvaEnum.Acquisto.charEnumToString())
                {
                    return true;
                }
                return false;
            }
        }

        #endregion

    }
}
