/*
 * Builds one receipt dialog from the database: the cash and bank accounts, the payment types and
 * the open items of one document. Each item becomes a PartitaChiusura that carries its open
 * balance and the amount this receipt settles on it. Both constructors call Load first and only
 * then set the header values, because the default amount of a new receipt and the lookups of an
 * existing one read what Load has filled. A handler that Load attaches to every line recomputes
 * importoSaldato when a line changes. The payment subclass reuses all of it and gives no optional
 * values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using WandModel;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// View model of the dialog of one receipt of a document: date, cash/bank account, payment
    /// type, amount received, and the open items of the document with the amount settled on each.
    /// The amount settled (importoSaldato) follows the items; what differs from the amount
    /// received goes to the discount accounts.
    /// </summary>
    public class IncassoDocumentoWindowViewModel : BaseViewModel
    {
        /// <summary>
        /// One context per dialog; Load reads the accounts, the payment types and the items through
        /// it.
        /// </summary>
        private WandEfEntities entities = new WandEfEntities();

        private DateTime _dataIncasso = DateTime.Today;
        public DateTime dataIncasso
        {
            get { return _dataIncasso; }
            set
            {
                if (_dataIncasso != value)
                {
                    _dataIncasso = value;
                    NotifyPropertyChanged("dataIncasso");
                }
            }
        }

        private Conto _contoCassaBanca;
        public Conto contoCassaBanca
        {
            get { return _contoCassaBanca; }
            set
            {
                if (_contoCassaBanca != value)
                {
                    _contoCassaBanca = value;
                    NotifyPropertyChanged("contoCassaBanca");
                }
            }
        }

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

        private decimal _importo;
        public decimal importo
        {
            get { return _importo; }
            set
            {
                if (_importo != value)
                {
                    _importo = value;
                    NotifyPropertyChanged("importo");
                }
            }
        }

        /// <summary>
        /// The sum of saldato over partite; only Load and the handlers it attaches set it.
        /// </summary>
        private decimal _importoSaldato;
        public decimal importoSaldato
        {
            get { return _importoSaldato; }
            private set
            {
                if (_importoSaldato != value)
                {
                    _importoSaldato = value;
                    NotifyPropertyChanged("importoSaldato");
                }
            }
        }

        private string _note;
        public string note
        {
            get { return _note; }
            set
            {
                if (_note != value)
                {
                    _note = value;
                    NotifyPropertyChanged("note");
                }
            }
        }

        /// <summary>
        /// The lines of the dialog, rebuilt by Load; the saldato of each line feeds importoSaldato.
        /// </summary>
        public ObservableCollection<PartitaChiusura> partite { get; private set; }
        public List<Conto> contiCassaBanca { get; private set; }
        public List<TipoPagamento> tipiPagamenti { get; private set; }

        /// <summary>
        /// A new receipt of a document; the optional values (date, account, payment type, amount,
        /// note) are taken when given.
        /// </summary>
        public IncassoDocumentoWindowViewModel(int idConto, int idTipoConto, int idTipoDocumento, string numeroDocumento, string serieDocumento, DateTime dataDocumento,
            DateTime? dataIncasso, Conto contoCassaBanca, TipoPagamento tipoPagamento, decimal? importo, string note)
        {
            // A new receipt has no journal entry to leave out and settles nothing yet, so Load
            // gets null and an empty list.
            Load(idConto, numeroDocumento, serieDocumento, dataDocumento, null, new List<Partita>());
            this.dataIncasso = dataIncasso ?? DateTime.Today;
            this.contoCassaBanca = contoCassaBanca;
            this.tipoPagamento = tipoPagamento;
            this.note = note;
            // Load has already set importoSaldato to the whole open balance, so with no amount
            // given the receipt collects all of it: items open for 600 and 400 give 1000.
            this.importo = importo ?? importoSaldato;
        }

        /// <summary>
        /// An existing receipt: its values, and the open items of its document with what it
        /// settles on them.
        /// </summary>
        public IncassoDocumentoWindowViewModel(PrimaNota registrazione)
        {
            // A missing customer or supplier id becomes 0 and a missing document date becomes the
            // default date; the items this entry wrote are passed as the ones it settles.
            Load(registrazione.pn_cnt_id_cliente_fornitore.GetValueOrDefault(), registrazione.documentoNumero, registrazione.documentoSerie,
                registrazione.documentoData.GetValueOrDefault(), registrazione.id, registrazione.partite.ToList());
            dataIncasso = registrazione.registrazioneData;
            note = registrazione.note;
            // Looks the entry's account up in the loaded list, so the selection is one of its
            // objects; an account that is not in the list leaves it null.
            contoCassaBanca = contiCassaBanca.FirstOrDefault(c => c.Id == registrazione.contoCassaBancaRegistrazioneIncasso?.Id);
            tipoPagamento = tipiPagamenti.FirstOrDefault(t => t.id == registrazione.tipoPagamentoRegistrazioneIncasso?.id);
            // Runs after contoCassaBanca is set: the amount is the sum of dare plus avere on the
            // entry's lines booked on that account, so it is 0 when no account was found.
            importo = registrazione.dettagli.Where(d => d.conto != null && d.conto.Id == contoCassaBanca?.Id).Sum(d => d.dare.GetValueOrDefault() + d.avere.GetValueOrDefault());
        }

        /// <summary>
        /// The document's open items: C minus S of its items on the account, leaving out the
        /// receipt being edited, merged with what that receipt settles.
        /// </summary>
        private void Load(int idConto, string numeroDocumento, string serieDocumento, DateTime dataDocumento, int? escludi_pn_id, List<Partita> saldate)
        {
            // The lists start empty, so a failed read leaves the dialog with empty choices rather
            // than nulls.
            contiCassaBanca = new List<Conto>();
            tipiPagamenti = new List<TipoPagamento>();
            partite = new ObservableCollection<PartitaChiusura>();
            try
            {
                // Only accounts of the Conto type, sorted by description.
                contiCassaBanca = entities.Conti.Where(c => c.IdTipoConto == (int)TipiContoEnum.Conto).OrderBy(c => c.Descrizione).ToList();
                tipiPagamenti = entities.TipiPagamenti.OrderBy(t => t.nome).ToList();
                // Items of the account and document, minus those written by the entry being
                // edited; the series is compared after ToList, so a null series and an empty one
                // count as equal.
                var aperte = entities.Partite
                    .Where(p => p.pt_cnt_id == idConto && p.numeroDocumento == numeroDocumento && p.dataDocumento == dataDocumento && p.pt_pn_id != escludi_pn_id)
                    .ToList()
                    .Where(p => (p.serieDocumento ?? "") == (serieDocumento ?? ""));
                string crea = PartiteFlagEnum.Crea.charEnumToString();
                // Open and settled items are grouped by item number and due date, and each group
                // becomes one line; lines with nothing open and nothing settled by this receipt
                // are dropped, and the rest are sorted by due date.
                partite = new ObservableCollection<PartitaChiusura>(aperte.Concat(saldate)
                    .GroupBy(p => new { p.numero, p.dataScadenza })
                    .Select(g =>
                    {
                        // The item that created the balance gives the line its data; a group with
                        // no such item uses its first item.
                        var p = g.FirstOrDefault(x => x.flagCreaSalda == crea) ?? g.First();
                        // A receipt settles on the side opposite to the item it closes.
                        string segno = p.flagCreaSalda != crea ? p.segno : p.segno == SegnoPartitaEnum.D.charEnumToString() ? SegnoPartitaEnum.A.charEnumToString() : SegnoPartitaEnum.D.charEnumToString();
                        // importo is the balance left by the other entries: created amounts add
                        // and settled ones subtract, so an item created for 1000 and paid 400
                        // elsewhere is open for 600.
                        var chiusura = new PartitaChiusura
                        {
                            numero = p.numero, dataScadenza = p.dataScadenza, pt_cnt_id = p.pt_cnt_id, pt_tipo_conto = p.pt_tipo_conto,
                            pt_conto = p.pt_conto, nomeConto = p.nomeConto, tipoDocumentoFiscale = p.tipoDocumentoFiscale, numeroDocumento = p.numeroDocumento,
                            serieDocumento = p.serieDocumento, dataDocumento = p.dataDocumento, totaleDocumento = p.totaleDocumento, segno = segno,
                            importo = g.Where(x => !saldate.Contains(x)).Sum(x => x.flagCreaSalda == crea ? x.importo : -x.importo)
                        };
                        // A new receipt settles the whole open amount until the user says otherwise.
                        chiusura.saldato = escludi_pn_id == null ? chiusura.importo.GetValueOrDefault() : g.Where(x => saldate.Contains(x)).Sum(x => x.importo.GetValueOrDefault());
                        // For an existing receipt, saldato is what its own items carry in the
                        // group, and it can be less than importo.
                        return chiusura;
                    })
                    .Where(p => p.importo != 0 || p.saldato != 0)
                    .OrderBy(p => p.dataScadenza));
            }
            catch (Exception ex)
            {
                // partite stays empty when building it failed.
                ErrorMessage.ShowErrorMessage(ex, "IncassoDocumentoWindowViewModel.Load: impossibile leggere le partite del documento. Motivo:", "Contabilità DRAROTEC - incasso documento");
            }
            // The handler recomputes the whole sum on any property change of a line, so editing
            // one saldato updates the total.
            foreach (var p in partite)
                p.PropertyChanged += (s, e) => importoSaldato = partite.Sum(x => x.saldato);
            // This is the starting total; it is also set, to 0, when the read failed.
            importoSaldato = partite.Sum(x => x.saldato);
        }
    }

    /// <summary>
    /// The supplier payment dialog: a receipt the other way round.
    /// </summary>
    public class PagamentoDocumentoWindowViewModel : IncassoDocumentoWindowViewModel
    {
        /// <summary>
        /// Passes null for every optional value, so the payment is dated today, has no account,
        /// payment type or note, and its amount is the whole open balance.
        /// </summary>
        public PagamentoDocumentoWindowViewModel(int idConto, int idTipoConto, int idTipoDocumento, string numeroDocumento, string serieDocumento, DateTime dataDocumento)
            : base(idConto, idTipoConto, idTipoDocumento, numeroDocumento, serieDocumento, dataDocumento, null, null, null, null, null)
        {
        }

        public PagamentoDocumentoWindowViewModel(PrimaNota registrazione) : base(registrazione)
        {
        }
    }
}
