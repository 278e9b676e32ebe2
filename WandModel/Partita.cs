using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace WandModel
{
    /// <summary>
    /// Values of flagPartite (journal lines) and flagCreaSalda (open items): C opens (creates)
    /// open items, S settles them, N has none.
    /// </summary>
    public enum PartiteFlagEnum
    {
        Aperta = 'C',
        Saldo = 'S',
        No = 'N',
        C = 'C',
        S = 'S',
        Crea = 'C',
        Salda = 'S'
    }

    /// <summary>
    /// Side of an open item (segno): D debit (dare), A credit (avere).
    /// </summary>
    public enum SegnoPartitaEnum
    {
        D = 'D',
        A = 'A',
        Dare = 'D',
        Avere = 'A'
    }

    public partial class Partita
    {
        /// <summary>
        /// Copies of open items (a new row each, not yet saved), for a dialog to edit.
        /// </summary>
        public static List<Partita> copyPartite(IEnumerable<Partita> partite)
        {
            return partite.Select(p => new Partita
            {
                doc_cod = p.doc_cod, pag_cod = p.pag_cod, dataScadenza = p.dataScadenza, importo = p.importo,
                numero = p.numero, dataDocumento = p.dataDocumento, numeroDocumento = p.numeroDocumento,
                serieDocumento = p.serieDocumento, tipoDocumentoFiscale = p.tipoDocumentoFiscale, totaleDocumento = p.totaleDocumento,
                flagCreaSalda = p.flagCreaSalda, segno = p.segno, pt_cnt_id = p.pt_cnt_id, conto = p.conto,
                pt_tipo_conto = p.pt_tipo_conto, pt_conto = p.pt_conto, nomeConto = p.nomeConto,
                tpag_id = p.tpag_id, tipoPagamento = p.tipoPagamento
            }).ToList();
        }

        /// <summary>
        /// Number of the open items of a document: year of the document date and document number,
        /// e.g. "2024/15".
        /// </summary>
        public static string NumeroPartita2(DateTime dataDocumento, string numeroDocumento)
        {
            return String.Format("{0}/{1}", dataDocumento.Year, numeroDocumento);
        }
    }

    /// <summary>
    /// An open item offered for settling, with the amount settled on it by the entry.
    /// </summary>
    public class PartitaChiusura : Partita, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private decimal _saldato;
        public decimal saldato
        {
            get { return _saldato; }
            set
            {
                if (_saldato != value)
                {
                    _saldato = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("saldato"));
                }
            }
        }

        /// <summary>
        /// The settling items (flag S) of the items given: one for each, for the amount settled.
        /// </summary>
        public static List<Partita> creaPartiteSaldo(IEnumerable<PartitaChiusura> partite)
        {
            var saldi = copyPartite(partite);
            foreach (var s in saldi.Zip(partite, (saldo, chiusura) => new { saldo, chiusura }))
            {
                s.saldo.importo = s.chiusura.saldato;
                s.saldo.flagCreaSalda = PartiteFlagEnum.Salda.charEnumToString();
            }
            return saldi;
        }
    }
}

namespace WandModel
{
    /// <summary>An open-item flag offered in a choice list.</summary>
    public class FlagPartite
    {
        public PartiteFlagEnum enumValue { get; set; }
    }
}
