/*
 * Shows the movements of one account between two registration dates in a WPF window, with its
 * opening balance, period debit and credit totals and closing balance. The user picks the account
 * by typing in a suggestion box, which is filled by GetSuggestions and filtered by the
 * account-table kind, or through a browse dialog. Either way conto or idConto ends up set. The
 * constructors and the search command fill the single partiteEContropartite collection from the
 * p_mastrino stored procedure and copy the totals from its first row, and movimentiCollectionView
 * wraps that same collection for the grid. Print starts an external report viewer with the
 * connection data and the current filters, and the registration command opens the journal entry
 * behind the chosen row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Threading;
using System.Windows;
using LinqKit;
using WandModel;
using System.Linq;
using Xceed.Wpf.DataGrid;
using System.Text;
using System.IO;
using WpfControls.Editors;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// Serves as the suggestion source for the account text box through GetSuggestions and as a
    /// weak-event listener. All database work goes through the single context held in entities.
    /// </summary>
    public class SchedeContabiliWindowViewModel : BaseViewModel, INotifyPropertyChanged, IWeakEventListener, ISuggestionProvider
    {
        #region Data

        /// <summary>
        /// Created in CommonConstuctor and kept for the life of the view model. Every
        /// stored-procedure call, LINQ query, suggestion lookup and account load uses this one
        /// context.
        /// </summary>
        private WandModel.WandEfEntities entities;

        /// <summary>
        /// Inclusive lower bound on the registration date. Null means no lower bound:
        /// queryPMastrino then substitutes a fixed earliest date, and CreatePrintArguments leaves
        /// the parameter out.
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

        /// <summary>
        /// Inclusive upper bound on the registration date. Null means no upper bound, handled like
        /// the lower bound: queryPMastrino uses a fixed latest date and the print omits the
        /// parameter.
        /// </summary>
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
        /// Chooses which accounts the suggestion box and the browse dialog offer. It starts as
        /// Clienti and is replaced only when a constructor receives a non-null kind.
        /// </summary>
        private WandModel.TypeCountTableEnum _typeAcountTableEnum = TypeCountTableEnum.Clienti;
        public TypeCountTableEnum typeAcountTableEnum
        {
            get { return _typeAcountTableEnum; }
            set
            {
                if (_typeAcountTableEnum != value)
                {
                    _typeAcountTableEnum = value;
                    NotifyPropertyChanged("typeAcountTableEnum");
                }
            }
        }

        private string _nomeConto;
        public string nomeConto 
        { 
            get { return _nomeConto; }
            set
            {
                // Blanking the text clears the chosen account in a chain: nomeConto becomes empty,
                // then conto is set to null, and the conto setter sets idConto to null. A later
                // search then asks for an account instead of reusing the old one. A new non-empty
                // name leaves conto and idConto untouched.
                if (_nomeConto != value)
                {
                    _nomeConto = value;
                    if (String.IsNullOrWhiteSpace(_nomeConto))
                    {
                        conto = null;
                    }
                    NotifyPropertyChanged("nomeConto");
                }
             }
        }


        /// <summary>
        /// The key that the search, the print check and queryPMastrino read. It can be set directly
        /// by a constructor or kept in step by the conto setter.
        /// </summary>
        private int? _idConto;
        public int? idConto 
        { 
            get { return _idConto; }
            set
            {
                if (_idConto != value)
                {
                    _idConto = value;
                    NotifyPropertyChanged("idConto");
                }
             }
        }

        private WandModel.Conto _conto;
        public WandModel.Conto conto 
        { 
            get { return _conto; }
            set
            {
                if (_conto != value)
                {
                    _conto = value;
                    // Keeps idConto in step with the chosen account, so selecting an account in
                    // the suggestion box is enough for the search. Clearing conto clears idConto.
                    idConto = _conto != null ? _conto.Id : (int?)null;
                    NotifyPropertyChanged("conto");
                }
             }
        }


        /// <summary>
        /// Period debit total copied from the first p_mastrino row. It is reset to zero when a
        /// search returns no rows.
        /// </summary>
        private decimal _totaleDare;
        public decimal totaleDare 
        {
            get { return _totaleDare; }
            set
            {
                if (_totaleDare != value)
                {
                    _totaleDare = value;
                    NotifyPropertyChanged("totaleDare");
                }
            }
        }


        /// <summary>
        /// Period credit total, filled and reset together with totaleDare.
        /// </summary>
        private decimal _totaleAvere;
        public decimal totaleAvere 
        {
            get { return _totaleAvere; }
            set
            {
                if (_totaleAvere != value)
                {
                    _totaleAvere = value;
                    NotifyPropertyChanged("totaleAvere");
                }
            } }

        /// <summary>
        /// Closing balance taken from the procedure's saldo_finale column. This class does not
        /// compute it from the other totals.
        /// </summary>
        private decimal _saldo;
        public decimal saldo 
        {
            get { return _saldo; }
            set
            {
                if (_saldo != value)
                {
                    _saldo = value;
                    NotifyPropertyChanged("saldo");
                }
            }
        }

        /// <summary>
        /// Opening balance taken from the procedure's saldo_iniziale column. The LINQ method
        /// SaldoIniziale computes a comparable value separately.
        /// </summary>
        private decimal _saldoIniziale;
        public decimal saldoIniziale
        {
            get { return _saldoIniziale; }
            set
            {
                if (_saldoIniziale != value)
                {
                    _saldoIniziale = value;
                    NotifyPropertyChanged("saldoIniziale");
                }
            }
        }

        #endregion

        #region Methods
        private List<PartitaContropartita> query()
        {
            // With no account this returns an empty list, so callers need no null check. Otherwise
            // it runs the full query with the current date filters.
            if (idConto == null)
            {
                return new List<PartitaContropartita>();
            }
            
            return query(this.daDataMovimento,
                        this.aDataMovimento,
                        idConto.Value);
        }

        private List<AccountMovement> query3()
        {
            // Same guard as query(): no account gives an empty list instead of a query.
            if (idConto == null)
            {
                return new List<AccountMovement>();
            }

            return query3(this.daDataMovimento,
                        this.aDataMovimento,
                        idConto.Value);
        }

        /// <summary>
        /// Pairs each movement of the account with one counterpart line from the same journal
        /// entry, plus the Partite rows of both. Every step stays an IQueryable until the final
        /// ToList, so the chain is sent to the database as one query.
        /// </summary>
        private List<PartitaContropartita> query(DateTime? fromMovementDate,
                                                     DateTime? toMovementDate,
                                                     int accountId)
        {
            // One predicate (date range plus account) is reused by the subqueries below, so they
            // all select the same set of the account's movements.
            ExpressionStarter<PrimaNotaMovimento> predicate = Predicate(fromMovementDate, toMovementDate, accountId);

            //idsPn: ids delle prime note dei movimenti di partita/contropartita
            var idsPn = entities.PrimaNotaMovimenti
                .Where(predicate)
                .Select(x => x.pnd_pn_id);

            //idsCountDetails: elenco degli ids des dettagli prima nota che compongono una partita o contropartita. ogni record rappresenta un movimento di partita o di contropartita
            var idsCountDetails = entities.PrimaNotaMovimenti
                .Where(predicate)
                .Select(x => x.pnd_id);

            // cntDetails holds the detail rows of the account's own movements. nonCtnDetails holds
            // every row of the same journal entries that posts to a different account, which are
            // the candidate counterparts.
            var cntDetails = entities.PrimaNotaDettagli.Where(x => idsCountDetails.Any(y => x.id == y));
            var nonCtnDetails = entities.PrimaNotaDettagli.Where(x => idsPn.Any(y => x.pnd_pn_id == y && x.pnd_cnt_id != accountId));

            // Each account line is paired with every other-account line of its entry. A pair is
            // kept only if both lines carry an amount and lie on opposite sides. The side is
            // (dare-avere)/|dare-avere|, which is +1 for debit and -1 for credit. Example: account
            // line dare 100 gives +1, other line avere 100 gives -1; they differ, so the pair is
            // kept.
            var pt = nonCtnDetails
                .Join(cntDetails, nonCtn => nonCtn.pnd_pn_id, cnt => cnt.pnd_pn_id, (nonCnt, cnt) => new { cpt = nonCnt, pt = cnt })
                .Where(x => 
                    //partita e contropartita devono avere un importo in dare o in avere
                    ((x.cpt.dare ?? 0) != 0 || (x.cpt.avere ?? 0) != 0) 
                    &&
                    ((x.pt.dare ?? 0) != 0 || (x.pt.avere ?? 0) != 0)
                    &&
                    //partita e contropartita devono stare su lati opposti (D/A)
                    ((x.cpt.dare ?? 0) - (x.cpt.avere ?? 0)) / Math.Abs((x.cpt.dare ?? 0) - (x.cpt.avere ?? 0)) != ((x.pt.dare ?? 0) - (x.pt.avere ?? 0)) / Math.Abs((x.pt.dare ?? 0) - (x.pt.avere ?? 0))
                );

            //max D/A dell'importo dei dettagli che compongono un partita/contropartita. Raggruppo per prima nota di dettaglio
            var cptMaxDA = pt.GroupBy(x => x.cpt.pnd_pn_id).Select(y => new { pnd_pn_id = y.Key, max_da_pn = y.Max(x => Math.Abs((x.cpt.dare ?? 0) - (x.cpt.avere ?? 0))) });

            //aggiungo a pt i campi calcolati max_da_pn
            var pt1 = pt.Join(cptMaxDA, c => c.cpt.pnd_pn_id, mc => mc.pnd_pn_id, (c, mc) => new { pnd_id = c.cpt.id, da = Math.Abs((c.cpt.dare ?? 0) - (c.cpt.avere ?? 0)), c.cpt.pnd_pn_id, mc.max_da_pn });

            //tengo solo i record calcolati con max_da_pn dato che è il record contenente la contropartita del movimento di partita/contropartita corretto
            var pt1Max = pt1.Where(x => x.da == x.max_da_pn).Select(x => new { x.pnd_id, x.pnd_pn_id });

            //per ogni prima nota tengo il dettaglio di contropartita con id minore
            var minPndIdsMaxDAContropartite = pt1Max.GroupBy(x => x.pnd_pn_id).Select(x => x.Min(m => m.pnd_id));

            // The chosen counterpart of an entry is its opposite-side other-account line with the
            // largest absolute amount, and the lowest id on ties. Example: account line dare 100,
            // other lines avere 60 (id 7) and avere 40 (id 8). The maximum is 60, so id 7 is
            // chosen.
            ExpressionStarter<PrimaNotaMovimento> predicateContropartite = PredicateBuilder.New<PrimaNotaMovimento>(x => minPndIdsMaxDAContropartite.Any(y => y == x.pnd_id));
            var contropartite = entities.PrimaNotaMovimenti
                .Where(predicateContropartite);

            // The unfiltered list of the account's movements forms the left side of the joins that
            // follow, so no movement is dropped.
            var partite = entities.PrimaNotaMovimenti
                .Where(predicate);

            // GroupJoin followed by FirstOrDefault works as a left outer join. Each movement is
            // kept with contropartita null when its entry had no selected counterpart. The next
            // two GroupJoins attach the Partite row, matched on pt_pnd_id, of the movement and of
            // the counterpart.
            var partiteContropartite = partite
                .GroupJoin(contropartite,
                    mc => mc.pnd_pn_id,
                    mcp => mcp.pnd_pn_id,
                    (mc, mcp) => new { partita = mc, contropartita = mcp.FirstOrDefault() });

            //partita della prima nota del movimento del conto
            var conPartita = partiteContropartite
                .GroupJoin(entities.Partite,
                    x => (int?)x.partita.pnd_id,
                    y => y.pt_pnd_id,
                    (x, y) => new
                            {
                                x.partita,
                                x.contropartita,
                                partitaPartita = y.FirstOrDefault(),
                            });

            //partita della prima nota della contropartita
            return conPartita
                .GroupJoin(entities.Partite,
                    x => (int?)x.contropartita.pnd_id,
                    y => y.pt_pnd_id,
                    (x, y) => new PartitaContropartita
                {
                    partita = x.partita,
                    contropartita = x.contropartita,
                    partitaPartita = x.partitaPartita,
                    partitaContropartita = y.FirstOrDefault(),
                })
                .OrderBy(x => x.partita.registrazioneData)
                .ToList();
        }

        /// <summary>
        /// Builds the flat AccountMovement rows with a simpler counterpart rule than query(). A
        /// counterpart is found only when the journal entry has exactly two rows; otherwise the
        /// counterpart fields stay null.
        /// </summary>
        private List<AccountMovement> query3(DateTime? fromMovementDate,
                                                     DateTime? toMovementDate,
                                                     int accountId)
        {
            // Date-and-account filter for the account's own movements, reused for idsCountDetails
            // and partite.
            ExpressionStarter<PrimaNotaMovimento> predicate = Predicate(fromMovementDate, toMovementDate, accountId);

            //idsRecordsWith2Rows: ids delle prime note composte da 2 righe
            var idsRecordsWith2Rows = entities.PrimaNotaMovimenti
                .GroupBy(x => x.pnd_pn_id)
                .Select(x => new 
                {
                    pnd_pn_id = x.Key,
                    times = x.Count()
                })
                .Where(x => x.times == 2)
                .Select(x => x.pnd_pn_id);

            //countRecordsWith2Rows: ids delle prime note del conto composte da 2 righe
            ExpressionStarter<PrimaNotaMovimento> predicate2Rows = Predicate(fromMovementDate, toMovementDate, accountId);
            // Keeps only the account's movements whose entry has exactly two rows. The rows are
            // counted over all of PrimaNotaMovimenti, whatever the account.
            predicate2Rows = predicate2Rows.And(x => idsRecordsWith2Rows.Any(y => x.pnd_pn_id == y));
            var countRecordsWith2Rows = entities.PrimaNotaMovimenti
                .Where(predicate2Rows)
                .Select(x => x.pnd_pn_id);

            //idsCountDetails: elenco degli ids des dettagli prima nota che compongono una partita o contropartita. ogni record rappresenta un movimento di partita o di contropartita
            var idsCountDetails = entities.PrimaNotaMovimenti
                .Where(predicate)
                .Select(x => x.pnd_id);

            //contropartite: righe delle prime note a 2 righe che non sono movimenti del conto
            ExpressionStarter<PrimaNotaMovimento> predicateContropartite = PredicateBuilder.New<PrimaNotaMovimento>(x => countRecordsWith2Rows.Any(y => y == x.pnd_pn_id));
            // Drops the account's own rows, so in a two-row entry the row left is the counterpart.
            // If both rows post to this account, nothing is left and contropartita stays null.
            predicateContropartite = predicateContropartite.And(x => !idsCountDetails.Any(y => x.pnd_id == y));
            var contropartite = entities.PrimaNotaMovimenti
                .Where(predicateContropartite);

            var partite = entities.PrimaNotaMovimenti
                .Where(predicate);

            // Left outer join through GroupJoin and FirstOrDefault: every movement of the account
            // survives, with or without a counterpart.
            var partiteContropartite = partite
                .GroupJoin(contropartite,
                    mc => mc.pnd_pn_id,
                    mcp => mcp.pnd_pn_id,                                            
                    (mc, mcp) => new { partita = mc, contropartita = mcp.FirstOrDefault() });

            // Attaches the Partite row of the account's movement, or null when none has pt_pnd_id
            // equal to its pnd_id.
            var conPartita = partiteContropartite
                .GroupJoin(entities.Partite,
                    x => (int?)x.partita.pnd_id,
                    y => y.pt_pnd_id,
                    (x, y) => new
                            {
                                x.partita,
                                x.contropartita,
                                partitaPartita = y.FirstOrDefault(),
                            });

            // Attaches the Partite row of the counterpart in the same way, keyed on the
            // counterpart's pnd_id.
            var conPartitaContropartita = conPartita
                .GroupJoin(entities.Partite,
                    x => (int?)x.contropartita.pnd_id,
                    y => y.pt_pnd_id,
                    (x, y) => new
                             {
                                x.partita,
                                x.contropartita,
                                x.partitaPartita,
                                partitaContropartita = y.FirstOrDefault(),
                            });

            // Looks up the payment type of the movement's Partite row through tpag_id. The result
            // is null when there is no Partite row or no tpag_id.
            var conTipoPagamento = conPartitaContropartita
                .GroupJoin(entities.TipiPagamenti,
                    x => x.partitaPartita.tpag_id,
                    y => (int?)y.id,
                    (x, y) => new
                {
                    x.partita,
                    x.contropartita,
                    x.partitaPartita,
                    x.partitaContropartita,
                    tipoPagamento = y.FirstOrDefault(),
                });

            // Adds the counterpart's payment type and flattens everything into AccountMovement.
            // Counterpart description and payment names come from the optional rows, and the list
            // is ordered by registration date.
            return conTipoPagamento
                .GroupJoin(entities.TipiPagamenti,
                    x => x.partitaContropartita.tpag_id,
                    y => (int?)y.id,
                    (x, y) => new AccountMovement
                                {
                                    pn_id = x.partita.pnd_pn_id,
                                    registrazioneData = x.partita.registrazioneData,
                                    documentoNumero = x.partita.documentoNumero,
                                    documentoSerie = x.partita.documentoSerie,
                                    documentoData = x.partita.documentoData,
                                    documentoTotale = x.partita.documentoTotale,
                                    causaleDescrizione = x.partita.causaleDescrizione,
                                    dare = x.partita.dare,
                                    avere = x.partita.avere,
                                    contoContropartitaDescrizione = x.contropartita.cnt_descr,
                                    tipoPagamentoNomePartita = x.tipoPagamento.nome,
                                    tipoPagamentoNomeContropartita = y.FirstOrDefault().nome,
                })
                .OrderBy(x => x.registrazioneData)
                .ToList();
        }

        /// <summary>
        /// Builds the shared filter on registration date and account. Each non-null bound adds one
        /// condition, and the account condition is always added. Example: a from date with no to
        /// date gives registrazioneData &gt;= from AND pnd_cnt_id == accountId.
        /// </summary>
        private ExpressionStarter<PrimaNotaMovimento> Predicate(DateTime? fromMovementDate,
                                        DateTime? toMovementDate,
                                        int accountId)
        {
            // Starts empty; the And calls below extend this starter, and the same instance is
            // returned.
            ExpressionStarter<PrimaNotaMovimento> predicate = PredicateBuilder.New<PrimaNotaMovimento>();
            if (fromMovementDate != null)
            {
                predicate.And(p => p.registrazioneData >= fromMovementDate);
            }
            if (toMovementDate != null)
            {
                predicate.And(p => p.registrazioneData <= toMovementDate);
            }

            predicate.And(p => p.pnd_cnt_id == accountId);

            return predicate;
        }

        /// <summary>
        /// Requires filters.idConto to be set, since its Value is read directly.
        /// </summary>
        private List<PartitaContropartita> query(FiltersSchedeContabili filters)
        {
            
            return query(filters.daDataMovimento,
                    filters.aDataMovimento,
                    filters.idConto.Value);
        }

        private List<p_mastrino_Result> queryPMastrino()
        {
            // Returns an empty list with no account, so callers can AddRange the result without a
            // check.
            if (idConto == null)
            {
                return new List<p_mastrino_Result>();
            }

            return queryPMastrino(this.daDataMovimento,
                        this.aDataMovimento,
                        idConto.Value);
        }

        private List<p_mastrino_Result> queryPMastrino(DateTime? fromMovementDate,
                                                     DateTime? toMovementDate,
                                                     int accountId)
        {
            // The procedure always receives both bounds. A missing bound becomes a fixed earliest
            // or latest date, so the filter on that side covers every registration.
            if (fromMovementDate == null)
            {
                fromMovementDate = new DateTime(1753, 1, 1);
            }
            if (toMovementDate == null)
            {
                toMovementDate = new DateTime(9999, 12, 31);
            }

            // The stored procedure computes the rows and, on each row, the saldo_iniziale,
            // dare_periodo, avere_periodo and saldo_finale columns that the callers copy from the
            // first row.
            return entities.p_mastrino(accountId, fromMovementDate, toMovementDate).ToList();
        }

        /// <summary>
        /// Returns the account with this Id, or null when none exists. CommonConstuctor then leaves
        /// conto and nomeConto unset.
        /// </summary>
        private WandModel.Conto LoadConto(int accountId)
        {
            List<Conto> list = entities.Conti.Where(c => c.Id == accountId).ToList();
            if (list.Count > 0)
            {
                return list.First();
            }
            return null;
        }

        /// <summary>
        /// Balance of the account just before data. It sums dare minus avere from the latest
        /// opening-entry registration on or before data, up to but not including data.
        /// </summary>
        private decimal SaldoIniziale(int idConto, DateTime? data)
        {
            DateTime dataApertura;
            if (data == null)
            {
                data = new DateTime(1753, 1, 1);
            }

            // Finds the most recent movement of this account flagged as an opening entry
            // (cau_apertura_conti) dated on or before data. Its date becomes the start of the sum.
            var cauApertura = entities.PrimaNotaMovimenti
                .Where(m => m.cau_apertura_conti == true &&
                            m.pnd_cnt_id == idConto &&
                            m.registrazioneData <= data.Value)
                .OrderByDescending(m => m.registrazioneData)
                .FirstOrDefault();

            // With no opening entry, the sum starts at a fixed earliest date, so it covers the
            // whole history before data.
            if (cauApertura == null)
            {
                dataApertura = new DateTime(1753, 1, 1);
            }
            else
            {
                dataApertura = cauApertura.registrazioneData;
            }

            // Example: opening dare 500 on the opening date, then avere 200 on a later day, with
            // data after both, gives 500 - 200 = 300. An opening entry dated exactly on data is
            // excluded by the strict < data. DefaultIfEmpty lets the sum yield zero when nothing
            // matches.
            var saldo = entities.PrimaNotaMovimenti
                           .Where(m => m.pnd_cnt_id == idConto &&
                                       m.registrazioneData >= dataApertura &&
                                       m.registrazioneData < data)
                           .DefaultIfEmpty()
                           .Sum(m => (m.dare ?? 0) - (m.avere ?? 0));

            return saldo;
        }

        #region searchData
        ObservableCollection<PrimaNotaMovimento> _movimenti;

        public ObservableCollection<PrimaNotaMovimento> movimenti
        {
            get { return _movimenti; }
            private set
            {
                _movimenti = value;
            }
        }

        /// <summary>
        /// The grid's rows. The setter raises no change notification, so the instance is created
        /// once in CommonConstuctor and then refilled in place with Clear and AddRange.
        /// </summary>
        ObservableCollection<p_mastrino_Result> _partiteEContropartite;

        public ObservableCollection<p_mastrino_Result> partiteEContropartite
        {
            get { return _partiteEContropartite; }
            private set
            {
                _partiteEContropartite = value;
            }
        }

        ObservableCollection<AccountMovement> _movements;

        public ObservableCollection<AccountMovement> movements
        {
            get { return _movements; }
            private set
            {
                _movements = value;
            }
        }
        #endregion
        #region implementazione IWeakPropertyChanged

        /// <summary>
        /// Reports every weak event as handled without acting on it.
        /// </summary>
        bool System.Windows.IWeakEventListener.ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            return true;
        }

        #endregion
        #endregion

        /// <summary>
        /// Defaults the filter to the whole current calendar year and the Clienti account kind,
        /// with no account chosen.
        /// </summary>
        public SchedeContabiliWindowViewModel()
        {
            this.daDataMovimento = new DateTime(DateTime.Now.Year, 1, 1);
            this.aDataMovimento = new DateTime(DateTime.Now.Year, 12, 31);
            this.typeAcountTableEnum = TypeCountTableEnum.Clienti;

            CommonConstuctor();
        }

        /// <summary>
        /// Copies the filters. The account kind stays Clienti when filters carries none. Only
        /// idConto is set here; CommonConstuctor then loads the matching account into conto and
        /// nomeConto.
        /// </summary>
        public SchedeContabiliWindowViewModel(FiltersSchedeContabili filters)
        {
            this.daDataMovimento = filters.daDataMovimento;
            this.aDataMovimento = filters.aDataMovimento;
            if (filters.typeCountTableEnum != null)
            {
                this.typeAcountTableEnum = filters.typeCountTableEnum.Value;
            }
            this.idConto = filters.idConto;

            CommonConstuctor();
        }

        /// <summary>
        /// Every argument is optional. A null account kind keeps the Clienti default, and an
        /// accountId makes CommonConstuctor load the account and run the search at once.
        /// </summary>
        public SchedeContabiliWindowViewModel(DateTime? fromMovimentDate = null,
                                                DateTime? toMovimentDate = null,
                                                TypeCountTableEnum? typeCountTableEnum = null,
                                                int? accountId = null)
        {
            this.daDataMovimento = fromMovimentDate;
            this.aDataMovimento = toMovimentDate;
            if (typeCountTableEnum != null)
            {
                this.typeAcountTableEnum = typeCountTableEnum.Value;
            }
            this.idConto = accountId;

            CommonConstuctor();

        }

        /// <summary>
        /// Runs after the filters are set. The collection and the commands are created first, so
        /// they exist even when the method returns early for a missing account. Any exception is
        /// shown in a message box and construction still completes.
        /// </summary>
        private void CommonConstuctor()
        {
            try
            {
                this.partiteEContropartite = new ObservableCollection<p_mastrino_Result>();

                this.SearchCommand = new RelayCommand(searchCommandMethod, searchCommandCanExecute);
                this.SearchAccountCommand = new RelayCommand(searchAccountCommandMethod, searchAccountCommandCanExecute);
                this.PrintCommand = new RelayCommand(printCommandMethod, printCommandCanExecute);
                this.RegistrazioneCommand = new RelayCommand(registrazioneCommandMethod, registrazioneCommandCanExecute);

                // The context must exist before LoadConto and queryPMastrino below use it.
                this.entities = new WandEfEntities();

                // The totals start at zero, so the window shows zeros when no account or no rows
                // are found.
                this.saldoIniziale = 0;
                this.totaleDare = 0;
                this.totaleAvere = 0;
                this.saldo = 0;

                // With no account given (--id-conto, accountId) this returns here and the grid
                // starts empty until a search. The account given is the one the print reads.
                if (this.idConto != null)
                {
                    WandModel.Conto conto = LoadConto(idConto.Value);
                    if (conto != null)
                    {
                        this.conto = conto;
                        this.nomeConto = conto.Descrizione;
                    }
                }
                else
                {
                    return;
                }

                // Runs only when an account id was given, so a view model built with an account
                // shows its movements without a search.
                this.partiteEContropartite.AddRange(queryPMastrino());

                if (this.partiteEContropartite.Count == 0)
                {
                    return;
                }

                WandModel.p_mastrino_Result p = this.partiteEContropartite.First();

                // The four figures come from the first row only. The Value calls throw on a null
                // column, and the catch below reports that.
                saldoIniziale = p.saldo_iniziale.Value;
                totaleDare = p.dare_periodo.Value;
                totaleAvere = p.avere_periodo.Value;
                saldo = p.saldo_finale.Value;
            }
            catch (Exception ex)
            {
                WpfControls.ErrorMessage.ShowErrorMessage(ex, "SchedeContabiliWindowViewModel.CommonConstuctor, eccezione motivo:", "Contabilità DRAROTEC");
            }
        }

        #region Methods
        public RelayCommand SearchCommand { get; private set; }
        public RelayCommand SearchAccountCommand { get; private set; }
        public RelayCommand PrintCommand { get; private set; }
        public RelayCommand RegistrazioneCommand { get; private set; }
        /// <summary>
        /// Refreshes the grid and totals for the current account and dates. Without an account it
        /// asks for one and leaves the grid as it was.
        /// </summary>
        private void searchCommandMethod(object parameter)
        {
            if (this.idConto == null)
            {
                MessageBox.Show("Specificare un conto", "Contabilià DRAROTEC");
                return;
            }

            try
            {
                // The collection is cleared and refilled in place because the view's binding holds
                // this same instance.
                partiteEContropartite.Clear();
                partiteEContropartite.AddRange(queryPMastrino());

                // With no rows, the totals are zeroed after the message so the previous account's
                // figures do not stay on screen.
                if (partiteEContropartite.Count == 0)
                {
                    MessageBox.Show("Nessun movimento trovato nel periodo selezionato", "Contabilià DRAROTEC");
                    this.saldoIniziale = 0;
                    totaleDare = 0;
                    totaleAvere = 0;
                    saldo = 0;
                    return;
                }

                WandModel.p_mastrino_Result p = this.partiteEContropartite.First();

                saldoIniziale = p.saldo_iniziale.Value;
                totaleDare = p.dare_periodo.Value;
                totaleAvere = p.avere_periodo.Value;
                saldo = p.saldo_finale.Value;
            }
            catch (Exception ex)
            {
                WpfControls.ErrorMessage.ShowErrorMessage(ex, "SchedeContabiliWindowViewModel.searchCommandMethod, eccezione motivo:", "Contabilità DRAROTEC");
            }
        }

        /// <summary>
        /// Always enabled; the missing-account case is handled inside searchCommandMethod with a
        /// message.
        /// </summary>
        private bool searchCommandCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Opens the modal account browser for the current account kind and copies the chosen
        /// account into conto, idConto and nomeConto. Cancelling the dialog changes nothing.
        /// </summary>
        private void searchAccountCommandMethod(object parameter)
        {
            CountBrowseWindowViewModel vm = new CountBrowseWindowViewModel(typeAcountTableEnum);
            CountBrowseWindow v = new CountBrowseWindow(vm);
            // A null dialog result counts as cancel, because GetValueOrDefault turns it into
            // false.
            if (v.ShowDialog().GetValueOrDefault())
            {
                if (vm.SelectedAccount == null)
                {
                    MessageBox.Show("Nessun conto selezionato");
                    return;
                }
                var account = (Conto)vm.SelectedAccount;
                // CreatePrintArguments reads conto, the search idConto: both are set. The field
                // is set, not the property, so that the account box's selection (among its
                // suggestions, which may not hold this account) is not asked to change.
                _conto = account;
                idConto = account.Id;
                nomeConto = account.Descrizione;
            }
        }

        private bool searchAccountCommandCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// The report viewer is expected next to the running executable, and the report files in
        /// its report subfolder.
        /// </summary>
        string GetReportViewerExeFullPath()
        {
            return Path.Combine(Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName), "reportviewer.exe");
        }
        string GetReportFileFullPath(string reportFilename)
        {
            return Path.Combine(Path.Combine(Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName), "report"), reportFilename);
        }
        
        /// <summary>
        /// Starts the external report viewer for the dav_mastrino report and waits for it to close.
        /// Any exception is shown with its whole chain of inner messages.
        /// </summary>
        private void printCommandMethod(object parameter)
        {
            try
            {
                if (this.idConto == null)
                {
                    MessageBox.Show("Specificare un conto", "Contabilià DRAROTEC");
                    return;
                }
                StringBuilder sb = new StringBuilder(5000);
                App app = (App)App.Current;
                // Placeholder {6} puts the report path first. Then come the quoted data source,
                // catalog, user and password of the application, an unquoted 0, and the quoted
                // filter list from CreatePrintArguments.
                sb.AppendFormat("\"{6}\" \"{0}\" \"{1}\" \"{2}\" \"{3}\" {4} \"{5}\" ", app.DataSource, app.InitialCatalog, app.UserID, app.Password, "0", CreatePrintArguments(), GetReportFileFullPath("dav_mastrino.rpt"));
                System.Diagnostics.Process process = new System.Diagnostics.Process();

                var startInfo = new System.Diagnostics.ProcessStartInfo(GetReportViewerExeFullPath(), sb.ToString()); ;
                process.StartInfo = startInfo;
                if (process.Start() == false)
                {
                    MessageBox.Show("Non e' stato possibile avviare il visualizzatore dei report!", "Contabilità DRAROTEC");
                    return;
                }
                // WaitForExit blocks the calling thread until the viewer process ends, so the
                // window does not respond while the report is open.
                process.WaitForExit();
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder(1000);
                sb.Append("Non è stato possibile avviare la stampa. Motivo:");
                // Walks the InnerException chain and appends each message on its own line after
                // the heading.
                while (ex != null)
                {
                    sb.AppendFormat("\n{0}", ex.Message);
                    ex = ex.InnerException;
                }
                MessageBox.Show(sb.ToString(), "DAV");
                return;
            }
        }

        private bool printCommandCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Builds the viewer's parameter list from the filters that are set, joined by ", ".
        /// Example with both dates and account 42: "(DateTime, da_data_movimento,
        /// &lt;dd-MM-yyyy&gt;), (DateTime, a_data_movimento, &lt;dd-MM-yyyy&gt;), (numero, conto,
        /// 42)". With no filters set it returns an empty string.
        /// </summary>
        private string CreatePrintArguments()
        {
            StringBuilder sb = new StringBuilder(5000);
            if (daDataMovimento != null)
            {
                // The separator is added only when an earlier entry exists, so the list never
                // starts with ", ".
                if (sb.Length > 0)
                {
                    sb.Append(", ");
                }
                sb.AppendFormat("(DateTime, da_data_movimento, {0})", daDataMovimento.Value.ToString("dd-MM-yyyy"));
            }
            if (aDataMovimento != null)
            {
                if (sb.Length > 0)
                {
                    sb.Append(", ");
                }
                sb.AppendFormat("(DateTime, a_data_movimento, {0})", aDataMovimento.Value.ToString("dd-MM-yyyy"));
            }

            // The account id is read from conto, not idConto, so the account entry appears only
            // when an account object is loaded.
            var contoId = (conto == null ? (int?)null : conto.Id);
            if (contoId != null)
            {
                if (sb.Length > 0)
                {
                    sb.Append(", ");
                }
                sb.AppendFormat("(numero, conto, {0})", contoId);
            }

            return sb.ToString();
        }
        #endregion

        #region Motodi e proprietà esposte alla view

        #region CollectionView "normali" in DataGrid
        /// <summary>
        /// Lazily created Xceed collection view over the grid rows. It is built on first read and
        /// cached.
        /// </summary>
        private ICollectionView _movimentiCollectionView;
        public ICollectionView movimentiCollectionView
        {
            get
            {
                if (this._movimentiCollectionView != null)
                {
                    return this._movimentiCollectionView;
                }

                try
                {
                    //View della datagrid
                    DataGridCollectionViewSource movimentiCollectionViewSource = new DataGridCollectionViewSource();
                    movimentiCollectionViewSource.AutoFilterMode = AutoFilterMode.And;
                    movimentiCollectionViewSource.AutoCreateDetailDescriptions = false;
                    // Setting Path replaces the path given to the constructor, so the source is
                    // partiteEContropartite. Because that instance is never replaced, the view
                    // keeps following its Clear and AddRange calls.
                    var binding = new System.Windows.Data.Binding("movimenti")
                    {
                        Mode = BindingMode.OneWay,
                        Source = this,
                        Path = new PropertyPath(@"partiteEContropartite")
                    };
                    System.Windows.Data.BindingOperations.SetBinding(movimentiCollectionViewSource, CollectionViewSource.SourceProperty, binding);

                    this._movimentiCollectionView = movimentiCollectionViewSource.View;
                    return this._movimentiCollectionView;
                }
                catch (Exception ex)
                {
                }
                // Reached when creating the view throws; the grid then gets no view.
                return null;
            }
            private set
            {
                if (this._movimentiCollectionView != value)
                {
                    this._movimentiCollectionView = value;
                    NotifyPropertyChanged("movimentiCollectionView");
                }
            }
        }

        #region ISuggestionProvider Members

        /// <summary>
        /// Returns the accounts whose description contains the typed text, filtered by the current
        /// account kind. Results are ordered by where the text first appears, so names starting
        /// with it come first. Example: for filter "ros", "Rossi" (position 0) comes before
        /// "Barossa" (position 2).
        /// </summary>
        public System.Collections.IEnumerable GetSuggestions(string filter)
        {
            List<WandModel.Conto> source = null;

            try
            {
                // These literal type ids are only used to exclude two account types from the
                // StandardAccounts list.
                int tipoContoClienti = 2;
                int tipoContoFornitori = 3;
                // Clienti and Fornitori match the type id mapped from the current account kind,
                // and the account must also have at least one linked customer or supplier.
                WandModel.TipiContoEnum tipoContoEnum = Utils.TypeCountTableEnumToTipiContoEnum(typeAcountTableEnum);
                int idTipoConto = (int)tipoContoEnum;

                if (typeAcountTableEnum == TypeCountTableEnum.StandardAccounts)
                {
                    source = entities.Conti
                           .Where(c => c.Descrizione.Contains(filter) && c.IdTipoConto != tipoContoClienti && c.IdTipoConto != tipoContoFornitori)
                           .OrderBy(c => c.Descrizione.IndexOf(filter))
                           .ToList();
                }
                else if (typeAcountTableEnum == TypeCountTableEnum.Clienti)
                {
                    source = entities.Conti
                          .Where(c => c.Descrizione.Contains(filter) && c.IdTipoConto == idTipoConto && c.clienti.Any())
                          .OrderBy(c => c.Descrizione.IndexOf(filter))
                          .ToList();
                }
                else if (typeAcountTableEnum == TypeCountTableEnum.Fornitori)
                {
                    source = entities.Conti
                          .Where(c => c.Descrizione.Contains(filter) && c.IdTipoConto == idTipoConto && c.fornitori.Any())
                          .OrderBy(c => c.Descrizione.IndexOf(filter))
                          .ToList();
                }
            }
            catch (ArgumentException)
            {
            }
            catch (System.InvalidOperationException)
            {
            }
            catch (NullReferenceException)
            {
            }
            catch (Exception)
            {
            }
            // Null is returned when the account kind matches none of the three branches or when
            // the query throws.
            return source;
        }

        #endregion

        #region Item selezionato
        /// <summary>
        /// The grid's current row. The registration command falls back to it when it is invoked
        /// without a parameter.
        /// </summary>
        private object _currentItem;
        public object CurrentItem
        {
            get
            {
                return this._currentItem;
            }
            set
            {
                if (value != this._currentItem)
                {
                    this._currentItem = value;
                    NotifyPropertyChanged("CurrentItem");
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Opens the journal-entry window for the row passed as parameter, or for CurrentItem when
        /// there is none. The row must be a p_mastrino_Result, because the cast throws otherwise.
        /// Nothing happens when neither is present or the row has pn_id 0.
        /// </summary>
        private void registrazioneCommandMethod(object parameter)
        {
            PrimaNotaWindowViewModel viewModel;
            p_mastrino_Result p;
            if (parameter == null)
            {
                if (this._currentItem == null)
                {
                    return;
                }
                p = (p_mastrino_Result)this._currentItem;
            }
            else
            {
                p = (p_mastrino_Result)parameter;
            }
            if (p.pn_id != 0)
            {
                viewModel = new PrimaNotaWindowViewModel(p.pn_id);
            }
            else
            {
                return;
            }
            PrisaNix.Views.PrimaNotaWindow win = new PrisaNix.Views.PrimaNotaWindow(viewModel);
            // Show is non-modal, so this method continues at once. It then selects the first
            // registration the new view model loaded, if there is any.
            win.Show();
            if (viewModel.registrazioni.Count > 0)
            {
                viewModel.CurrentRecord = viewModel.registrazioni.First();
            }
        }
        /// <summary>
        /// Always enabled; the checks on the row are done inside registrazioneCommandMethod.
        /// </summary>
        private bool registrazioneCommandCanExecute(object parameter)
        {
            return true;
        }
        #endregion
    }
}
