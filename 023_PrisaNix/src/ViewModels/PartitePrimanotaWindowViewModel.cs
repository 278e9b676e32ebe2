/*
 * Drives a window that lists the partite for one prima nota row, either creating them from the
 * document data or settling open ones. The constructor stores the row and document data through
 * setInputData and loads the payment lists. It then wraps the given partite in an observable
 * collection that backs a lazily built Xceed grid view. Calcola replaces the list with partite
 * generated by PrimaNota.createPartiteRiga. Salda opens a modal closing window on a copy of the
 * list and, on confirmation, replaces the list with settlement partite built from the rows that
 * were actually settled.
 */
using Globals;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using PrisaNix.ViewModels;
using PrisaNix.Views;
using WandModel;
using Xceed.Wpf.DataGrid;

namespace PrisaNix.ViewModels
{
    public class PartitePrimanotaWindowViewModel : BaseViewModel, INotifyPropertyChanged, IWeakEventListener
    {

        /// <summary>
        /// Registration id, kept only to be handed on to the closing window opened by Salda.
        /// </summary>
        int pn_id_registrazione;
        PartiteFlagEnum function;
        Conto contoRigaPrimanota;
        decimal dareRigaPrimanota;
        decimal avereRigaPrimanota;
        int? documentoTipo;
        string documentoNumero;
        string documentoSerie;
        DateTime? documentoData;
        decimal impostaPrimanota;
        decimal? documentoTotale;
        /// <summary>
        /// Open partite of the same registration, passed unchanged to the closing window.
        /// </summary>
        List<Partita> partiteAperteRegistrazione;
        SegnoPartitaEnum segno;
        decimal imponibile;
        decimal imposta;
        /// <summary>
        /// Partita number given to rows added in the grid; it stays null unless document type,
        /// number and date were all present at construction.
        /// </summary>
        string NumeroPartita;

        decimal _importo;
        /// <summary>
        /// Amount of the prima nota row, taken from whichever of dare or avere is the only nonzero
        /// side.
        /// </summary>
        public decimal importoRiga
        {
            get { return _importo; }
            set
            {
                if (_importo != value)
                {
                    _importo = value;
                    NotifyPropertyChanged("importoRiga");
                }
            }
        }

        Pagamento pagamentoRigaOPrimanota;

        Pagamento _pagamento;
        /// <summary>
        /// Payment currently selected in the window; Calcola uses this value, not the original one
        /// passed in.
        /// </summary>
        public Pagamento pagamento
        {
            get { return _pagamento; }
            set
            {
                if (_pagamento != value)
                {
                    _pagamento = value;
                    NotifyPropertyChanged("pagamento");
                }
            }
        }

        public List<TipoPagamento> tipiPagamenti { get; set; }
        public List<Pagamento> pagamenti { get; set; }

        public ObservableCollection<Partita> partite { get; set; }

        object _currentRecord;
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
        /// The collection instance is created once and never replaced, because the property has no
        /// setter.
        /// </summary>
        ObservableCollection<Partita> _SelectedRecords = new ObservableCollection<Partita>();
        public ObservableCollection<Partita> SelectedRecords
        {
            get { return _SelectedRecords; }
        }

        /// <summary>
        /// Derived from the mode fixed at construction, so it never raises change notifications.
        /// </summary>
        public bool creazionePartite
        {
            get
            {
                return function == PartiteFlagEnum.C;
            }
        }

        public bool saldoPartite
        {
            get
            {
                return function == PartiteFlagEnum.S;
            }
        }

        WandEfEntities entities;

