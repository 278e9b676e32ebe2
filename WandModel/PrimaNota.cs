using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace WandModel
{
    /// <summary>
    /// A journal entry (prima nota): header, debit/credit lines (dettagli), VAT lines (dettagliIva)
    /// and the open items (partite) its lines open or settle. The properties the journal window
    /// reacts to raise PropertyChanged.
    /// </summary>
    public partial class PrimaNota : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private Causale _causale;
        public virtual Causale causale
        {
            get { return _causale; }
            set { if (_causale != value) { _causale = value; NotifyPropertyChanged("causale"); } }
        }

        private Conto _contoClienteFornitore;
        public virtual Conto contoClienteFornitore
        {
            get { return _contoClienteFornitore; }
            set { if (_contoClienteFornitore != value) { _contoClienteFornitore = value; NotifyPropertyChanged("contoClienteFornitore"); } }
        }

        private string _documentoNumero;
        /// <summary>
        /// The document number as written; a number that is an integer is also kept as such
        /// (documentoNumeroInteger), so that number ranges compare numerically.
        /// </summary>
        public string documentoNumero
        {
            get { return _documentoNumero; }
            set
            {
                int numero;
                _documentoNumero = value;
                documentoNumeroInteger = int.TryParse(value, out numero) ? numero : (int?)null;
            }
        }

        private string _protocolloSerie;
        public string protocolloSerie
        {
            get { return _protocolloSerie; }
            set { if (_protocolloSerie != value) { _protocolloSerie = value; NotifyPropertyChanged("protocolloSerie"); } }
        }

        private int? _protocolloNumero;
        public int? protocolloNumero
        {
            get { return _protocolloNumero; }
            set { if (_protocolloNumero != value) { _protocolloNumero = value; NotifyPropertyChanged("protocolloNumero"); } }
        }

        private string _tipoRegistroIva;
        public string tipoRegistroIva
        {
            get { return _tipoRegistroIva; }
            set { if (_tipoRegistroIva != value) { _tipoRegistroIva = value; NotifyPropertyChanged("tipoRegistroIva"); } }
        }

        private int? _pn_tipcnt_id;
        public int? pn_tipcnt_id
        {
            get { return _pn_tipcnt_id; }
            set { if (_pn_tipcnt_id != value) { _pn_tipcnt_id = value; NotifyPropertyChanged("pn_tipcnt_id"); } }
        }

        /// <summary>
        /// A purchase document: booked in the purchase VAT register, so it takes a protocol number.
        /// </summary>
        public bool IsDocumentoPassivo
        {
            get { return tipoRegistroIva == TipoRegistroIvaEnum.Acquisto.charEnumToString(); }
        }

        /// <summary>
        /// Empties the entry: every value back to its default and no lines.
        /// </summary>
        public void clear()
        {
            copy(new PrimaNota());
        }

        /// <summary>
        /// Takes the values of another entry. Lines, VAT lines and open items are copied into new
        /// objects, so the copy can be edited or added to a context without touching the source;
        /// an open item of a line stays shared between the line and the entry.
        /// </summary>
        public void copy(PrimaNota source)
        {
            id = source.id;
            registrazioneData = source.registrazioneData;
            documentoNumero = source.documentoNumero;
            documentoSerie = source.documentoSerie;
            documentoData = source.documentoData;
            documentoTotale = source.documentoTotale;
            note = source.note;
            pn_cau_cod = source.pn_cau_cod;
            causale = source.causale;
            pn_tipdoc_id = source.pn_tipdoc_id;
            pn_tipcnt_id = source.pn_tipcnt_id;
            pn_cnt_id_cliente_fornitore = source.pn_cnt_id_cliente_fornitore;
            contoClienteFornitore = source.contoClienteFornitore;
            pn_pag_cod = source.pn_pag_cod;
            pagamento = source.pagamento;
            tipoRegistroIva = source.tipoRegistroIva;
            protocolloSerie = source.protocolloSerie;
            protocolloNumero = source.protocolloNumero;

            var copie = new Dictionary<Partita, Partita>();
            Func<Partita, Partita> copia = p =>
            {
                if (!copie.ContainsKey(p)) copie[p] = Partita.copyPartite(new[] { p }).Single();
                return copie[p];
            };
            var dettagliSorgente = source.dettagli.ToList();
            var dettagliIvaSorgente = source.dettagliIva.ToList();
            var partiteSorgente = source.partite.ToList();
            dettagli.Clear();
            dettagliIva.Clear();
            partite.Clear();
            foreach (var d in dettagliSorgente)
            {
                var dettaglio = new PrimaNotaDettaglio
                {
                    pnd_cnt_id = d.pnd_cnt_id, conto = d.conto, pnd_cau_cod = d.pnd_cau_cod, causale = d.causale,
                    pnd_tipcnt_id = d.pnd_tipcnt_id, pnd_pag_cod = d.pnd_pag_cod, pagamento = d.pagamento,
                    dare = d.dare, avere = d.avere, flagPartite = d.flagPartite
                };
                dettaglio.partite.AddRange(d.partite.Select(copia));
                dettagli.Add(dettaglio);
            }
            dettagliIva.AddRange(dettagliIvaSorgente.Select(i => new PrimaNotaIva
            {
                iva_cod = i.iva_cod, iva = i.iva, aliquota = i.aliquota, imponibile = i.imponibile, importoIva = i.importoIva
            }));
            partite.AddRange(partiteSorgente.Select(copia));
            NotifyPropertyChanged(String.Empty);
        }

        /// <summary>
        /// Removes the lines, VAT lines and open items of the entry from the context, before they
        /// are replaced by those of the edited copy.
        /// </summary>
        public void deleteChildren(WandEfEntities entities)
        {
            entities.Partite.RemoveRange(partite.ToList());
            entities.PrimaNotaDettagli.RemoveRange(dettagli.ToList());
            entities.Set<PrimaNotaIva>().RemoveRange(dettagliIva.ToList());
        }

        /// <summary>
        /// The open items this entry itself opens on the account of a line: a settling line of the
        /// same entry can close them.
        /// </summary>
        public List<Partita> PartiteAperte(PrimaNotaDettaglio dettaglio)
        {
            return partite.Where(p => p.flagCreaSalda == PartiteFlagEnum.Crea.charEnumToString() && p.pt_cnt_id == dettaglio.pnd_cnt_id).ToList();
        }

        /// <summary>
        /// The open items a line of a document opens: one item for the line's amount on its side
        /// (debit D or credit A), numbered after the document, due on the document date with the
        /// document's payment.
        /// </summary>
        public static List<Partita> createPartiteRiga(Conto conto, decimal dare, decimal avere, int tipoDocumento,
            string numeroDocumento, string serieDocumento, DateTime dataDocumento, decimal imposta, decimal totale, Pagamento pagamento)
        {
            var partite = new List<Partita>();
            decimal importo = dare != 0 ? dare : avere;
            if (importo == 0) return partite;
            partite.Add(new Partita
            {
                numero = Partita.NumeroPartita2(dataDocumento, numeroDocumento),
                dataScadenza = dataDocumento,
                pt_cnt_id = conto.Id,
                conto = conto,
                pt_tipo_conto = conto.IdTipoConto.GetValueOrDefault().TipiContoToTipiContoPartite(),
                nomeConto = conto.Descrizione,
                segno = (dare != 0 ? SegnoPartitaEnum.D : SegnoPartitaEnum.A).charEnumToString(),
                flagCreaSalda = PartiteFlagEnum.Crea.charEnumToString(),
                tipoDocumentoFiscale = (short)tipoDocumento,
                numeroDocumento = numeroDocumento,
                serieDocumento = serieDocumento,
                dataDocumento = dataDocumento,
                totaleDocumento = totale,
                importo = importo,
                pag_cod = pagamento?.PagCod
            });
            return partite;
        }

        /// <summary>
        /// A receipt (or payment) entry for a document of a customer (or supplier): the document's
        /// data, the receipt causale, and the lines made by creaRigheDettaglioIncasso.
        /// </summary>
        public static PrimaNota CreateRegistrazioneIncasso(DateTime dataIncasso, Causale causale, int idConto, int idTipoConto,
            int idTipoDocumento, string numeroDocumento, string serieDocumento, DateTime dataDocumento, Conto contoCassaBanca,
            decimal importo, decimal importoSaldato, Conto contoAbbuoniAttivi, Conto contoAbbuoniPassivi,
            IEnumerable<PartitaChiusura> partite, TipoPagamento tipoPagamento)
        {
            var primaNota = new PrimaNota
            {
                registrazioneData = dataIncasso,
                causale = causale,
                pn_cau_cod = causale.CauCod,
                pn_cnt_id_cliente_fornitore = idConto,
                pn_tipcnt_id = idTipoConto,
                pn_tipdoc_id = idTipoDocumento,
                documentoNumero = numeroDocumento,
                documentoSerie = serieDocumento,
                documentoData = dataDocumento
            };
            primaNota.creaRigheDettaglioIncasso(contoCassaBanca, importo, importoSaldato, contoAbbuoniAttivi, contoAbbuoniPassivi, partite, tipoPagamento);
            return primaNota;
        }

        /// <summary>
        /// The lines of a receipt: the customer's account credited with the amount settled, the
        /// cash/bank account debited with the amount received, the difference on the discount
        /// accounts (received less: discount granted, debit on abbuoni passivi; received more: credit
        /// on abbuoni attivi). A supplier payment has every side the other way round. The settled
        /// open items go on the customer's line with the payment type.
        /// </summary>
        public void creaRigheDettaglioIncasso(Conto contoCassaBanca, decimal importo, decimal importoSaldato,
            Conto contoAbbuoniAttivi, Conto contoAbbuoniPassivi, IEnumerable<PartitaChiusura> partite, TipoPagamento tipoPagamento)
        {
            bool fornitore = pn_tipcnt_id == (int)TipiContoEnum.Fornitore;
            Func<Conto, int?, decimal, bool, PrimaNotaDettaglio> riga = (conto, idConto, valore, inDare) =>
            {
                var d = new PrimaNotaDettaglio
                {
                    conto = conto, pnd_cnt_id = conto != null ? conto.Id : idConto, pnd_tipcnt_id = conto != null ? conto.IdTipoConto : pn_tipcnt_id,
                    causale = causale, pnd_cau_cod = pn_cau_cod, flagPartite = PartiteFlagEnum.No.charEnumToString(),
                    dare = inDare ? valore : 0, avere = inDare ? 0 : valore
                };
                dettagli.Add(d);
                return d;
            };
            var rigaClienteFornitore = riga(contoClienteFornitore, pn_cnt_id_cliente_fornitore, importoSaldato, fornitore);
            rigaClienteFornitore.flagPartite = PartiteFlagEnum.Saldo.charEnumToString();
            riga(contoCassaBanca, null, importo, !fornitore);
            decimal abbuono = importoSaldato - importo;
            if (abbuono != 0)
            {
                // A discount on what is received is a cost, on what is paid an income.
                bool passivo = (abbuono > 0) != fornitore;
                riga(passivo ? contoAbbuoniPassivi : contoAbbuoniAttivi, null, Math.Abs(abbuono), passivo);
            }
            foreach (var partita in PartitaChiusura.creaPartiteSaldo(partite))
            {
                partita.tpag_id = tipoPagamento?.id;
                partita.tipoPagamento = tipoPagamento;
                rigaClienteFornitore.partite.Add(partita);
                this.partite.Add(partita);
            }
        }

        /// <summary>Amount of a receipt on the customer's (supplier's) account.</summary>
        public decimal? importoClienteFornitoreRegistrazioneIncasso
        {
            get
            {
                var d = dettagli.FirstOrDefault(x => x.flagPartite == PartiteFlagEnum.Saldo.charEnumToString());
                return d == null ? null : (d.dare.GetValueOrDefault() != 0 ? d.dare : d.avere);
            }
        }

        /// <summary>Cash/bank account of a receipt: its first line after the customer's one.</summary>
        public Conto contoCassaBancaRegistrazioneIncasso
        {
            get { return dettagli.Where(x => x.flagPartite != PartiteFlagEnum.Saldo.charEnumToString()).Select(x => x.conto).FirstOrDefault(); }
        }

        /// <summary>Payment type of a receipt, the one of its settled items.</summary>
        public TipoPagamento tipoPagamentoRegistrazioneIncasso
        {
            get { return partite.Select(x => x.tipoPagamento).FirstOrDefault(x => x != null); }
        }

        public void NotifyImportoClienteFornitoreRegistrazioneIncassoChanged()
        {
            NotifyPropertyChanged("importoClienteFornitoreRegistrazioneIncasso");
        }

        public void NotifyContoCassaBancaRegistrazioneIncassoChanged()
        {
            NotifyPropertyChanged("contoCassaBancaRegistrazioneIncasso");
        }

        public void NotifyTipoPagamentoRegistrazioneIncassoChanged()
        {
            NotifyPropertyChanged("tipoPagamentoRegistrazioneIncasso");
        }
    }

    public partial class PrimaNotaDettaglio
    {
        /// <summary>The open-item flag of the line (C opens, S settles, N none).</summary>
        public PartiteFlagEnum flagPartiteEnum()
        {
            return String.IsNullOrEmpty(flagPartite) ? PartiteFlagEnum.No : (PartiteFlagEnum)flagPartite[0];
        }

        /// <summary>
        /// The table the line's account is chosen from, after the account type of the line
        /// (customers, suppliers or standard accounts).
        /// </summary>
        public TypeCountTableEnum TypeCountTableEnum
        {
            get
            {
                if (pnd_tipcnt_id == (int)TipiContoEnum.Cliente) return TypeCountTableEnum.Cliente;
                if (pnd_tipcnt_id == (int)TipiContoEnum.Fornitore) return TypeCountTableEnum.Fornitore;
                return TypeCountTableEnum.Conto;
            }
            set { pnd_tipcnt_id = (int)value.TypeCountTableEnumToTipiContoEnum(); }
        }
    }
}
