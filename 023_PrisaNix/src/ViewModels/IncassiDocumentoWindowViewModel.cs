/*
 * Lists the receipt registrations recorded against one accounting document and lets the user add,
 * edit and delete them. Construction finds the document's own registration, either passed in or
 * looked up from the document fields, and throws if none is found. It then loads the default
 * receipt causale and rounding-difference accounts and queries the matching receipts into an
 * observable list. One WandEfEntities context is shared by the lookup, the query and every
 * command. Each failed save rolls that context back, so it can still be used afterwards. Selection
 * changes arrive through weak event listeners and make WPF re-check which commands are enabled.
 */
using LinqKit;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using WandModel;
using Xceed.Wpf.DataGrid;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// Holds the document header shown in the window, the list of receipts for that document, and
    /// the New, Edit and Delete commands that write to the database through one shared context.
    /// </summary>
    public class IncassiDocumentoWindowViewModel : BaseViewModel, INotifyPropertyChanged, IWeakEventListener
    {
        #region attributi

        private int _idTipoDocumento;
        public int idTipoDocumento {
            get {
                return _idTipoDocumento;
            }
            set {
                if (_idTipoDocumento != value)
                {
                    _idTipoDocumento = value;
                    NotifyPropertyChanged("idTipoDocumento");
                }
            }
        }

        private string _numeroDocumento;
        public string numeroDocumento {
            get {
                return this._numeroDocumento;
            }
            set {
                if (this._numeroDocumento != value)
                {
                    this._numeroDocumento = value;
                    this.NotifyPropertyChanged("numeroDocumento");
                }
            }
        }

        private string _serieDocumento;
        public string serieDocumento {
            get {
                return this._serieDocumento;
            }
            set {
                if (_serieDocumento != value)
                {
                    _serieDocumento = value;
                    NotifyPropertyChanged("serieDocumento");
                }
            }
        }

        private DateTime _dataDocumento;
        public DateTime dataDocumento {
            get {
                return this._dataDocumento;
            }
            set {
                if (this._dataDocumento != value)
                {
                    this._dataDocumento = value;
                    this.NotifyPropertyChanged("dataDocumento");
                }
            }
        }

        private int _idContoClienteFornitore;
        public int idContoClienteFornitore {
            get {
                return this._idContoClienteFornitore;
            }
            set {
                if (this._idContoClienteFornitore != value)
                {
                    this._idContoClienteFornitore = value;
                    this.NotifyPropertyChanged("idContoClienteFornitore");
                }
            }
        }

        /// <summary>
        /// Nullable because the FiltersDocument constructor passes null; the constructor then
        /// copies it from the document found. newCommandMethod and MostraIncasso read .Value, so
        /// both throw if it is still null at that point.
        /// </summary>
        public int? idTipoContoClienteFornitore;

        /// <summary>
        /// Its CauCod is one of the filters in query(), so it must be set before the first query;
        /// the constructor assigns the default causale just before loading the list.
        /// </summary>
        private Causale _causaleIncasso;
        public Causale causaleIncasso {
            get { return _causaleIncasso; }
            set
            {
                if (_causaleIncasso != value)
                {
                    _causaleIncasso = value;
                    NotifyPropertyChanged("causaleIncasso");
                }
            }
        }

        /// <summary>
        /// Both accounts are passed into every build of receipt detail lines, for new receipts and
        /// for edited ones.
        /// </summary>
        private Conto contoAbbuoniAttivi;
        private Conto contoAbbuoniPassivi;

        private string _descrizioneContoClienteFornitore;
        public string descrizioneContoClienteFornitore {
            get {
                return this._descrizioneContoClienteFornitore;
            }
            set {
                if (this._descrizioneContoClienteFornitore != value)
                {
                    _descrizioneContoClienteFornitore = value;
                    NotifyPropertyChanged("descrizioneContoClienteFornitore");
                }
            }
        }

        private string _descrizioneCausaleDocumento;
        public string descrizioneCausaleDocumento {
            get
            {
                return _descrizioneCausaleDocumento;
            }
            set
            {
                if (_descrizioneCausaleDocumento != value)
                {
                    _descrizioneCausaleDocumento = value;
                    NotifyPropertyChanged("descrizioneCausaleDocumento");
                }
            }
        }

        private decimal _totaleDocumento;
        public decimal totaleDocumento
        {
            get
            {
                return this._totaleDocumento;
            }
            set
            {
                if (this._totaleDocumento != value)
                {
                    this._totaleDocumento = value;
                    this.NotifyPropertyChanged("totaleDocumento");
                }
            }
        }

        /// <summary>
        /// The document's own registration; its account description, causale description and total
        /// fill the header properties.
        /// </summary>
        private PrimaNota fattura;

        /// <summary>
        /// Every PrimaNota in registrazioniIncassi is tracked by this context, so edits and
        /// removals of list items are saved through it, and discardPendingChanges undoes them here.
        /// </summary>
        private WandEfEntities entities;

        #endregion



        #region query

        /// <summary>
        /// Builds the filter from the current header values, so causaleIncasso must already be
        /// non-null or reading CauCod throws.
        /// </summary>
        private List<PrimaNota> query()
        {
            return query(idTipoDocumento, numeroDocumento, serieDocumento, dataDocumento, idContoClienteFornitore, causaleIncasso.CauCod);
        }

        private List<PrimaNota> query(int documentTypeId, string documentNumber, string documentSeries, DateTime documentDate, int idContoClienteFornitore, int cauCod)
        {
            ExpressionStarter<PrimaNota> predicate = Predicate(documentTypeId, documentNumber, documentSeries, documentDate, idContoClienteFornitore, cauCod);
            // The Include paths load the detail lines, each line's master registration and each
            // line's account with its Mastro in the same query, so the grid does not need separate
            // loads for them.
            return entities.PrimaNotas.Include("dettagli").Include("dettagli.primaNotaMaster").Include("dettagli.conto.Mastro").Where(predicate).ToList();
        }

        /// <summary>
        /// All six conditions are ANDed together. A null, empty or blank series, such as "  ",
        /// matches stored series that are null or "". Any other series must match exactly, so "A"
        /// does not match a stored "a " unless the database comparison ignores those differences.
        /// </summary>
        private ExpressionStarter<PrimaNota> Predicate(int documentTypeId, string documentNumber, string documentSeries, DateTime documentDate, int idContoClienteFornitore, int cauCod)
        {
            var predicate = PredicateBuilder.New<PrimaNota>();
            predicate.And(p => p.pn_tipdoc_id == documentTypeId);
            predicate.And(p => p.documentoNumero == documentNumber);
            if (String.IsNullOrWhiteSpace(documentSeries))
            {
                predicate.And(p => p.documentoSerie == null || p.documentoSerie == "");
            }
            else
            {
                predicate.And(p => p.documentoSerie == documentSeries);
            }
            predicate.And(p => p.documentoData == documentDate);
            predicate.And(p => p.pn_cnt_id_cliente_fornitore == idContoClienteFornitore);
            predicate.And(p => p.pn_cau_cod == cauCod);
            return predicate;
        }
        #endregion

        #region Costruttori

        /// <summary>
        /// Each nullable filter is read with .Value, so a missing document type, date or account
        /// throws before any lookup. The null account type and null document make the main
        /// constructor search for the document itself.
        /// </summary>
        public IncassiDocumentoWindowViewModel(FiltersDocument filters) : this(filters.idTipoDocumento.Value, filters.numeroDocumento, filters.serieDocumento, filters.dataDocumento.Value, filters.idContoClienteFornitore.Value, null, null)
        {
        }

        /// <summary>
        /// The document's own fields become the header, and pn_tipcnt_id must have a value.
        /// </summary>
        public IncassiDocumentoWindowViewModel(PrimaNota fattura) : this(fattura.pn_tipdoc_id.Value, fattura.documentoNumero, fattura.documentoSerie, fattura.documentoData.Value, fattura.pn_cnt_id_cliente_fornitore.Value, fattura.pn_tipcnt_id.Value, fattura)
        {
            this.fattura = fattura;
        }

        /// <summary>
        /// Created by its field initializer, before any constructor body runs, so
        /// RegisterNotifications always gets a non-null collection.
        /// </summary>
        ObservableCollection<PrimaNota> _SelectedRecords = new ObservableCollection<PrimaNota>();
        /// <summary>
        /// The order of steps matters. The context must exist before the document lookup. The
        /// document must be found before defaults are loaded. causaleIncasso must be set before
        /// query(). The list must exist before listeners are registered. The commands are created
        /// last, once the state they read is in place.
        /// </summary>
        public IncassiDocumentoWindowViewModel(int tipoDocumento, string numeroDocumento, string serieDocumento, DateTime dataDocumento, int idContoClienteFornitore, int? idTipoContoClienteFornitore, PrimaNota fattura)
        {
            idTipoDocumento = tipoDocumento;
            this.numeroDocumento = numeroDocumento;
            this.serieDocumento = serieDocumento;
            this.dataDocumento = dataDocumento;
            this.idContoClienteFornitore = idContoClienteFornitore;
            this.idTipoContoClienteFornitore = idTipoContoClienteFornitore;

            entities = new WandEfEntities();
            if (fattura == null)
            {
                this.fattura = LoadPrimaNotaInvoice(tipoDocumento, numeroDocumento, serieDocumento, dataDocumento, idContoClienteFornitore, idTipoContoClienteFornitore);
                // The account type is copied from the document only when the caller gave none, so
                // a caller-supplied type is kept.
                if (this.fattura != null && idTipoContoClienteFornitore == null)
                {
                    this.idTipoContoClienteFornitore = this.fattura.pn_tipcnt_id;
                }
            }
            else
            {
                this.fattura = fattura;
            }
            if (this.fattura != null)
            {
                descrizioneContoClienteFornitore = this.fattura.contoClienteFornitore.Descrizione;
                descrizioneCausaleDocumento = this.fattura.causale.Descrizione;
                // A null document total shows as 0.
                totaleDocumento = this.fattura.documentoTotale.GetValueOrDefault();
            }
            else
            {
                // Throwing here aborts construction, so no window is built without a document
                // registration.
                throw new Exception("Attenzione la registrazione del documento non esiste o il documento non è ancora stato contabilizzato");
            }

            causaleIncasso = Utils.getDefaultCausaleIncasso(entities);
            contoAbbuoniAttivi = Utils.getDefaultContoAbbuoniAttivi(entities);
            contoAbbuoniPassivi = Utils.getDefaultContoAbbuoniPassivi(entities);

            registrazioniIncassi = new ObservableCollection<PrimaNota>(query());

            RegisterNotifications();

            NewCommand = new RelayCommand(newCommandMethod, newCommandCanExecute);
            EditCommand = new RelayCommand(editCommandMethod, editCommandCanExecute);
            DeleteCommand = new RelayCommand(deleteCommandMethod, deleteCommandCanExecute);
        }
        #endregion Costruttori

        #region commands

        public RelayCommand NewCommand { get; private set; }
        public RelayCommand EditCommand { get; private set; }
        public RelayCommand DeleteCommand { get; private set; }

        /// <summary>
        /// On OK, builds a new registration from the dialog values, adds it to the context and
        /// saves it. It then loads the navigation objects the grid displays and appends the
        /// registration to the list. Any failure is caught below and shown as an error message;
        /// nothing is appended.
        /// </summary>
        private void newCommandMethod(object parameter)
        {
            try
            {
                IncassoDocumentoWindowViewModel vm = MostraIncasso(null);
                if (vm != null)
                {
                    // Only partite with a nonzero saldato are passed on, so untouched items from
                    // the dialog produce no lines.
                    PrimaNota primaNota = PrimaNota.CreateRegistrazioneIncasso(vm.dataIncasso, causaleIncasso, idContoClienteFornitore, idTipoContoClienteFornitore.Value, idTipoDocumento, numeroDocumento, serieDocumento, dataDocumento, vm.contoCassaBanca, vm.importo, vm.importoSaldato, contoAbbuoniAttivi, contoAbbuoniPassivi, vm.partite.Where(x => x.saldato != 0), vm.tipoPagamento);
                    primaNota.note = vm.note;
                    entities.PrimaNotas.Add(primaNota);
                    try
                    {
                        entities.SaveChanges();
                    }
                    catch
                    {
                        // Detaching the unsaved registration stops it from being saved again by
                        // the next SaveChanges of any other command. The rethrow reaches the catch
                        // blocks below.
                        discardPendingChanges();
                        throw;
                    }
                    // Runs after the save, so the registration and its lines already exist in the
                    // database when their referenced objects are loaded.
                    refreshNavigationProperties(primaNota, entities);
                    registrazioniIncassi.Add(primaNota);
                }
            }
            catch (DbEntityValidationException ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "IncassiDocumentoWindowViewModel.newCommandMethod: impossibile salvare la registrazione. Motivo:", "Contabilità DRAROTEC - salvataggio registrazione incasso");
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "IncassiDocumentoWindowViewModel.newCommandMethod: impossibile salvare la registrazione. Motivo:", "Contabilità DRAROTEC - salvataggio registrazione incasso");
            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "IncassiDocumentoWindowViewModel.newCommandMethod: impossibile salvare la registrazione. Motivo:", "Contabilità DRAROTEC - salvataggio registrazione incasso");
            }
        }

        /// <summary>
        /// Shows the dialog of a new receipt (registrazione null) or of the given one, and returns
        /// its view model when closed with OK, else null. The payments open the payment dialog.
        /// </summary>
        protected virtual IncassoDocumentoWindowViewModel MostraIncasso(PrimaNota registrazione)
        {
            // A new receipt is opened with the document header and nulls for every other dialog
            // value; an existing one is opened from its registration.
            IncassoDocumentoWindowViewModel vm = registrazione == null ? new IncassoDocumentoWindowViewModel(idContoClienteFornitore, idTipoContoClienteFornitore.Value, idTipoDocumento, numeroDocumento, serieDocumento, dataDocumento, null, null, null, null, null) : new IncassoDocumentoWindowViewModel(registrazione);
            return new IncassoDocumentoWindow(vm).ShowDialog() == true ? vm : null;
        }

        /// <summary>
        /// Explicitly loads the causale of the registration, the account of each detail line and
        /// the payment type of each partita, so the grid columns that read those navigation
        /// properties have objects to show after a save.
        /// </summary>
        private void refreshNavigationProperties(PrimaNota primaNota, WandEfEntities entities)
        {
            entities.Entry<PrimaNota>(primaNota).Reference<Causale>(p => p.causale).Load();
            foreach (PrimaNotaDettaglio dettaglio in primaNota.dettagli)
            {
                entities.Entry<PrimaNotaDettaglio>(dettaglio).Reference<Conto>(d => d.conto).Load();
            }
            foreach (Partita partita in primaNota.partite)
            {
                entities.Entry<Partita>(partita).Reference<TipoPagamento>(d => d.tipoPagamento).Load();
            }
        }

        private bool newCommandCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Reuses the existing registration. Date and notes are overwritten, every old detail line
        /// and partita is removed, and new ones are built from the dialog, all in one SaveChanges.
        /// </summary>
        private void editCommandMethod(object parameter)
        {
            try
            {
                // editCommandCanExecute allows this only when exactly one record is selected, so
                // First() takes that record.
                PrimaNota registrazione = SelectedRecords.First();
                IncassoDocumentoWindowViewModel vm = MostraIncasso(registrazione);
                if (vm != null)
                {
                    registrazione.registrazioneData = vm.dataIncasso;
                    registrazione.note = vm.note;

                    // cancello le righe di dettaglio e le partite precedenti
                    entities.PrimaNotaDettagli.RemoveRange(registrazione.dettagli);
                    // Removing the old rows before the new ones are built means the saved
                    // registration keeps only the new rows, not old and new together.
                    entities.Partite.RemoveRange(registrazione.partite);

                    // ricreo le righe di dettaglio
                    registrazione.creaRigheDettaglioIncasso(vm.contoCassaBanca, vm.importo, vm.importoSaldato, contoAbbuoniAttivi, contoAbbuoniPassivi, vm.partite.Where(x => x.saldato != 0), vm.tipoPagamento);
                    try
                    {
                        entities.SaveChanges();
                    }
                    catch
                    {
                        // Undoes the date and note changes and the removals in the context before
                        // the error is shown.
                        discardPendingChanges();
                        throw;
                    }
                    refreshNavigationProperties(registrazione, entities);
                    // Raises change notifications for the grid cells computed from the
                    // registration, which are not refreshed just by the save.
                    NotifyPrimaNotaPropertiesChangedForDataGrid(registrazione);
                }
            }
            catch (DbEntityValidationException ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "IncassiDocumentoWindowViewModel.editCommandMethod: impossibile salvare la registrazione. Motivo:", "Contabilità DRAROTEC - salvataggio registrazione incasso");
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "IncassiDocumentoWindowViewModel.editCommandMethod: impossibile salvare la registrazione. Motivo:", "Contabilità DRAROTEC - salvataggio registrazione incasso");
            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "IncassiDocumentoWindowViewModel.editCommandMethod: impossibile salvare la registrazione. Motivo:", "Contabilità DRAROTEC - salvataggio registrazione incasso");
            }
        }

        /// <summary>
        /// Returns the context to its last saved state. Added entries are detached, modified
        /// entries get their original values back and become Unchanged, and deleted entries become
        /// Unchanged again; other entries are left as they are. ToList() takes a copy first,
        /// because changing entry states while enumerating the tracker itself would alter what is
        /// being enumerated.
        /// </summary>
        private void discardPendingChanges()
        {
            foreach (var entry in entities.ChangeTracker.Entries().ToList())
            {
                if (entry.State == EntityState.Added)
                {
                    entry.State = EntityState.Detached;
                }
                else if (entry.State == EntityState.Modified)
                {
                    entry.CurrentValues.SetValues(entry.OriginalValues);
                    entry.State = EntityState.Unchanged;
                }
                else if (entry.State == EntityState.Deleted)
                {
                    entry.State = EntityState.Unchanged;
                }
            }
        }

        /// <summary>
        /// The three calls raise notifications for the amount, cash or bank account and payment
        /// type shown for the receipt.
        /// </summary>
        private void NotifyPrimaNotaPropertiesChangedForDataGrid(PrimaNota registrazione)
        {
            registrazione.NotifyImportoClienteFornitoreRegistrazioneIncassoChanged();
            registrazione.NotifyContoCassaBancaRegistrazioneIncassoChanged();
            registrazione.NotifyTipoPagamentoRegistrazioneIncassoChanged();
        }

        private void setTipoPagamentoPartite(List<Partita> partite, TipoPagamento tipoPagamento)
        {
            foreach (var item in partite)
            {
                item.tpag_id = tipoPagamento.id;
            }
        }

        /// <summary>
        /// Exactly one, not at least one, because editing opens a single dialog for a single
        /// registration.
        /// </summary>
        private bool editCommandCanExecute(object parameter)
        {
            return SelectedRecords.Count() == 1;
        }

        private void deleteCommandMethod(object parameter)
        {
            try
            {
                string message;
                // The confirmation text is singular for one selected record and plural for more.
                if (SelectedRecords.Count() == 1)
                {
                    message = "Sei sicuro di volere cancellare la registrazione selezionata?";
                }
                else
                {
                    message = "Sei sicuro di volere cancellare le registrazioni selezionate?";
                }
                // Only No stops the delete; nothing has been removed at this point.
                if (MessageBox.Show(message, "Cancellazione", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
                // The loop runs over a copy, so changes to SelectedRecords while items leave the
                // list cannot break the enumeration.
                List<PrimaNota> daCancellare = new List<PrimaNota>(SelectedRecords);
                foreach (var item in daCancellare)
                {
                    registrazioniIncassi.Remove(item);
                    entities.PrimaNotas.Remove(item);
                }
                // Every removal is written by one SaveChanges. If it fails, the pending deletes are
                // discarded and the items return to the visible list.
                try
                {
                    entities.SaveChanges();
                }
                catch
                {
                    discardPendingChanges();
                    foreach (var item in daCancellare)
                    {
                        // Restored items are appended at the end of the list, not at their former
                        // positions.
                        registrazioniIncassi.Add(item);
                    }
                    throw;
                }
                MessageBox.Show("Cancellazione terminata con successo", "Cancellazione");
            }
            catch (DbEntityValidationException ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "IncassiDocumentoWindowViewModel.deleteCommandMethod: impossibile cancellare la registrazione. Motivo:", "Contabilità DRAROTEC - cancellazione registrazione incasso");
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "IncassiDocumentoWindowViewModel.deleteCommandMethod: impossibile cancellare la registrazione. Motivo:", "Contabilità DRAROTEC - cancellazione registrazione incasso");
            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "IncassiDocumentoWindowViewModel.deleteCommandMethod: impossibile cancellare la registrazione. Motivo:", "Contabilità DRAROTEC - cancellazione registrazione incasso");
            }
        }

        /// <summary>
        /// At least one selected record is needed; with several, all of them are deleted together.
        /// </summary>
        private bool deleteCommandCanExecute(object parameter)
        {
            return SelectedRecords.Count() > 0;
        }

        #endregion

        #region properties

        /// <summary>
        /// Filled once by the constructor from query(). After that the commands change it directly,
        /// and the database is not queried again.
        /// </summary>
        public ObservableCollection<PrimaNota> registrazioniIncassi { get; private set; }

        private ICollectionView _registrazioniIncassiCollectionView;
        /// <summary>
        /// Read lazily from the application resource named here on the first get, then cached. The
        /// private setter raises a change notification only when a different view is assigned.
        /// </summary>
        public ICollectionView registrazioniIncassiCollectionView
        {
            get
            {
                if (this._registrazioniIncassiCollectionView != null)
                {
                    return this._registrazioniIncassiCollectionView;
                }
                var grid = Application.Current.FindResource("registrazioniIncassiCollectionViewSource") as DataGridCollectionViewSource;
                this._registrazioniIncassiCollectionView = grid.View;
                return this._registrazioniIncassiCollectionView;
            }
            private set
            {
                if (this._registrazioniIncassiCollectionView != value)
                {
                    _registrazioniIncassiCollectionView = value;
                    NotifyPropertyChanged("registrazioniIncassiCollectionView");
                }
            }
        }

        private object _currentRecord;
        public object CurrentRecord {
            get { return _currentRecord; }
            // Setting null stores the value but raises no notification. For example, selecting
            // record A notifies, clearing to null does not, and selecting A again notifies because
            // A differs from the stored null.
            set
            {
                if (value != _currentRecord)
                {
                    _currentRecord = value;
                    if (_currentRecord == null)
                    {
                        return;
                    }
                    NotifyPropertyChanged("CurrentRecord");
                }
            }
        }

        /// <summary>
        /// Gets the selected records.
        /// </summary>
        public ObservableCollection<PrimaNota> SelectedRecords { get { return _SelectedRecords; } }


        #endregion

        /// <summary>
        /// Uses the weak event managers, so they do not keep this view model alive. The view model
        /// also listens to its own PropertyChanged, only for CurrentRecord.
        /// </summary>
        void RegisterNotifications()
        {
            CollectionChangedEventManager.AddListener(registrazioniIncassi, this);
            CollectionChangedEventManager.AddListener(SelectedRecords, this);
            PropertyChangedEventManager.AddListener(this, this, "CurrentRecord");
        }

        /// <summary>
        /// Collection changes of registrazioniIncassi are accepted but ignored; only changes of
        /// SelectedRecords lead to a re-check. Every event is reported as handled by returning
        /// true.
        /// </summary>
        bool IWeakEventListener.ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            if (managerType == typeof(CollectionChangedEventManager))
            {
                if (sender == this.SelectedRecords)
                    OnSelectedRecordsChanged();
                return true;
            }
            else if (managerType == typeof(PropertyChangedEventManager) && (e as PropertyChangedEventArgs).PropertyName == "CurrentRecord")
            {
                OnCurrentRecordChanged();
                return true;
            }
            return true;
        }

        private void OnSelectedRecordsChanged()
        {
            // Asks CommandManager to raise RequerySuggested, so commands that listen to it call
            // their CanExecute again. This is how Edit and Delete become enabled or disabled as
            // the selection changes.
            CommandManager.InvalidateRequerySuggested();
        }

        private void OnCurrentRecordChanged()
        {
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Finds the document's registration. It must match the document type, number, date and
        /// account, must have a tipoRegistroIva, and must have a series matching by the same blank
        /// rule as Predicate. The account type is checked only when one is given.
        /// </summary>
        private PrimaNota LoadPrimaNotaInvoice(int tipoDocumento, string numeroDocumento, string serieDocumento, DateTime dataDocumento, int idContoClienteFornitore, int? idTipoContoClienteFornitore)
        {
            IQueryable<PrimaNota> query;

            var predicate = PredicateBuilder.New<PrimaNota>();
            // Start sets the first condition of the predicate, and the following And calls add to
            // it.
            predicate.Start(p => p.pn_tipdoc_id == tipoDocumento && p.documentoNumero == numeroDocumento && p.documentoData == dataDocumento && p.pn_cnt_id_cliente_fornitore == idContoClienteFornitore && p.tipoRegistroIva != null);
            if (String.IsNullOrWhiteSpace(serieDocumento))
            {
                predicate.And(p => p.documentoSerie == null || p.documentoSerie == "");
            }
            else
            {
                predicate.And(p => p.documentoSerie == serieDocumento);
            }
            if (idTipoContoClienteFornitore != null)
            {
                predicate.And(p => p.pn_tipcnt_id == idTipoContoClienteFornitore.Value);
            }
            // contoClienteFornitore is included because the constructor reads its Descrizione
            // right after the lookup.
            query = this.entities.PrimaNotas
                .Include("contoClienteFornitore")
                .Where(predicate);
            // Both zero matches and more than one match return null, so duplicate registrations
            // make the constructor throw just as a missing one does. The query runs twice: once
            // for Count and once for First.
            if (query.Count() != 1)
            {
                return null;
            }
            return query.First();
        }
    }
}