        public PartitePrimanotaWindowViewModel(
            PartiteFlagEnum function,
            WandEfEntities entities,
            Conto conto,
            decimal? dare,
            decimal? avere,
            int? documentoTipo,
            string documentoNumero,
            string documentoSerie,
            DateTime? documentoData,
            decimal impostaDocumento,
            decimal? documentoTotale,
            Pagamento pagamentoRigaOPrimanota,
            IEnumerable<Partita> partite,
            int pn_id_registrazione,
            List<Partita> partiteAperteRegistrazione
        )
        {
            this.entities = entities;

            setInputData(
                    function,
                    conto,
                    dare,
                    avere,
                    documentoTipo,
                    documentoNumero,
                    documentoSerie,
                    documentoData,
                    impostaDocumento,
                    documentoTotale,
                    pagamentoRigaOPrimanota,
                    pn_id_registrazione,
                    partiteAperteRegistrazione
            );
            // Both payment lists are loaded sorted by name or description, for display.
            tipiPagamenti = entities.TipiPagamenti.OrderBy(x => x.nome).ToList();
            pagamenti = entities.Pagamenti.OrderBy(x => x.Descrizione).ToList();

            if (pagamentoRigaOPrimanota != null)
            {
                // Swaps the passed payment for the matching instance from pagamenti by PagCod, so
                // the selected value is an item of the list itself. First throws if no payment has
                // that code.
                pagamento = pagamenti.Where(x => x.PagCod == pagamentoRigaOPrimanota.PagCod).First();
            }

            // The incoming sequence is copied into a new collection, so later Clear and Add calls
            // do not touch the caller's enumerable.
            this.partite = new ObservableCollection<Partita>(partite);

            // Must follow the assignment of partite, because the weak listener attaches to that
            // collection instance.
            RegisterNotifications();

            OkCommand = new RelayCommand(okCommandMethod, okCommandCanExecute);

            CancelCommand = new RelayCommand(cancelCommandMethod, cancelCommandCanExecute);

            CalcolaCommand = new RelayCommand(calcolaCommandMethod, calcolaCommandCanExecute);

            SaldaCommand = new RelayCommand(saldaCommandMethod, saldaCommandCanExecute);
        }

        private void setInputData(
                PartiteFlagEnum function,
                Conto conto,
                decimal? dare,
                decimal? avere,
                int? documentoTipo,
                string documentoNumero,
                string documentoSerie,
                DateTime? documentoData,
                decimal totaleImpostaPrimanota,
                decimal? documentoTotale,
                Pagamento pagamentoRigaOPrimanota,
                int pn_id_registrazione,
                List<Partita> partiteAperteRegistrazione
        )
        {
            this.function = function;
            this.contoRigaPrimanota = conto;
            // Missing dare or avere counts as zero.
            this.dareRigaPrimanota = dare.GetValueOrDefault();
            this.avereRigaPrimanota = avere.GetValueOrDefault();
            this.documentoTipo = documentoTipo;
            this.documentoNumero = documentoNumero;
            this.documentoSerie = documentoSerie;
            this.documentoData = documentoData;
            this.impostaPrimanota = totaleImpostaPrimanota;
            this.documentoTotale = documentoTotale;
            this.pagamentoRigaOPrimanota = pagamentoRigaOPrimanota;
            this.partiteAperteRegistrazione = partiteAperteRegistrazione;

            // The sign comes only from a single nonzero side. Example: dare 122 and avere 0 give
            // segno D and importoRiga 122. If both sides are zero or both are nonzero, segno and
            // importoRiga keep their default values.
            if (this.dareRigaPrimanota != 0 && this.avereRigaPrimanota == 0)
            {
                this.segno = SegnoPartitaEnum.D;
                this.importoRiga = this.dareRigaPrimanota;
            }
            else if (this.avereRigaPrimanota != 0 && this.dareRigaPrimanota == 0)
            {
                this.segno = SegnoPartitaEnum.A;
                this.importoRiga = this.avereRigaPrimanota;
            }

            // Splits the amount between taxable base and tax. With importoRiga 122 and tax 22,
            // imponibile is 100 and imposta is 22. With importoRiga 20 and tax 30, the whole 20 is
            // tax and imponibile is 0.
            if (totaleImpostaPrimanota > 0)
            {
                if (this.importoRiga > totaleImpostaPrimanota)
                {
                    this.imponibile = importoRiga - totaleImpostaPrimanota;
                    this.imposta = totaleImpostaPrimanota;
                }
                else
                {
                    this.imposta = this.importoRiga;
                    this.imponibile = 0;
                }
            }
            else
            {
                this.imponibile = this.importoRiga;
                this.imposta = 0;
            }

            // Raises the pagamento notification; the constructor may then replace the value with
            // the matching list instance.
            this.pagamento = pagamentoRigaOPrimanota;

            if (documentoTipo.HasValue && !String.IsNullOrWhiteSpace(documentoNumero) && documentoData.HasValue)
            {
                NumeroPartita = Partita.NumeroPartita2(documentoData.Value, documentoNumero);
            }

            this.pn_id_registrazione = pn_id_registrazione;
        }

        #region command

        public RelayCommand OkCommand { get; private set; }

        public RelayCommand CancelCommand { get; private set; }

        public RelayCommand CalcolaCommand { get; private set; }

        public RelayCommand SaldaCommand { get; private set; }

        void okCommandMethod(object parameter)
        {
        }
        bool okCommandCanExecute(object parameter)
        {
            return true;
        }

        void cancelCommandMethod(object parameter)
        {
        }
        bool cancelCommandCanExecute(object parameter)
        {
            return true;
        }

        void calcolaCommandMethod(object parameter)
        {

            // Shows a message and returns without touching the list if document type, number or
            // date is missing.
            if (!documentoTipo.HasValue || String.IsNullOrWhiteSpace(documentoNumero) || !documentoData.HasValue)
            {
                MessageBox.Show("Per creare le partite occorre specificare i dati del documento: tipo, numero e data", "Contabilità DRAROTEC");
                return;
            }

            // Existing rows are discarded, so Calcola always regenerates the whole list instead of
            // appending to it.
            partite.Clear();

            List<Partita> partiteCreate = PrimaNota.createPartiteRiga(
                    contoRigaPrimanota,
                    dareRigaPrimanota,
                    avereRigaPrimanota,
                    documentoTipo.Value,
                    documentoNumero,
                    documentoSerie,
                    documentoData.Value,
                    impostaPrimanota,
                    documentoTotale.GetValueOrDefault(),
                    pagamento
            );

            partite.addRange(partiteCreate);

        }

        bool calcolaCommandCanExecute(object parameter)
        {
            return true;
        }


        void saldaCommandMethod(object parameter)
        {

            // The closing window works on a copy, so a cancelled dialog leaves the displayed
            // partite unchanged.
            var partiteCopy = Partita.copyPartite(partite);

            ChiusuraPartitePrimanotaWindowViewModel vm = new ChiusuraPartitePrimanotaWindowViewModel(
                    entities,
                    contoRigaPrimanota,
                    dareRigaPrimanota,
                    avereRigaPrimanota,
                    partiteCopy,
                    pn_id_registrazione,
                    partiteAperteRegistrazione
            );

            ChiusuraPartitePrimanotaWindow chiusuraPartitePrimanotaWindow = new ChiusuraPartitePrimanotaWindow(vm);

            // ShowDialog returns a nullable bool; false or null (closed without a result) skips
            // the replacement.
            var result = chiusuraPartitePrimanotaWindow.ShowDialog();

            if (result.GetValueOrDefault())
            {

                partite.Clear();

                // Only rows whose saldato is not zero become settlement partite, and these replace
                // the whole list.
                List<Partita> partiteSaldo = PartitaChiusura.creaPartiteSaldo(vm.partite.Where(x => x.saldato != 0));

                partite.AddRange(partiteSaldo);
            }
        }
        bool saldaCommandCanExecute(object parameter)
        {
            return true;
        }

        #endregion

        ICollectionView _partiteCollectionView = null;

        public ICollectionView partiteCollectionView
        {
            get
            {
                // Built on first read, bound to partite, with this view model's item handlers.
                if (_partiteCollectionView == null)
                {
                    var source = new DataGridCollectionViewSource();
                    // A one-way binding on the path partite points the grid source at the
                    // collection held by this view model.
                    System.Windows.Data.BindingOperations.SetBinding(source, DataGridCollectionViewSource.SourceProperty, new System.Windows.Data.Binding() { Mode = System.Windows.Data.BindingMode.OneWay, Source = this, Path = new PropertyPath("partite") });
                    source.CreatingNewItem += partiteCreatingNewItem;
                    source.CommittingNewItem += partiteCommittingNewItem;
                    source.CancelingNewItem += partiteCancelingNewItem;
                    source.BeginningEdit += partiteBeginningEdit;
                    source.CommittingEdit += partiteCommittingEdit;
                    source.CancelingEdit += partiteCancelingEdit;
                    // The handlers are attached before the view is taken, so every insert and edit
                    // from the grid goes through them.
                    _partiteCollectionView = source.View;
                }
                return _partiteCollectionView;
            }
            private set
            {
                if (_partiteCollectionView != value)
                {
                    _partiteCollectionView = value;
                    NotifyPropertyChanged("partiteCollectionView");
                }
            }
        }

        #region event handler datagrid esteso

        /// <summary>
        /// Pre-fills each new grid row with the account and document data of the prima nota row,
        /// marked as a created partita with the row's sign.
        /// </summary>
        private void partiteCreatingNewItem(object sender, DataGridCreatingNewItemEventArgs e)
        {

            Partita newNota = new Partita();
            e.NewItem = newNota;


            newNota.numero = NumeroPartita;
            newNota.pt_cnt_id = contoRigaPrimanota.Id;
            newNota.conto = contoRigaPrimanota;
            // Reads IdTipoConto.Value, so the account must have an account type set or this
            // throws.
            newNota.pt_tipo_conto = contoRigaPrimanota.IdTipoConto.Value.TipiContoToTipiContoPartite();
            // String.Copy gives the row its own string instances instead of sharing the account's
            // and document's.
            newNota.nomeConto = String.Copy(contoRigaPrimanota.Descrizione);
            newNota.segno = segno.ToString(); ;
            newNota.flagCreaSalda = PartiteFlagEnum.C.charEnumToString();
            newNota.tipoDocumentoFiscale = (short?)documentoTipo;
            newNota.numeroDocumento = documentoNumero;
            newNota.serieDocumento = documentoSerie == null ? null : String.Copy(documentoSerie);
            newNota.dataDocumento = documentoData;
            newNota.totaleDocumento = documentoTotale;

            e.Handled = true;
        }

        /// <summary>
        /// Adds the row to the source collection itself and reports its index as the last position
        /// and the new count. Handled stops the grid from doing its own insert.
        /// </summary>
        private void partiteCommittingNewItem(object sender, DataGridCommittingNewItemEventArgs e)
        {
            ObservableCollection<Partita> partite = (((e.CollectionView as CollectionView).SourceCollection) as ObservableCollection<Partita>);

            Partita itemToAdd = (Partita)e.Item;

            partite.Add(itemToAdd);
            e.Index = partite.Count - 1;
            e.NewCount = partite.Count;

            e.Handled = true;
        }

        /// <summary>
        /// Marked handled with no further work, so the grid does not run its default handling for
        /// this event.
        /// </summary>
        private void partiteCancelingNewItem(object sender, DataGridItemHandledEventArgs e)
        {
            e.Handled = true;
        }

        private void partiteBeginningEdit(object sender, DataGridItemCancelEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Accepts the edit as it stands; the cast row is not changed or checked.
        /// </summary>
        private void partiteCommittingEdit(object sender, DataGridItemCancelEventArgs e)
        {
            Partita partita = (Partita)e.Item;

            e.Handled = true;
        }

        private void partiteCancelingEdit(object sender, DataGridItemHandledEventArgs e)
        {
            e.Handled = true;
        }

        #endregion


        #region notification

        void RegisterNotifications()
        {
            CollectionChangedEventManager.AddListener(partite, this);
        }

        /// <summary>
        /// Accepts every weak event it receives by returning true, whatever the manager type, and
        /// does nothing else.
        /// </summary>
        bool IWeakEventListener.ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            if (managerType == typeof(CollectionChangedEventManager))
            {
                return true;
            }
            return true;
        }

        /// <summary>
        /// Makes WPF re-query CanExecute of all commands so bound buttons refresh.
        /// </summary>
        void OnSelectedRecordsChanged()
        {
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Like OnSelectedRecordsChanged, but for a change of the current record; it also forces
        /// command states to be re-evaluated.
        /// </summary>
        void OnCurrentRecordChanged()
        {
            CommandManager.InvalidateRequerySuggested();
        }

        #endregion
    }
}
