/*
 * Turns stored sales documents into the Italian electronic invoice structure
 * (FatturaElettronicaType) and writes each one as an XML file. A public entry point selects
 * documents and groups them, either one per file or one file per customer. For each group it
 * builds a header from the issuing company and the first document's customer, plus one body per
 * document. The body builders fan out into general data, line details, VAT summaries and payments.
 * All database access goes through the single entities context, and createXmls saves the file
 * counter and the documents' export flags in one SaveChanges after every file is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using WandModel;
using FeLib.xml_v_1_2_1;
using System.Xml.Serialization;
using LinqKit;
using System.Data.Entity.Validation;
using System.IO;
using DRAROTEC.Data;
using DRAROTEC.Common;

namespace FeLib
{
    /// <summary>
    /// Holds one context and the current export options. The private builders are pure tree
    /// construction over the loaded entities; only GetProgressivo, createXml and the public methods
    /// change or save state.
    /// </summary>
    public class Fe
    {
        /// <summary>
        /// One context shared by every query and by the counter and document updates. Nothing is
        /// saved until createXmls or SetDataUltimaModificaPratiche calls SaveChanges, so earlier
        /// files in a batch affect later ones only through this same instance.
        /// </summary>
        WandEfEntities entities;
        /// <summary>
        /// Left null by the constructor and assigned only in createXml. DettaglioLinee,
        /// DettaglioLineeCommento and DettaglioLineaACorpo read partNumbers and fatturaACorpo from
        /// it, so it must be set before any body lines are built.
        /// </summary>
        FeOptionsCLI options;

        /// <summary>
        /// GetProgressivo stores each member's numeric value as Progressivo.docTipo. Members are
        /// numbered from 0 in order, so FileFatturaElettronica is 9; reordering or inserting
        /// members would point the code at a different counter row.
        /// </summary>
        enum TipoProgressivo : short
        {
            Preventivo,
            Consuntivo,
            RicevutaFiscale,
            Fattura,
            NotaDiCredito,
            Perizia,
            OrdineRicambi,
            RiferimentoPratica,
            DocumentoDiTrasporto,
            FileFatturaElettronica
        }
      
        /// <summary>
        /// Creates the context that the instance owns for its whole life; options stays null until
        /// createXml sets it.
        /// </summary>
        public Fe()
        {
            entities = new WandEfEntities();
            options = null;
        }

        /// <summary>
        /// Upper-cases the country code, so a stored "it" is written as "IT"; the VAT number is
        /// copied as is. A null country code makes ToUpper throw.
        /// </summary>
        private IdFiscaleType getIdFiscale(Persona person)
        {
            return new IdFiscaleType { IdPaese = person.idFiscaleIvaIdPaese.ToUpper(), IdCodice = person.partitaIva };
        }

        /// <summary>
        /// Items and ItemsElementName are parallel arrays: XmlSerializer writes Items[k] under the
        /// element named by ItemsElementName[k], so both arrays must match in length and order. A
        /// natural person yields Nome then Cognome. Anyone else, including personaFisica null,
        /// yields a single Denominazione.
        /// </summary>
        private AnagraficaType getAnagrafica(Persona person)
        {
            AnagraficaType anagrafica = new AnagraficaType();

            if (person.personaFisica == true)
            {
                anagrafica.Items = new String[2];
                anagrafica.ItemsElementName = new ItemsChoiceType[2];
                anagrafica.Items[0] = person.nome;
                anagrafica.ItemsElementName[0] = ItemsChoiceType.Nome;
                anagrafica.Items[1] = person.cognome;
                anagrafica.ItemsElementName[1] = ItemsChoiceType.Cognome;
            }
            else
            {
                anagrafica.Items = new String[1];
                anagrafica.ItemsElementName = new ItemsChoiceType[1];
                anagrafica.Items[0] = person.denominazione;
                anagrafica.ItemsElementName[0] = ItemsChoiceType.Denominazione;
            }

            // CodEORI stays null when the person has no EORI code, so the element is omitted.
            if (!string.IsNullOrWhiteSpace(person.codiceEori))
            {
                anagrafica.CodEORI = person.codiceEori;
            }

            return anagrafica;           
        }

        /// <summary>
        /// Uses the same choice pattern as getAnagrafica, but with the ItemsChoiceType1 enum that
        /// the representative type requires and with the fiscal id filled in. No EORI code is
        /// written here.
        /// </summary>
        private RappresentanteFiscaleCessionarioType getRappresentanteFiscaleCessionario(Persona person)
        { 
            RappresentanteFiscaleCessionarioType anagrafica = new RappresentanteFiscaleCessionarioType();

            anagrafica.IdFiscaleIVA = getIdFiscale(person);

            if (person.personaFisica == true)
            {
                anagrafica.Items = new String[2];
                anagrafica.ItemsElementName = new ItemsChoiceType1[2];
                anagrafica.Items[0] = person.nome;
                anagrafica.ItemsElementName[0] = ItemsChoiceType1.Nome;
                anagrafica.Items[1] = person.cognome;
                anagrafica.ItemsElementName[1] = ItemsChoiceType1.Cognome;
            }
            else
            {
                anagrafica.Items = new String[1];
                anagrafica.ItemsElementName = new ItemsChoiceType1[1];
                anagrafica.Items[0] = person.denominazione;
                anagrafica.ItemsElementName[0] = ItemsChoiceType1.Denominazione;
            }

            return anagrafica;
        }

        /// <summary>
        /// Builds the single withholding block from the document's codes and amounts. Enum.TryParse
        /// matches each code to an enum member name; when a code doesn't match, the field keeps the
        /// enum's default member. Null amounts become 0.00 through the nullable TwoDecimalRound
        /// overloads.
        /// </summary>
        private DatiRitenutaType DatiRitenuta(Documento document)
        {
            DatiRitenutaType item = new DatiRitenutaType();

            TipoRitenutaType tipoRitenuta;
            if (Enum.TryParse(document.tiprit_id, out tipoRitenuta))
            {
                item.TipoRitenuta = tipoRitenuta;
            }

            item.ImportoRitenuta = TwoDecimalRound(document.ritenutaImporto);
            item.AliquotaRitenuta = TwoDecimalRound(document.ritenutaAliquota);

            CausalePagamentoType causalePagamento;
            if (Enum.TryParse(document.caurit_id, out causalePagamento))
            {
                item.CausalePagamento = causalePagamento;
            }

            return item;
        }

        /// <summary>
        /// Returns null, so no DatiBollo element is written, unless bolloVirtuale is true; a null
        /// flag and a false flag both mean no stamp block. The amount is rounded and
        /// ImportoBolloSpecified is set so that XmlSerializer emits it.
        /// </summary>
        private DatiBolloType DatiBollo(Documento document)
        {
            DatiBolloType item = null;

            if (document.bolloVirtuale != null)
            {
                if (document.bolloVirtuale.Value == true)
                {
                    item = new DatiBolloType();
                    item.BolloVirtuale = BolloVirtualeType.SI;
                    item.ImportoBollo = TwoDecimalRound(document.importoBollo);
                    item.ImportoBolloSpecified = true;
                }
            }

            return item;
        }

        private ScontoMaggiorazioneType[] ScontiMaggiorazioni(Documento document)
        {
            ScontoMaggiorazioneType[] item = null;

            return item;
        }

        /// <summary>
        /// Splits the free-text reason only on CRLF, so a bare LF stays inside a line, and drops
        /// empty lines. Each remaining line is passed to SplitBy with a limit of 200, and the
        /// pieces keep their original order. For example, "A\r\n\r\nB" yields the pieces of "A"
        /// followed by those of "B".
        /// </summary>
        private String[] SplitCausale(String causale)
        {
            Int32 maxLength = 200;
            var lines = causale.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            IEnumerable<String> capacities = Enumerable.Empty<String>();
            foreach (var line in lines)
            {
                capacities = capacities.Concat(line.SplitBy(maxLength));
            }
            return capacities.ToArray();
        }

        /// <summary>
        /// Fills the document-level general data. Data.Value and Totale.Value are read without a
        /// null check, so a document without a date or a total throws InvalidOperationException
        /// here. The currency is fixed to EUR.
        /// </summary>
        private DatiGeneraliDocumentoType DatiGeneraliDocumento(Documento document)
        {
            DatiGeneraliDocumentoType item = new DatiGeneraliDocumentoType();

            TipoDocumentoType tipoDocumento;
            // tipdocfe_id must spell a TipoDocumentoType member; if it doesn't, TipoDocumento
            // keeps the enum default.
            if (Enum.TryParse(document.tipdocfe_id, out tipoDocumento))
            {
                item.TipoDocumento = tipoDocumento;
            }

            item.Divisa = "EUR";
            item.Data = document.Data.Value;

            item.Numero = document.NumeroCompleto;

            // The withholding block is added, as a one-element array, only when a withholding type
            // code is present.
            if (!String.IsNullOrWhiteSpace(document.tiprit_id))
            {
                item.DatiRitenuta = new DatiRitenutaType[1];
                item.DatiRitenuta[0] = DatiRitenuta(document);
            }

            item.DatiBollo = DatiBollo(document);
            item.ScontoMaggiorazione = ScontiMaggiorazioni(document);
            item.ImportoTotaleDocumento = TwoDecimalRound(document.Totale.Value);
            // XmlSerializer omits a value-type field whose matching ...Specified flag is false.
            // That is why this class sets the flag next to each optional number or date it fills.
            item.ImportoTotaleDocumentoSpecified = true;

            // Causale stays null, and is omitted, for a null or blank reason.
            if (!String.IsNullOrWhiteSpace(document.causale))
            {
                item.Causale = SplitCausale(document.causale);
            }

            return item;
        }

        /// <summary>
        /// Maps one origin document to a related-document block. Line references are converted to
        /// strings in the order of the riferimenti collection; with no references the array stays
        /// null. Date, item number, order code, CUP and CIG are set only when present, so blank
        /// values are omitted rather than written empty.
        /// </summary>
        private DatiDocumentiCorrelatiType DatiDocumentoCorrelato(DocumentoOrigine documentoOrigine)
        {
            Int32 i = 0;
            DatiDocumentiCorrelatiType result = new DatiDocumentiCorrelatiType();

            if (documentoOrigine.riferimenti.Count > 0)
            {
                result.RiferimentoNumeroLinea = new string[documentoOrigine.riferimenti.Count];
                foreach (var riferimento in documentoOrigine.riferimenti)
                {
                    result.RiferimentoNumeroLinea[i] = riferimento.riferimentoNumeroLinea.ToString();
                    i++;
                }
            }

            result.IdDocumento = documentoOrigine.numero;

            if (documentoOrigine.data.HasValue)
            {
                result.DataSpecified = true;
                result.Data = documentoOrigine.data.Value;
            }

            if (!String.IsNullOrWhiteSpace(documentoOrigine.numeroLineaOrigine))
            {
                result.NumItem = documentoOrigine.numeroLineaOrigine;
            }

            if (!String.IsNullOrWhiteSpace(documentoOrigine.codiceCommessaConvenzione))
            {
                result.CodiceCommessaConvenzione = documentoOrigine.codiceCommessaConvenzione;
            }

            if (!String.IsNullOrWhiteSpace(documentoOrigine.cup))
            {
                result.CodiceCUP = documentoOrigine.cup;
            }

            if (!String.IsNullOrWhiteSpace(documentoOrigine.cig))
            {
                result.CodiceCIG = documentoOrigine.cig;
            }

            return result;
        }

        /// <summary>
        /// Returns null when the document has no origin list or none of the requested kind, so the
        /// corresponding element is absent. Otherwise it returns one block per matching origin, in
        /// list order. The tipo column is compared with the enum cast to Int32.
        /// </summary>
        private DatiDocumentiCorrelatiType[] DatiDocumentiCorrelati(Documento document, 
            DocumentoOrigine.TipoDocumentoOrigine tipoDocumentoOrigine)
        {
            DatiDocumentiCorrelatiType[] result = null;

            var i = 0;
            var DocCorrelato = new List<DocumentoOrigine>();

            if (document.documentiOrigine == null)
            {
                return result;
            }

            DocCorrelato = document.documentiOrigine
                .Where(x => x.tipo == (Int32)tipoDocumentoOrigine)
                .ToList();

            if (DocCorrelato.Count > 0)
            {
                result = new DatiDocumentiCorrelatiType[DocCorrelato.Count];
                foreach (var documentoOrigine in DocCorrelato)
                {
                    result[i] = DatiDocumentoCorrelato(documentoOrigine);
                    i++;
                }
            }

            return result;
        }
        

        /// <summary>
        /// Each related-document group is the same origin list filtered by a different
        /// TipoDocumentoOrigine, so an origin record lands in the group matching its tipo.
        /// Transport documents come from the lines instead of from the origin list.
        /// </summary>
        private DatiGeneraliType DatiGenerali(Documento document)
        {
            DatiGeneraliType item = new DatiGeneraliType();
            item.DatiGeneraliDocumento = DatiGeneraliDocumento(document);
            item.DatiOrdineAcquisto = DatiDocumentiCorrelati(document, DocumentoOrigine.TipoDocumentoOrigine.OrdineAcquisto);
            item.DatiContratto = DatiDocumentiCorrelati(document, DocumentoOrigine.TipoDocumentoOrigine.Contratto);
            item.DatiConvenzione = DatiDocumentiCorrelati(document, DocumentoOrigine.TipoDocumentoOrigine.Convenzione);
            item.DatiRicezione = DatiDocumentiCorrelati(document, DocumentoOrigine.TipoDocumentoOrigine.DDTRicezione);
            item.DatiFattureCollegate = DatiDocumentiCorrelati(document, DocumentoOrigine.TipoDocumentoOrigine.FatturaCollegata);
            item.DatiDDT = DatiDDTCorrelati(document);
            return item;
        }

        private DatiDDTType[] DatiDDTCorrelati(Documento document)
        {
            DatiDDTType[] result = null;

            if(document==null)
                return result;

            var vociDDTCorrelate = document.voci.Where(p => IsItemDDT(p));
            if (vociDDTCorrelate.Count() > 0)
            {
                // The anonymous-type key compares by value, so lines with equal doc_cod_rif
                // strings fall into one group; groups keep the order in which each key first
                // appears.
                var vociDDTGroups = vociDDTCorrelate
                    .GroupBy(v => new { v.doc_cod_rif })
                    .Select(grp => grp.ToList())
                    .ToList();
                var nDDTGroups = vociDDTGroups.Count();
                result = new DatiDDTType[nDDTGroups];
                var i = 0;
                foreach (var vociDDTCorrelato in vociDDTGroups)
                {
                    result[i] = DatiDDTCorrelato(vociDDTCorrelato, nDDTGroups);
                    i++;
                }
            }

            return result;
        }

        /// <summary>
        /// Takes the transport date and number from the first line of the group and collects every
        /// line's numeroVoce. The first line must have dataDocumentoRef, since dataDDT.Value throws
        /// InvalidOperationException on null. With groups ["1","2"] and ["3"], the first DDT gets
        /// RiferimentoNumeroLinea ["1","2"].
        /// </summary>
        private DatiDDTType DatiDDTCorrelato(List<Voce> vociDDTCorrelate, Int32 nDDTGroups)
        {
            DateTime? dataDDT = null;
            string numeroDDT = string.Empty;
            string[] rifNumeroLinea = new string[vociDDTCorrelate.Count()];
            int i = 0;
            foreach (var voce in vociDDTCorrelate)
            {
                if(i==0)
                {
                    dataDDT = voce.dataDocumentoRef;
                    numeroDDT = voce.NumeroCompletoDocumentoRef;
                }
                rifNumeroLinea[i] = voce.numeroVoce.ToString();            
                i++;
            }

            var result = new DatiDDTType()
            {
                DataDDT = dataDDT.Value,
                NumeroDDT = numeroDDT                
            };

            // With a single transport document, the line references are left out, so that document
            // applies to the whole invoice.
            if (nDDTGroups > 1)
                result.RiferimentoNumeroLinea = rifNumeroLinea;

            return result;
        }

        /// <summary>
        /// Returns no discount for a zero percentage. It also returns none for a labour line with a
        /// positive percentage and a non-zero taxable amount, because DettaglioLinee prices that
        /// line from its already discounted taxable amount. Any other non-zero percentage,
        /// including a negative one, is written as type SC with the percentage rounded to two
        /// places.
        /// </summary>
        private ScontoMaggiorazioneType ScontoMaggiorazione(Voce voce)
        {
            if (voce.scontoPercentuale == 0)
            {
                return null;
            }
            if (voce.scontoPercentuale > 0 && voce.imponibile != 0 && voce.tipo == (int)Voce.TipoEnum.Lavorazione)
            {
                return null;
            }

            return new ScontoMaggiorazioneType()
            {
                Tipo = TipoScontoMaggiorazioneType.SC,
                PercentualeSpecified = true,
                Percentuale = TwoDecimalRound(voce.scontoPercentuale)
            };
        }

        /// <summary>
        /// Returns null only for a zero percentage; otherwise it wraps whatever ScontoMaggiorazione
        /// returns in a one-element array.
        /// </summary>
        private ScontoMaggiorazioneType[] ScontoMaggiorazioneArray(Voce voce)
        {
            if (voce.scontoPercentuale == 0)
            {
                return null;
            }

            return new ScontoMaggiorazioneType[] { ScontoMaggiorazione(voce) };
        }

        /// <summary>
        /// Multiplying by 1.00m raises the decimal's scale to at least two places, so 5m becomes
        /// 5.00m and XmlSerializer writes "5.00". Decimal.Round then rounds to two places with the
        /// default banker's rounding. For example, 2.345m becomes 2.34m, 2.355m becomes 2.36m, and
        /// 1.2m becomes 1.20m.
        /// </summary>
        private Decimal TwoDecimalRound(Decimal value)
        {
            value *= 1.00m;
            value = Decimal.Round(value, 2);
            return value;
        }

        /// <summary>
        /// A null amount is treated as zero and comes out as 0.00.
        /// </summary>
        private Decimal TwoDecimalRound(Decimal? value)
        {
            var decimalValue = value ?? 0.00m;
            return TwoDecimalRound(decimalValue);
        }

        /// <summary>
        /// A null double becomes 0.0, and the explicit cast to decimal then goes through the
        /// decimal overload, so 1d gives 1.00.
        /// </summary>
        private Decimal TwoDecimalRound(Double? value)
        {
            var doubleValue = value ?? 0.0;
            Decimal decimalValue = (Decimal)doubleValue;
            return TwoDecimalRound(decimalValue);
        }

        /// <summary>
        /// A null value stays null through the cast and ends up as 0.00 via the nullable decimal
        /// overload; a whole number such as 22 comes out as 22.00.
        /// </summary>
        private Decimal TwoDecimalRound(Int16? value)
        {
            decimal? decimalValue = (Decimal?)value;
            return TwoDecimalRound(decimalValue);
        }


        /// <summary>
        /// Fixes the decimal's scale by a round trip through text. The format "0.00######" keeps at
        /// least two and at most eight decimals, so 3m becomes 3.00m and 1.123456789m becomes
        /// 1.12345679m. ToString and Parse both use the current culture, so the decimal separator
        /// matches in both steps.
        /// </summary>
        private Decimal FormatDecimal(Decimal value, String format)
        {
            return Decimal.Parse(value.ToString(format));
        }
        
        /// <summary>
        /// Turns one extra data item into an AltriDatiGestionali block. The name is required: a
        /// blank one aborts the whole file with FeException. One reference value is written, chosen
        /// in this order: the number if present, else the date, else the text, which may itself be
        /// null.
        /// </summary>
        private AltriDatiGestionaliType AltriDatiGestionali(VoceAltroDato voceAltroDato)
        {
            AltriDatiGestionaliType result = null;

            result = new AltriDatiGestionaliType();

            if (string.IsNullOrWhiteSpace(voceAltroDato.name))
            {
                throw new FeException("Per generare correttamente il file XML occorre compilare il \"Nome del Dato\" in Altri dati voci (Rif. 2.2.1.16.1 del SDI).");
            }
            
            result.TipoDato = voceAltroDato.name;

            if(voceAltroDato.valueNumber != null)
            {
                result.RiferimentoNumeroSpecified = true;
                result.RiferimentoNumero = FormatDecimal(voceAltroDato.valueNumber.Value, "0.00######");
            }
            else if(voceAltroDato.valueDate != null)
            {
                result.RiferimentoDataSpecified = true;
                result.RiferimentoData = voceAltroDato.valueDate.Value;
            }
            else
            {
                result.RiferimentoTesto = voceAltroDato.valueText;
            }

            return result;
        }

        /// <summary>
        /// Returns one block per altriDati entry in collection order, or null when there are none,
        /// so the element is omitted.
        /// </summary>
        private AltriDatiGestionaliType[] AltriDatiGestionali(Voce voce)
        {
            AltriDatiGestionaliType[] result = null;

            Int32 i = 0;
            if (voce.altriDati.Count > 0)
            {
                result = new AltriDatiGestionaliType[voce.altriDati.Count];
                foreach (var vad in voce.altriDati)
                {
                    result[i] = AltriDatiGestionali(vad);
                    i++;
                }
            }

            return result;
        }
        
        /// <summary>
        /// For labour, the unit price is the taxable amount per unit rather than the list price,
        /// and ScontoMaggiorazione leaves out the discount, because the discount is already
        /// included in that amount.
        /// </summary>
        private DettaglioLineeType DettaglioLinee(Voce voce)
        {
            // Builds one priced detail line for an entry that has its own VAT rate; DettagliLinee
            // calls it only when voce.iva is set.
            DettaglioLineeType result = new DettaglioLineeType();
            result.NumeroLinea = voce.numeroVoce.ToString();

            // Part numbers are written only when the option is on. The value is cut to its first
            // 35 characters, so a 40-character code loses its last five.
            if (options.partNumbers && !string.IsNullOrWhiteSpace(voce.codiceCostruttore))
            {
                result.CodiceArticolo = new CodiceArticoloType[1];
                result.CodiceArticolo[0] = new CodiceArticoloType();
                result.CodiceArticolo[0].CodiceTipo = "CODICE COSTRUTTORE";
                if (voce.codiceCostruttore.Length > 35)
                {
                    result.CodiceArticolo[0].CodiceValore = voce.codiceCostruttore.Substring(0, 35);
                }
                else
                {
                    result.CodiceArticolo[0].CodiceValore = voce.codiceCostruttore;
                }
            }

            // Labour lines are marked with TipoCessionePrestazione SC; other line types leave the
            // field unspecified.
            if (voce.tipo == (int)Voce.TipoEnum.Lavorazione)
            {
                result.TipoCessionePrestazione = TipoCessionePrestazioneType.SC;
                result.TipoCessionePrestazioneSpecified = true;
            }
            result.Descrizione = voce.descrizione;
            result.Quantita = TwoDecimalRound(voce.quantita);
            result.QuantitaSpecified = true;
            // The stored integer is cast to Voce.UnitaMisuraEnum and the member name is written as
            // the unit text; a value without a member is written as its number.
            Voce.UnitaMisuraEnum unitaMisura = (Voce.UnitaMisuraEnum)voce.unitaMisura;
            result.UnitaMisura = unitaMisura.ToString();
            if (voce.tipo == (int)Voce.TipoEnum.Lavorazione)
            {
                // Example: quantity 2 and taxable amount 90.00 give a unit price of 45.00. A
                // quantity of zero or less writes the taxable amount itself as the unit price,
                // which avoids a division by zero.
                result.PrezzoUnitario = TwoDecimalRound(voce.quantita > 0 ? voce.imponibile / (decimal)voce.quantita : voce.imponibile);
            }
            else
            {
                // Other line types use the list price, and any discount percentage is then written
                // in the ScontoMaggiorazione block.
                result.PrezzoUnitario = TwoDecimalRound(voce.prezzo);
            }
            result.ScontoMaggiorazione = ScontoMaggiorazioneArray(voce);
            // The line total is the stored taxable amount; it is not recomputed from price,
            // quantity and discount.
            result.PrezzoTotale = TwoDecimalRound(voce.imponibile);
            result.AliquotaIVA = TwoDecimalRound(voce.aliquotaIva);
            if (voce.soggettaARitenuta == true)
            {
                result.Ritenuta = RitenutaType.SI;
                result.RitenutaSpecified = true;
            }

            NaturaType naturaType;

            // Natura is set only when the rounded rate is exactly zero and the line's VAT
            // operation id, with its dots removed, names a NaturaType member; for example, an id
            // "A.1" would be looked up as "A1". Otherwise the field stays unspecified.
            if (result.AliquotaIVA == Decimal.Zero && voce.iva != null  && voce.iva.operazioneIva !=null && 
                Enum.TryParse(voce.iva.operazioneIva.id.Replace(".", ""), out naturaType))
            {
                result.Natura = naturaType;
                result.NaturaSpecified = true;
            }

            if (!String.IsNullOrWhiteSpace(voce.riferimentoAmministrazione))
            {
                result.RiferimentoAmministrazione = voce.riferimentoAmministrazione;
            }

            result.AltriDatiGestionali = AltriDatiGestionali(voce);


            return result;
        }

        /// <summary>
        /// Expands a settlement or separate advance line into one detail line per VAT detail of the
        /// matching advance. The advance is found on the line's own document by matching
        /// documentoProvvisorio with documentoRiferimento; any count other than one stops the file
        /// with FeException. Every generated line reuses the entry's number, description and unit,
        /// with quantity 1.00 and the detail's taxable amount as both unit price and total.
        /// </summary>
        private List<DettaglioLineeType> DettaglioLineeAcconto(Voce voce)
        {
            List<DettaglioLineeType> result = new List<DettaglioLineeType>();
            DettaglioLineeType item;
            Int32 i = 1;

            if (!(voce.tipo == (Int32)Voce.TipoEnum.Saldo || voce.tipo == (Int32)Voce.TipoEnum.AccontoSeparato))
            {
                throw new FeException("Tipo voce errato: attesa voce di tipo acconto/saldo");
            }

            // acconti is a deferred query, so Count() and First() each enumerate the collection
            // again.
            var acconti = voce.documento.acconti.Where(a => a.documento == voce.documento && a.documentoProvvisorio == voce.documentoRiferimento);
            if(acconti.Count()!=1)
                throw new FeException("Esiste più di un acconto per lo stesso documento.");

            foreach (var dettaglioAcconto in acconti.First().dettagli)
            {
                item = new DettaglioLineeType();
                item.NumeroLinea = voce.numeroVoce.ToString();
                item.Descrizione = voce.descrizione;
                item.Quantita = TwoDecimalRound(1d);
                item.QuantitaSpecified = true;
                item.UnitaMisura = ((Voce.UnitaMisuraEnum)voce.unitaMisura).ToString();
                item.PrezzoUnitario = TwoDecimalRound(dettaglioAcconto.imponibile);
                item.PrezzoTotale = TwoDecimalRound(dettaglioAcconto.imponibile);
                item.AliquotaIVA = TwoDecimalRound(dettaglioAcconto.aliquota);
                if (voce.soggettaARitenuta == true)
                {
                    item.Ritenuta = RitenutaType.SI;
                    item.RitenutaSpecified = true;
                }

                NaturaType naturaType;
                if (dettaglioAcconto.aliquota == 0 && dettaglioAcconto.iva != null && dettaglioAcconto.iva.operazioneIva != null &&
                    Enum.TryParse(dettaglioAcconto.iva.operazioneIva.id.Replace(".", ""), out naturaType))
                {
                    item.Natura = naturaType;
                    item.NaturaSpecified = true;
                }

                if (!String.IsNullOrWhiteSpace(voce.riferimentoAmministrazione))
                {
                    item.RiferimentoAmministrazione = voce.riferimentoAmministrazione;
                }

                item.AltriDatiGestionali = AltriDatiGestionali(voce);

                result.Add(item);
                i++;
            }

            return result;
        }

        /// <summary>
        /// Expands an advance-payment line into one detail per entry of dettagliAnticipo, negating
        /// the taxable amount so the advance is deducted: a detail of 100.00 becomes a unit price
        /// and total of -100.00. A line of any other type throws FeException. Number, description,
        /// unit, withholding flag, administration reference and extra data all come from the parent
        /// line.
        /// </summary>
        private List<DettaglioLineeType> DettaglioLineeAnticipo(Voce voce)
        {
            List<DettaglioLineeType> result = new List<DettaglioLineeType>();

            DettaglioLineeType item;

            if (voce.tipo != (Int32)Voce.TipoEnum.Anticipo)
            {
                throw new FeException("Tipo voce errato: attesa voce di tipo anticipo");
            }

            foreach (var anticipo in voce.dettagliAnticipo)
            {
                item = new DettaglioLineeType();
                item.NumeroLinea = voce.numeroVoce.ToString();
                item.Descrizione = voce.descrizione;
                item.Quantita = TwoDecimalRound(1d);
                item.QuantitaSpecified = true;
                item.UnitaMisura = ((Voce.UnitaMisuraEnum)voce.unitaMisura).ToString();
                item.PrezzoUnitario = TwoDecimalRound(anticipo.imponibile * (decimal)-1);
                item.PrezzoTotale = TwoDecimalRound(anticipo.imponibile * (decimal)-1);
                item.AliquotaIVA = TwoDecimalRound(anticipo.aliquota);
                if (voce.soggettaARitenuta == true)
                {
                    item.Ritenuta = RitenutaType.SI;
                    item.RitenutaSpecified = true;
                }

                NaturaType naturaType;
                if (anticipo.aliquota == 0 && anticipo.iva != null && anticipo.iva.operazioneIva != null &&
                    Enum.TryParse(anticipo.iva.operazioneIva.id.Replace(".", ""), out naturaType))
                {
                    item.Natura = naturaType;
                    item.NaturaSpecified = true;
                }

                if (!String.IsNullOrWhiteSpace(voce.riferimentoAmministrazione))
                {
                    item.RiferimentoAmministrazione = voce.riferimentoAmministrazione;
                }

                item.AltriDatiGestionali = AltriDatiGestionali(voce);

                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Chooses a VAT rate for lines that have none: the first total with a non-zero rate, else
        /// the first total that has a rate at all, else null. With totals at 0% and 22% in that
        /// order it returns the 22% rate; with only a 0% total it returns that one.
        /// </summary>
        private AliquotaIva IvaPerVociCommento(Documento document)
        {
            AliquotaIva item = null;
            AliquotaIva firstIva = null;

            if (document == null || document.TotaliIva == null)
                return null;

            foreach (TotaleIva totIva in document.TotaliIva)
            {
                if (totIva.Iva != null)
                {
                    if(firstIva == null)
                    {
                        firstIva = totIva.Iva;
                    }

                    if(totIva.Iva.Aliquota != 0.0m)
                    {
                        item = totIva.Iva;
                        break;
                    }
                }
            }

            if(item == null)
            {
                item = firstIva;
            }

            return item;
        }

        /// <summary>
        /// Builds a zero-priced line for an entry without its own VAT rate, borrowing the rate from
        /// IvaPerVociCommento. It returns null when no rate can be found, and DettagliLinee then
        /// drops the line. Since DettagliLinee calls this only when voce.iva is null, the rate in
        /// that path comes from the document totals. Price and total are 0.00, so the line adds
        /// nothing to the amounts.
        /// </summary>
        private DettaglioLineeType DettaglioLineeCommento(Voce voce)
        {
            AliquotaIva operazione;
            DettaglioLineeType result = new DettaglioLineeType();

            operazione = voce.iva;
            if(operazione == null)
            {
                 operazione = IvaPerVociCommento(voce.documento);

                if(operazione == null)
                {
                    return null;
                }
            }

            result.NumeroLinea = voce.numeroVoce.ToString();

            if (options.partNumbers && !string.IsNullOrWhiteSpace(voce.codiceCostruttore))
            {
                result.CodiceArticolo = new CodiceArticoloType[1];
                result.CodiceArticolo[0] = new CodiceArticoloType();
                result.CodiceArticolo[0].CodiceTipo = "CODICE COSTRUTTORE";
                if (voce.codiceCostruttore.Length > 35)
                {
                    result.CodiceArticolo[0].CodiceValore = voce.codiceCostruttore.Substring(0, 35);
                }
                else
                {
                    result.CodiceArticolo[0].CodiceValore = voce.codiceCostruttore;
                }
            }
            result.Descrizione = voce.descrizione;
            result.Quantita = TwoDecimalRound(voce.quantita);
            result.QuantitaSpecified = true;
            Voce.UnitaMisuraEnum unitaMisura = (Voce.UnitaMisuraEnum)voce.unitaMisura;
            result.UnitaMisura = unitaMisura.ToString();
            result.PrezzoUnitario = 0.00m;
            result.PrezzoTotale = 0.00m;
            result.AliquotaIVA = TwoDecimalRound(operazione.Aliquota);

            NaturaType naturaType;
            if (result.AliquotaIVA == Decimal.Zero && operazione != null && operazione.operazioneIva != null &&
                Enum.TryParse(operazione.operazioneIva.id.Replace(".", ""), out naturaType))
            {
                result.Natura = naturaType;
                result.NaturaSpecified = true;
            }

            if (!String.IsNullOrWhiteSpace(voce.riferimentoAmministrazione))
            {
                result.RiferimentoAmministrazione = voce.riferimentoAmministrazione;
            }

            result.AltriDatiGestionali = AltriDatiGestionali(voce);
            
            return result;
        }

        /// <summary>
        /// Builds a line for an invoice issued as a lump sum. Each line is listed with a price and
        /// total of 0.00, and DettagliLineeTotaliIva later appends the document's VAT totals to
        /// carry the amounts. Lines of type SpeseFisse are left out, as are lines for which no rate
        /// can be found.
        /// </summary>
        private DettaglioLineeType DettaglioLineaACorpo(Voce voce)
        {
            var operazione = voce.iva;
            if (operazione == null)
            {
                operazione = IvaPerVociCommento(voce.documento);

                if (operazione == null)
                {
                    return null;
                }
            }

            if(voce.tipo == (int)Voce.TipoEnum.SpeseFisse)
                return null;

            var result = new DettaglioLineeType();

            result.NumeroLinea = voce.numeroVoce.ToString();

            if (options.partNumbers && !string.IsNullOrWhiteSpace(voce.codiceCostruttore))
            {
                result.CodiceArticolo = new CodiceArticoloType[1];
                result.CodiceArticolo[0] = new CodiceArticoloType();
                result.CodiceArticolo[0].CodiceTipo = "CODICE COSTRUTTORE";
                if (voce.codiceCostruttore.Length > 35)
                {
                    result.CodiceArticolo[0].CodiceValore = voce.codiceCostruttore.Substring(0, 35);
                }
                else
                {
                    result.CodiceArticolo[0].CodiceValore = voce.codiceCostruttore;
                }
            }

            result.Descrizione = voce.descrizione;
            // Quantity is written as 1.00 whenever ResetQuantitaVoceACorpo returns true, otherwise
            // as the rounded line quantity.
            result.Quantita = ResetQuantitaVoceACorpo(voce) ? 1.00m : TwoDecimalRound(voce.quantita);
            result.QuantitaSpecified = true;

            Voce.UnitaMisuraEnum unitaMisura = (Voce.UnitaMisuraEnum)voce.unitaMisura;
            result.UnitaMisura = unitaMisura.ToString();
            result.PrezzoUnitario = 0.00m;

            result.PrezzoTotale = 0.00m;
            result.AliquotaIVA = TwoDecimalRound(operazione.Aliquota);

            NaturaType naturaType;
            if (result.AliquotaIVA == Decimal.Zero && operazione != null && operazione.operazioneIva != null &&
                Enum.TryParse(operazione.operazioneIva.id.Replace(".", ""), out naturaType))
            {
                result.Natura = naturaType;
                result.NaturaSpecified = true;
            }

            if (!String.IsNullOrWhiteSpace(voce.riferimentoAmministrazione))
            {
                result.RiferimentoAmministrazione = voce.riferimentoAmministrazione;
            }

            result.AltriDatiGestionali = AltriDatiGestionali(voce);

            return result;
        }

        /// <summary>
        /// Writes one priced line per VAT total for a lump-sum invoice, with quantity 1.00, unit
        /// Unità, and the total's taxable amount as both unit price and total, so the line amounts
        /// equal the summary. The description embeds the rate's Descrizione, so totale.Iva must be
        /// non-null here.
        /// </summary>
        private DettaglioLineeType DettaglioLineeTotaleIva(TotaleIva totale, int lineNumber)
        {
            var result = new DettaglioLineeType();

            result.NumeroLinea = lineNumber.ToString();

            result.Descrizione = string.Format("Imponibile ({0})", totale.Iva.Descrizione);
            result.Quantita = 1.00m;
            result.QuantitaSpecified = true;
            Voce.UnitaMisuraEnum unitaMisura = Voce.UnitaMisuraEnum.Unità;
            result.UnitaMisura = unitaMisura.ToString();
            result.PrezzoUnitario = TwoDecimalRound(totale.Imponibile);
            result.PrezzoTotale = TwoDecimalRound(totale.Imponibile);
            result.AliquotaIVA = TwoDecimalRound(totale.Aliquota);

            NaturaType naturaType;
            if (result.AliquotaIVA == Decimal.Zero && totale.Iva != null && totale.Iva.operazioneIva != null &&
                Enum.TryParse(totale.Iva.operazioneIva.id.Replace(".", ""), out naturaType))
            {
                result.Natura = naturaType;
                result.NaturaSpecified = true;
            }
            
            return result;
        }

        /// <summary>
        /// Numbers the total lines after the detail lines. itemsNumber arrives as the count of
        /// lines already built, so with 5 lines and two totals the new lines get numbers 6 and 7.
        /// The increment changes only the local copy of the parameter.
        /// </summary>
        private List<DettaglioLineeType> DettagliLineeTotaliIva(System.Collections.ObjectModel.ObservableCollection<TotaleIva> totali, int itemsNumber)
        {
            var result = new List<DettaglioLineeType>();

            foreach (var totale in totali)
            {
                itemsNumber++;
                result.Add(DettaglioLineeTotaleIva(totale, itemsNumber));
            }

            return result;
        }

        /// <summary>
        /// Dispatches one document line to its builder by type. Settlement and separate advance
        /// lines expand through DettaglioLineeAcconto, and advance-payment lines through
        /// DettaglioLineeAnticipo. Lines with a VAT rate go through DettaglioLinee, and the rest
        /// through DettaglioLineeCommento, which may yield nothing. The result can therefore hold
        /// zero, one or several detail lines.
        /// </summary>
        private List<DettaglioLineeType> DettagliLinee(Voce voce)
        {
            var result = new List<DettaglioLineeType>();

            DettaglioLineeType item;
            List<DettaglioLineeType> acc;
            
            if (voce.tipo == (int)Voce.TipoEnum.AccontoSeparato || voce.tipo == (int)Voce.TipoEnum.Saldo)
            {
                acc = DettaglioLineeAcconto(voce);
                result.AddRange(acc);
            }
            else if(voce.tipo == (int)Voce.TipoEnum.Anticipo )
            {
                acc = DettaglioLineeAnticipo(voce);
                result.AddRange(acc);
            }
            else
            {
                if (voce.iva != null)
                {
                    item = DettaglioLinee(voce);
                    result.Add(item);
                }
                else
                {
                    item = DettaglioLineeCommento(voce);
                    if(item != null)
                        result.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Wraps DettaglioLineaACorpo, giving an empty list when it skips the line.
        /// </summary>
        private List<DettaglioLineeType> DettagliLineeACorpo(Voce voce)
        {
            List<DettaglioLineeType> result = new List<DettaglioLineeType>();

            DettaglioLineeType item = DettaglioLineaACorpo(voce);
            if(item!= null)
                result.Add(item);

            return result;
        }

        // Esclude le voci senza aliquota e con imponibile pari a zero
        static bool ItemForFe(Voce voce)
        {
            if (voce.iva == null && voce.imponibile == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A line counts as delivered under a transport document when ItemForFe keeps it, it isn't
        /// a MessaInStrada line, it has a doc_cod_rif, and its referenced document's super type is
        /// DocumentoDiTrasporto. DatiDDTCorrelati groups these lines by doc_cod_rif.
        /// </summary>
        static bool IsItemDDT(Voce voce)
        {
            if (ItemForFe(voce))
            {
                if (voce.tipo != (int)Voce.TipoEnum.MessaInStrada && 
                    string.IsNullOrEmpty(voce.doc_cod_rif) == false &&
                    voce.superTipoDocumentoRef == (int)Voce.SuperTipoDocumentoEnum.DocumentoDiTrasporto)
                {
                    return true;
                }
            }

            return false;
        }
        
        private static bool IsItemBollo(Voce voce)
        {
            if (voce.tipo == (int)Voce.TipoEnum.MarcaDaBollo || voce.categoria?.CatType == CategoriaTypes.Bollo)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Builds all detail lines in document line order. Normal mode adds whatever DettagliLinee
        /// returns for each line. Lump-sum mode (fatturaACorpo) adds the zero-priced lines, then
        /// one priced line per VAT total, numbered after them. The list is then copied into an
        /// array for the serializer.
        /// </summary>
        private DettaglioLineeType[] DettaglioLinee(Documento document)
        {
            DettaglioLineeType[] result;
            List<DettaglioLineeType> l = new List<DettaglioLineeType>();

            Int32 i = 0;
            foreach (Voce voce in document.voci)
            {
                if (!options.fatturaACorpo) 
                {
                    l.AddRange(DettagliLinee(voce));
                } else
                {
                    l.AddRange(DettagliLineeACorpo(voce));
                }
            }

            if (options.fatturaACorpo)
            {
                l.AddRange(DettagliLineeTotaliIva(document.TotaliIva, l.Count));
            }
            
            result = new DettaglioLineeType[l.Count];
            foreach (DettaglioLineeType dettaglioLineType in l)
            {
                result[i] = dettaglioLineType;
                i++;
            }

            return result;
        }

        /// <summary>
        /// Builds one VAT summary from a stored total. Natura is considered only when the rate
        /// rounds to zero and a VAT operation exists; NaturaSpecified is set only when the id
        /// without dots names a NaturaType member, and only then does the description become
        /// RiferimentoNormativo. Amounts use Math.Round to two places with half-to-even rounding,
        /// and a null counts as zero.
        /// </summary>
        private DatiRiepilogoType DatiRiepilogo(TotaleIva totale)
        {
            DatiRiepilogoType result = new DatiRiepilogoType();
            result.AliquotaIVA = TwoDecimalRound(totale.Aliquota);

            if (result.AliquotaIVA == Decimal.Zero && totale.Iva != null && totale.Iva.operazioneIva != null)
            {
                NaturaType naturaType;
                if (Enum.TryParse(totale.Iva.operazioneIva.id.Replace(".", ""), out naturaType))
                {
                    result.NaturaSpecified = true;
                }
                result.Natura = naturaType;            
            }
            result.ImponibileImporto = Math.Round(totale.Imponibile.GetValueOrDefault(), 2);
            result.Imposta = Math.Round(totale.Imposta.GetValueOrDefault(), 2);

            // Split payment on the document's reason sets the VAT chargeability to S; otherwise
            // the field stays unspecified.
            if (totale.Documento.Causale != null && totale.Documento.Causale.splitPayment == true)
            {
                result.EsigibilitaIVASpecified = true;
                result.EsigibilitaIVA = EsigibilitaIVAType.S;
            }

            if (result.NaturaSpecified)
            {
                //aliquota 0% descrizione è obbligatoria massimo 100 caratteri
                string descrizione = totale.Iva.operazioneIva.descrizione;
                // A description over 100 characters keeps its first 96 characters plus "...", 99
                // in total; for example, 120 characters become 99.
                if (descrizione.Length > 100)
                {
                    descrizione = totale.Iva.operazioneIva.descrizione.Remove(96) + "...";
                }
                result.RiferimentoNormativo = descrizione;
            }
            return result;
        }

        /// <summary>
        /// Returns one summary per stored VAT total in collection order; TotaliIva must not be
        /// null.
        /// </summary>
        private DatiRiepilogoType[] DatiRiepilogo(Documento document)
        {
            DatiRiepilogoType[] result = new DatiRiepilogoType[document.TotaliIva.Count];

            Int32 i = 0;
            foreach (TotaleIva totale in document.TotaliIva)
            {
                result[i] = DatiRiepilogo(totale);
                i++;
            }

            return result;
        }

        /// <summary>
        /// The detail lines and the summaries are built independently: the summaries come from the
        /// stored TotaliIva, not from the lines just generated.
        /// </summary>
        private DatiBeniServiziType DatiBeniServizi(Documento document)
        {
            DatiBeniServiziType item = new DatiBeniServiziType();
            item.DettaglioLinee = DettaglioLinee(document);
            item.DatiRiepilogo = DatiRiepilogo(document);

            return item;
        }

        /// <summary>
        /// Builds one payment detail from an installment. The beneficiary is the company name, read
        /// by a fresh GetCarrozzeria query for each installment. Enum.Parse turns the payment
        /// method id into a ModalitaPagamentoType and throws ArgumentException when it names no
        /// member; an installment without a method throws FeException. The reference date is the
        /// document date.
        /// </summary>
        private DettaglioPagamentoType DettaglioPagamento(Documento document, Partita partita)
        {
            DettaglioPagamentoType item = new DettaglioPagamentoType();

            Carrozzeria carrozzeria = null;
            carrozzeria = GetCarrozzeria();

            item.Beneficiario = carrozzeria.Nome;

            if (partita.tipoPagamento != null)
            {
                item.ModalitaPagamento = (ModalitaPagamentoType)Enum.Parse(typeof(ModalitaPagamentoType), partita.tipoPagamento.modpagfe_id);
            }
            else
            {
                throw new FeException("Tipo di pagamento non selezionato nelle scadenze della fattura");
            }

            item.DataRiferimentoTerminiPagamentoSpecified = true;
            item.DataRiferimentoTerminiPagamento = document.Data.Value;

            if (partita.dataScadenza != null)
            {
                item.DataScadenzaPagamentoSpecified = true; ;
                item.DataScadenzaPagamento = partita.dataScadenza.Value;
            }
        
            item.ImportoPagamento = TwoDecimalRound(partita.importo.Value);

            Banca banca = null;

            // The company bank record takes precedence over the support bank. The IBAN can come
            // only from the company bank record, while ABI, CAB and BIC come from whichever bank
            // was chosen and are written only when non-empty.
            if (document.bancaCarrozzeria != null)
            {
                banca = document.bancaCarrozzeria.banca;
            }
            else if (document.bancaAppoggio != null)
            {
                banca = document.bancaAppoggio;
            }

            if (banca != null)
            {
                item.IstitutoFinanziario = banca.nome;

                if (document.bancaCarrozzeria != null && !String.IsNullOrEmpty(document.bancaCarrozzeria.iban))
                {
                    item.IBAN = document.bancaCarrozzeria.iban;
                }
                
                if (!String.IsNullOrEmpty(banca.abi))
                {
                    item.ABI = banca.abi;
                }
                if (!String.IsNullOrEmpty(banca.cab))
                {
                    item.CAB = banca.cab;
                }
                if (!String.IsNullOrEmpty(banca.bic))
                {
                    item.BIC = banca.bic;
                }
            }

            return item;
        }

        /// <summary>
        /// A single installment is written with condition TP02 and several with TP01, each with one
        /// detail in collection order. No installments gives null and no payment block.
        /// </summary>
        private DatiPagamentoType DatiPagamento(Documento document)
        {
            DatiPagamentoType item = null;

            if (document.partite.Count > 0)
            {
                item = new DatiPagamentoType();
                if (document.partite.Count == 1)
                {
                    item.CondizioniPagamento = CondizioniPagamentoType.TP02;
                }
                else
                {
                    item.CondizioniPagamento = CondizioniPagamentoType.TP01;
                }

                item.DettaglioPagamento = new DettaglioPagamentoType[document.partite.Count];
                Int32 i = 0;
                foreach (Partita partita in document.partite)
                {
                    item.DettaglioPagamento[i] = DettaglioPagamento(document, partita);
                    i++;
                }
            }

            return item;
        }

        /// <summary>
        /// Wraps the single payment block in an array, or returns null when the document has no
        /// installments.
        /// </summary>
        private DatiPagamentoType[] DatiPagamenti(Documento document)
        {
            DatiPagamentoType[] item = null;

            if (document.partite.Count > 0)
            {
                item = new DatiPagamentoType[1];
                item[0] = DatiPagamento(document);
            }

            return item;
        }

        /// <summary>
        /// Assembles the invoice body for one document; FatturaElettronicaBodyArray calls it for
        /// each document sharing the file.
        /// </summary>
        private FatturaElettronicaBodyType FatturaElettronicaBody(Documento document)
        {
            FatturaElettronicaBodyType item = new FatturaElettronicaBodyType();
            item.DatiGenerali = DatiGenerali(document);
            item.DatiBeniServizi = DatiBeniServizi(document);
            item.DatiPagamento = DatiPagamenti(document);

            return item;
        }

        /// <summary>
        /// Builds the transmission data from the company's transmitter id and the customer. The
        /// format is FPA12 when IvaEsigibilitaDifferita is exactly "S" and FPR12 otherwise,
        /// matching the versione set in FatturaElettronica. The recipient code is trimmed. When it
        /// is blank or equals the all-zeros code, the all-zeros code is written and the customer's
        /// PEC address is added if present.
        /// </summary>
        private DatiTrasmissioneType DatiTrasmissione(Carrozzeria carrozzeria, IClient client)
        {
            DatiTrasmissioneType item = new DatiTrasmissioneType();

            item.IdTrasmittente = new IdFiscaleType();
            item.IdTrasmittente.IdCodice = carrozzeria.trasmittenteIdFiscaleIvaIdCodice;
            item.IdTrasmittente.IdPaese = carrozzeria.trasmittenteIdFiscaleIvaIdPaese.ToUpper();

            if(client.IvaEsigibilitaDifferita == "S")
            {
                item.FormatoTrasmissione = FormatoTrasmissioneType.FPA12;
            } else
            {
                item.FormatoTrasmissione = FormatoTrasmissioneType.FPR12;
            }

            var codice = "";
            if (client.destinatarioCodice != null)
            {
                codice = client.destinatarioCodice.Trim();
            }

            if (!string.IsNullOrWhiteSpace(codice) && codice != "0000000")
            {
                item.CodiceDestinatario = codice;
            }
            else
            {
                item.CodiceDestinatario = "0000000";
                if(!string.IsNullOrWhiteSpace(client.pec))
                { 
                    item.PECDestinatario = client.pec;
                }
            }

            return item;
        }

        /// <summary>
        /// Returns null, so no REA block, when there is no REA code. Share capital is written only
        /// when it is non-null and non-zero. SocioUnico "U" maps to SU and any other value, null
        /// included, to SM. StatoLiquidazione "S" maps to LS and everything else to LN.
        /// </summary>
        private IscrizioneREAType IscrizioneREA(Carrozzeria carrozzeria)
        {
            IscrizioneREAType item = null;

            if (!String.IsNullOrWhiteSpace(carrozzeria.CodiceRea))
            {
                item = new IscrizioneREAType();
                item.Ufficio = carrozzeria.UfficioRea;
                item.NumeroREA = carrozzeria.CodiceRea;
                if (carrozzeria.CapitaleSociale != null && carrozzeria.CapitaleSociale != 0.0M)
                {
                    item.CapitaleSociale = TwoDecimalRound(carrozzeria.CapitaleSociale);
                    item.CapitaleSocialeSpecified = true;
                }

                if (carrozzeria.SocioUnico == "U")
                {
                    item.SocioUnico = SocioUnicoType.SU;
                }
                else
                {
                    item.SocioUnico = SocioUnicoType.SM;
                }
                if (carrozzeria.StatoLiquidazione == "S")
                {
                    item.StatoLiquidazione = StatoLiquidazioneType.LS;
                }
                else if (carrozzeria.StatoLiquidazione == "N")
                {
                    item.StatoLiquidazione = StatoLiquidazioneType.LN;
                }
                else
                {
                    item.StatoLiquidazione = StatoLiquidazioneType.LN;
                }
            }

            return item;
        }

        /// <summary>
        /// The province is written only for an Italian address, checked after upper-casing the
        /// country code. The country itself is always upper-cased, so IndirizzoIdPaese must not be
        /// null.
        /// </summary>
        private IndirizzoType Indirizzo(Carrozzeria carrozzeria)
        {
            IndirizzoType item = null;

            item = new IndirizzoType();
            item.Indirizzo = carrozzeria.Indizzo;
            if (!String.IsNullOrWhiteSpace(carrozzeria.indirizzoNumero))
            {
                item.NumeroCivico = carrozzeria.indirizzoNumero;
            }
            item.CAP = carrozzeria.Cap;
            item.Comune = carrozzeria.Comune;

            if (!String.IsNullOrWhiteSpace(carrozzeria.Provincia) && carrozzeria.IndirizzoIdPaese.ToUpper() == "IT")
            {
                item.Provincia = carrozzeria.Provincia.ToUpper();
            }
            item.Nazione = carrozzeria.IndirizzoIdPaese.ToUpper();

            return item;
        }

        /// <summary>
        /// Builds the seller block from the company record. TipoSoggetto "G" writes the company
        /// name as Denominazione, "F" writes the owner's first and last name, and any other value
        /// stops with FeException. A missing fiscal regime also throws; a regime id that names no
        /// RegimeFiscaleType member leaves the field at the enum default.
        /// </summary>
        private CedentePrestatoreType CedentePrestatore(Carrozzeria carrozzeria, Cliente client, Documento document)
        {
            CedentePrestatoreType item = new CedentePrestatoreType();
            
            item.DatiAnagrafici = new DatiAnagraficiCedenteType();
            item.DatiAnagrafici.IdFiscaleIVA = new IdFiscaleType();
            item.DatiAnagrafici.IdFiscaleIVA.IdPaese = carrozzeria.IdIsoNazione.ToUpper();
            item.DatiAnagrafici.IdFiscaleIVA.IdCodice = carrozzeria.PartitaIva;
            if (!String.IsNullOrWhiteSpace(carrozzeria.CodiceFiscale))
            {
                item.DatiAnagrafici.CodiceFiscale = carrozzeria.CodiceFiscale;
            }

            item.DatiAnagrafici.Anagrafica = new AnagraficaType();

            //G : Anagrafica impresa Giuridica
            //F : Anagrafica con dati da Persona Fisica
            if(carrozzeria.TipoSoggetto == "G")
            {
                item.DatiAnagrafici.Anagrafica.Items = new String[1];
                item.DatiAnagrafici.Anagrafica.ItemsElementName = new ItemsChoiceType[1];
                item.DatiAnagrafici.Anagrafica.Items[0] = carrozzeria.Nome;
                item.DatiAnagrafici.Anagrafica.ItemsElementName[0] = ItemsChoiceType.Denominazione;
            }
            else if(carrozzeria.TipoSoggetto == "F")
            {
                item.DatiAnagrafici.Anagrafica.Items = new String[2];
                item.DatiAnagrafici.Anagrafica.ItemsElementName = new ItemsChoiceType[2];
                item.DatiAnagrafici.Anagrafica.Items[0] = carrozzeria.titolare.nome;
                item.DatiAnagrafici.Anagrafica.ItemsElementName[0] = ItemsChoiceType.Nome;
                item.DatiAnagrafici.Anagrafica.Items[1] = carrozzeria.titolare.cognome;
                item.DatiAnagrafici.Anagrafica.ItemsElementName[1] = ItemsChoiceType.Cognome;
            }
            else
            {
                throw new FeException("Tipo soggetto azienda non compilato.");
            }

            if (!String.IsNullOrWhiteSpace(carrozzeria.CodiceEori))
            {
                item.DatiAnagrafici.Anagrafica.CodEORI = carrozzeria.CodiceEori;
            }
                        
            if (carrozzeria.RegimeFiscale == null)
            {
                throw new FeException("Regime fiscale non compilato.");
            }

            RegimeFiscaleType regimeFiscaleType;
            if (Enum.TryParse(carrozzeria.RegimeFiscale.id, out regimeFiscaleType))
            {
                item.DatiAnagrafici.RegimeFiscale = regimeFiscaleType;
            }
            item.Sede = Indirizzo(carrozzeria);

            item.IscrizioneREA = IscrizioneREA(carrozzeria);

            item.Contatti = Contatti(carrozzeria);

            //Dati di scollegamento
            if (!String.IsNullOrWhiteSpace(document.riferimentoAmministrazione))
            {
                // The administration reference comes first from the document itself, then from the
                // customer for a bound document, then from the document's own party for an unbound
                // one. An unbound document without parties, or whose parteDocumento is null,
                // throws FeException.
                item.RiferimentoAmministrazione = document.riferimentoAmministrazione;
            }
            else if (document.Bound == true)
            {
                if (!String.IsNullOrWhiteSpace(client.riferimentoAmministrazione))
                {
                    item.RiferimentoAmministrazione = client.riferimentoAmministrazione;
                }
            }
            else if (document.partiDocumento.Count() > 0)
            {
                if (document.parteDocumento == null)
                {
                    throw new FeException($"Anagrafica non trovata del documento scollegato n. {document.NumeroCompleto} del {document.Data}");
                }
                if (!String.IsNullOrWhiteSpace(document.parteDocumento.riferimentoAmministrazione))
                {
                    item.RiferimentoAmministrazione = document.parteDocumento.riferimentoAmministrazione;
                }
            }
            else
            {
                throw new FeException($"Anagrafica mancante del documento scollegato n. {document.NumeroCompleto} del {document.Data}");
            }

            return item;
        }

        /// <summary>
        /// Returns null when no contact qualifies, so the element is omitted. Phone and fax count
        /// only from 5 characters and are passed through Truncate(12); an email counts from 7
        /// characters. Whichever field qualifies first creates the ContattiType.
        /// </summary>
        private ContattiType Contatti(Carrozzeria carrozzeria)
        {
            ContattiType item = null;

            if (!String.IsNullOrWhiteSpace(carrozzeria.Telefono1) && carrozzeria.Telefono1.Length >= 5)
            {
                if (item == null)
                {
                    item = new ContattiType();
                }
                item.Telefono = carrozzeria.Telefono1.Truncate(12);
            }

            if (!String.IsNullOrWhiteSpace(carrozzeria.Fax) && carrozzeria.Fax.Length >= 5)
            {
                if (item == null)
                {
                    item = new ContattiType();
                }
                item.Fax = carrozzeria.Fax.Truncate(12);
            }

            if (!String.IsNullOrWhiteSpace(carrozzeria.Email) && carrozzeria.Email.Length >= 7)
            {
                if (item == null)
                {
                    item = new ContattiType();
                }
                item.Email = String.Copy(carrozzeria.Email);
            }

            return item;
        }

        /// <summary>
        /// Builds the buyer block from any IClient, either the vehicle's customer or an unbound
        /// document's party. The VAT id is written only when a VAT number exists, with IdIsoNazione
        /// upper-cased, while the address country comes from IdIsoNazioneSede. Companies get
        /// Denominazione from Nome; natural persons get NomeF and NomeL as first and last name.
        /// </summary>
        private CessionarioCommittenteType CessionarioCommittente(IClient client)
        {
            CessionarioCommittenteType item = new CessionarioCommittenteType();

            item.DatiAnagrafici = new DatiAnagraficiCessionarioType();

            // Se l'idice fiscale è vuoto non viene riportato nel file xml
            if (!String.IsNullOrWhiteSpace(client.PartitaIva))
            {
                item.DatiAnagrafici.IdFiscaleIVA = new IdFiscaleType();
                item.DatiAnagrafici.IdFiscaleIVA.IdPaese = client.IdIsoNazione.ToUpper();
                item.DatiAnagrafici.IdFiscaleIVA.IdCodice = client.PartitaIva;
            }

            if (!String.IsNullOrWhiteSpace(client.CodiceFiscale))
            {
                item.DatiAnagrafici.CodiceFiscale = client.CodiceFiscale;
            }

            item.DatiAnagrafici.Anagrafica = new AnagraficaType();
            if (!client.PersonaFisica)
            {
                item.DatiAnagrafici.Anagrafica.Items = new String[1];
                item.DatiAnagrafici.Anagrafica.ItemsElementName = new ItemsChoiceType[1];
                item.DatiAnagrafici.Anagrafica.Items[0] = client.Nome;
                item.DatiAnagrafici.Anagrafica.ItemsElementName[0] = ItemsChoiceType.Denominazione;
            }
            else
            {
                item.DatiAnagrafici.Anagrafica.Items = new String[2];
                item.DatiAnagrafici.Anagrafica.ItemsElementName = new ItemsChoiceType[2];
                item.DatiAnagrafici.Anagrafica.Items[0] = client.NomeF;
                item.DatiAnagrafici.Anagrafica.ItemsElementName[0] = ItemsChoiceType.Nome;
                item.DatiAnagrafici.Anagrafica.Items[1] = client.NomeL;
                item.DatiAnagrafici.Anagrafica.ItemsElementName[1] = ItemsChoiceType.Cognome;
            }
            if (!String.IsNullOrWhiteSpace(client.CodiceEori))
            {
                item.DatiAnagrafici.Anagrafica.CodEORI = client.CodiceEori;
            }

            item.Sede = new IndirizzoType();
            item.Sede.Indirizzo = client.Indirizzo;
            if (!String.IsNullOrWhiteSpace(client.indirizzoNumero))
            {
                item.Sede.NumeroCivico = client.indirizzoNumero;
            }
            item.Sede.CAP = client.Cap;
            item.Sede.Comune = client.Citta;

            // The province is written only when IdIsoNazioneSede is exactly "IT".
            if (!String.IsNullOrWhiteSpace(client.Provincia) && client.IdIsoNazioneSede == "IT")
            {
                item.Sede.Provincia = client.Provincia.ToUpper();
            }
            item.Sede.Nazione = client.IdIsoNazioneSede.ToUpper();

            // The tax representative is added when rf_id is set, reading the rappresentanteFiscale
            // navigation.
            if (client.rf_id != null)
            {
                item.RappresentanteFiscale = getRappresentanteFiscaleCessionario(client.rappresentanteFiscale);
            }

            return item;
        }

        /// <summary>
        /// Called only when the company has a tax representative; the id, tax code and name all
        /// come from that person.
        /// </summary>
        private RappresentanteFiscaleType RappresentateFiscale(Carrozzeria carrozzeria)
        {
            RappresentanteFiscaleType item = new RappresentanteFiscaleType();

            item.DatiAnagrafici = new DatiAnagraficiRappresentanteType();
            item.DatiAnagrafici.IdFiscaleIVA = getIdFiscale(carrozzeria.rappresentanteFiscale);
            item.DatiAnagrafici.CodiceFiscale = carrozzeria.rappresentanteFiscale.codiceFiscale;
            item.DatiAnagrafici.Anagrafica = getAnagrafica(carrozzeria.rappresentanteFiscale);
            

            return item;
        }

        /// <summary>
        /// Returns null when no third party is linked; otherwise writes its VAT id and name through
        /// the shared Persona helpers.
        /// </summary>
        private TerzoIntermediarioSoggettoEmittenteType TerzoIntermediarioSoggettoEmittente(Documento document)
        {
            if (document.terzoIntermediarioSoggettoEmittente == null)
                return null;

            TerzoIntermediarioSoggettoEmittenteType item = new TerzoIntermediarioSoggettoEmittenteType();
            item.DatiAnagrafici = new DatiAnagraficiTerzoIntermediarioType();
            item.DatiAnagrafici.IdFiscaleIVA = getIdFiscale(document.terzoIntermediarioSoggettoEmittente);
            item.DatiAnagrafici.Anagrafica = getAnagrafica(document.terzoIntermediarioSoggettoEmittente);

            return item;
        }

        /// <summary>
        /// Builds the header for a whole file from the first document of the group. Transmission
        /// data and buyer come from the customer for a bound document, or from parteDocumento for
        /// an unbound one with parties. Every other unbound case throws FeException.
        /// </summary>
        private FatturaElettronicaHeaderType FatturaElettronicaHeader(ParametriFatturazioneElettronica parameters,
            Carrozzeria carrozzeria, Cliente client, Documento document)
        {
            FatturaElettronicaHeaderType item = new FatturaElettronicaHeaderType();

            if (document.Bound == true)
            {

                item.DatiTrasmissione = DatiTrasmissione(carrozzeria, client);
            }
            else if (document.partiDocumento.Count() > 0)
            {
                if (document.parteDocumento == null)
                {
                    throw new FeException($"Anagrafica non trovata del documento scollegato n. {document.NumeroCompleto} del {document.Data}");
                }

                item.DatiTrasmissione = DatiTrasmissione(carrozzeria, document.parteDocumento);
            }
            else
            {
                throw new FeException($"Anagrafica mancante del documento scollegato n. {document.NumeroCompleto} del {document.Data}");
            }

            item.CedentePrestatore = CedentePrestatore(carrozzeria, client, document);
            if (carrozzeria.rappresentanteFiscale != null)
            {
                item.RappresentanteFiscale = RappresentateFiscale(carrozzeria);
            }

            if (document.Bound == true)
            {
                item.CessionarioCommittente = CessionarioCommittente(client);
            }
            else if (document.partiDocumento.Count() > 0)
            {
                if (document.parteDocumento == null)
                {
                    throw new FeException($"Anagrafica non trovata trovata del documento scollegato n. {document.NumeroCompleto} del {document.Data}");
                }
                item.CessionarioCommittente = CessionarioCommittente(document.parteDocumento);
            }
            else
            {
                throw new FeException($"Anagrafica mancante del documento scollegato n. {document.NumeroCompleto} del {document.Data}");

            }

            // The third-party block is written only when the issuer is TZ and a third party is
            // linked.
            if (document.soggettoEmittente == SoggettoEmittenteType.TZ.ToString())
            {
                if (document.tise_id != null)
                {
                    item.TerzoIntermediarioOSoggettoEmittente = TerzoIntermediarioSoggettoEmittente(document);
                }
            }

            // Any non-blank issuer string must name a SoggettoEmittenteType member, since
            // Enum.Parse throws ArgumentException otherwise.
            if (!String.IsNullOrWhiteSpace(document.soggettoEmittente))
            {
                item.SoggettoEmittenteSpecified = true;
                item.SoggettoEmittente = (SoggettoEmittenteType)Enum.Parse(typeof(SoggettoEmittenteType), document.soggettoEmittente);
            }


       
            return item;
        }

        /// <summary>
        /// Builds one body per document, in list order; all bodies share the header built from the
        /// first document.
        /// </summary>
        private FatturaElettronicaBodyType[] FatturaElettronicaBodyArray(List<Documento> documents)
        {
            FatturaElettronicaBodyType[] result;
            FatturaElettronicaBodyType item;

            Int32 i = 0;
            result = new FatturaElettronicaBodyType[documents.Count];
            foreach (Documento document in documents)
            {
                item = FatturaElettronicaBody(document);
                result[i] = item;
                i++;
            }

            return result;
        }

        /// <summary>
        /// Builds the complete invoice object for one group. versione follows the same "S" test as
        /// DatiTrasmissione, so the attribute and the format agree. documents must be non-empty,
        /// because First() throws on an empty list.
        /// </summary>
        private FatturaElettronicaType FatturaElettronica(ParametriFatturazioneElettronica parameters, Carrozzeria carrozzeria,
            Cliente client, List<Documento> documents)
        {
            FatturaElettronicaType item = new FatturaElettronicaType();

            if (client.IvaEsigibilitaDifferita == "S")
            {
                item.versione = FormatoTrasmissioneType.FPA12;
            }
            else
            {
                item.versione = FormatoTrasmissioneType.FPR12;
            }

            item.FatturaElettronicaHeader = FatturaElettronicaHeader(parameters, carrozzeria, client, documents.First());
            item.FatturaElettronicaBody = FatturaElettronicaBodyArray(documents);

            return item;
        }

        /// <summary>
        /// Returns the first company row flagged AziendaThis, or null when none is flagged;
        /// createXmls and createInvoices check for null before building anything.
        /// </summary>
        private Carrozzeria GetCarrozzeria()
        {
            Carrozzeria carrozzeria = null;

            var carrozzerie = entities.Carrozzerie.Where(x => x.AziendaThis == true).ToList();
            if (carrozzerie.Count > 0)
            {
                carrozzeria = carrozzerie.First();
            }

            return carrozzeria;
        }

        /// <summary>
        /// Returns the first settings row, or null when the table is empty.
        /// </summary>
        private ParametriFatturazioneElettronica GetParametriFatturazioneElettronica()
        {
            ParametriFatturazioneElettronica parFatturazione = null;

            var parsFatturazione = entities.ParametriFatturazioneElettronicas.ToList();
            if (parsFatturazione.Count > 0)
            {
                parFatturazione = parsFatturazione.First();
            }

            return parFatturazione;
        }

        /// <summary>
        /// Writes a non-negative value in the base given by the alphabet's length, building digits
        /// from least to most significant. The do-while makes 0 yield "0" instead of an empty
        /// string. A negative value would index below zero and throw. Example in base 36: 100 % 36
        /// = 28 gives the digit 'S', then 100 / 36 = 2 gives '2', so the result is "2S".
        /// </summary>
        public static string IntToString(int value, char[] baseChars)
        {
            string result = string.Empty;
            int targetBase = baseChars.Length;

            do
            {
                result = baseChars[value % targetBase] + result;
                value /= targetBase;
            }
            while (value > 0);

            return result;
        }

        /// <summary>
        /// Has 36 symbols, digits before letters, so IntToString produces base 36.
        /// </summary>
        private char[] base36alphabet = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();
        
        private String ConvertBase36(int number)
        {
            return IntToString(number, base36alphabet);
        }

        /// <summary>
        /// Builds the name from the upper-cased country code, the VAT number, an underscore, and
        /// the progressive padded with zeros to five characters. Country "it", number "12345678901"
        /// and progressive "2S" give "IT12345678901_0002S.xml". A longer progressive is not cut.
        /// </summary>
        private String GetFatturaFileName(String IdFiscaleIdPaese, String IdFiscaleIdCodice, String progressivo)
        {
            StringBuilder result = new StringBuilder(200);
            
            result.AppendFormat("{0}{1}_{2}.xml", IdFiscaleIdPaese.ToUpper(), IdFiscaleIdCodice, progressivo.PadLeft(5, '0'));
                                                
            return result.ToString();
        }


        /// <summary>
        /// Combines folder and file name and rejects a full path longer than 100 characters with
        /// FeException. This applies both when GetNextUnusedProgressivo probes names and when
        /// createXml picks the file to write.
        /// </summary>
        private String GetFatturaPathName(String directory, String IdFiscaleIdPaese, String IdFiscaleIdCodice, String progressivo)
        {
            String result = "";
            String name = GetFatturaFileName(IdFiscaleIdPaese, IdFiscaleIdCodice, progressivo);

            result = System.IO.Path.Combine(directory,name);
            
            if (result.Length > 100)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("Non è possibile creare il file \n{0}\nperchè il suo nome completo è più lungo di 100 caratteri.\nRidurre il nome della/e cartella/e", result.ToString());
                throw new FeException(sb.ToString());
            }

            return result.ToString();
        }

        /// <summary>
        /// Takes the next counter value, then skips values whose file already exists in the output
        /// folder, so an existing file isn't overwritten. The loop advances only the local value;
        /// the stored counter keeps the value GetProgressivo gave it. Example: the counter moves to
        /// 100 ("2S"); if the _0002S.xml file exists, 101 ("2T") is tried next.
        /// </summary>
        private Int32 GetNextUnusedProgressivo(TipoProgressivo FileFatturaElettronica,
            String percorsoFileXmlGenerati, String IdIsoNazione, String PartitaIva)
        {
            Int32 result = GetProgressivo(FileFatturaElettronica);
            var progressivoBase36 = ConvertBase36(result);

            while (System.IO.File.Exists(GetFatturaPathName(
                    percorsoFileXmlGenerati, IdIsoNazione, PartitaIva, progressivoBase36)))
            {
                result++;
                progressivoBase36 = ConvertBase36(result);
            }

            return result;
        }

        /// <summary>
        /// Increments and returns the single counter row for this type with anno 0. The database is
        /// queried first; when no row is stored yet, Local is searched for a row added earlier in
        /// this context, so consecutive files in one createXmls call share one new row. A new row
        /// starts at 0, so its first returned value is 1. More than one stored row throws
        /// FeException. Only a later SaveChanges persists the increment.
        /// </summary>
        private int GetProgressivo(TipoProgressivo tipoProgressivo)
        {
            Progressivo item;
            short docTipo = (short)tipoProgressivo;

            var scr = entities.Progressivi.Where(x => x.docTipo == docTipo && x.anno == 0).ToList();
            if (scr.Count == 0)
            {
                scr = entities.Progressivi.Local.Where(x => x.docTipo == docTipo && x.anno == 0).ToList();

                if (scr.Count == 0)
                {
                    item = new Progressivo();
                    item.docTipo = docTipo;
                    item.anno = 0;
                    item.serie = "";
                    item.counter = 0;
                    entities.Progressivi.Add(item);
                }                
                else
                {
                    item = scr.First();
                }
            }
            else if (scr.Count == 1)
            {
                item = scr.First();
            }
            else
            {
                throw new FeException("Tovato più di un numeratore dei file XML");
            }

            item.counter = item.counter + 1;

            return item.counter.Value;
        }

        private Boolean sameIntermediarioSoggettoEmittente(List<Documento> documents)
        {
            // nTERZO counts the documents without a tise_id and nSOGGETTO those with one; a mix of
            // both fails the check.
            int nTERZO = documents.Where(d => d.tise_id == null).Count();
            int nSOGGETTO = documents.Where(d => d.tise_id != null).Count();
            if (nTERZO > 0 && nSOGGETTO > 0)
                return false;

            if(nTERZO == 0 && nSOGGETTO > 0 )
            {
                // When every document has a third party, their VAT numbers must all be equal.
                // Parties with VAT numbers A and B return false.
                // terzoIntermediarioSoggettoEmittente must be available on each document for this
                // read.
                if (documents.Select(d => d.terzoIntermediarioSoggettoEmittente.partitaIva).Distinct().Count() > 1)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Builds, numbers and writes one XML file for a group of documents and marks them as
        /// exported. The options are stored first because the line builders read them. Nothing is
        /// saved here; createXmls does that.
        /// </summary>
        private String createXml(ParametriFatturazioneElettronica parameters, Carrozzeria carrozzeria, 
            List<Documento> documents, FeOptionsCLI options)
        {
            this.options = options;

            // The customer comes from the first document's Pratica.Veicolo.Cliente, so that chain
            // must be reachable for the group's first document.
            FatturaElettronicaType fatturaElettronica = FatturaElettronica(parameters, carrozzeria, documents.First().Pratica.Veicolo.Cliente, documents);

            System.IO.TextWriter tw;
            String result;

            Int32 progressivo = GetNextUnusedProgressivo(TipoProgressivo.FileFatturaElettronica,
                    parameters.percorsoFileXmlGenerati, carrozzeria.IdIsoNazione, carrozzeria.PartitaIva);

            var progressivoBase36 = ConvertBase36(progressivo);

            // The progressive is assigned after the header is built, since DatiTrasmissione leaves
            // it unset, and the same base-36 value then forms the file name.
            fatturaElettronica.FatturaElettronicaHeader.DatiTrasmissione.ProgressivoInvio = progressivoBase36;

            result = GetFatturaPathName(parameters.percorsoFileXmlGenerati, carrozzeria.IdIsoNazione, carrozzeria.PartitaIva,
                progressivoBase36);

            XmlSerializer xs = new XmlSerializer(typeof(FatturaElettronicaType));

            // StreamWriter creates the file at the chosen path; GetNextUnusedProgressivo has
            // already checked that no file of that name existed.
            tw = new StreamWriter(result);
            xs.Serialize(tw, fatturaElettronica);
            tw.Close();
            // Every document in the file records the same path and gets feXmlStato 1. Once saved,
            // that value puts it outside Predicate's feXmlStato < 1 filter.
            foreach (Documento document in documents)
            {
                document.feXmlFilename = result;
                document.feXmlStato = 1;
            }

            return result;
        }

        /// <summary>
        /// Builds the same invoice object as createXml, but without a progressive, a file or an
        /// export flag.
        /// </summary>
        private FatturaElettronicaType createInvoice(ParametriFatturazioneElettronica parameters, Carrozzeria carrozzeria,
            List<Documento> documents)
        {
            return FatturaElettronica(parameters, carrozzeria, documents.First().Pratica.Veicolo.Cliente, documents);
        }

        /// <summary>
        /// Builds the document filter with LinqKit. Each non-null bound adds an inclusive condition
        /// through And, which updates the ExpressionStarter in place, so the returned expression
        /// isn't needed. The final feXmlStato &lt; 1 condition is always added, so already exported
        /// documents are excluded and the predicate is never empty.
        /// </summary>
        private ExpressionStarter<Documento> Predicate(Int32? fromNumber, Int32? toNumber, String fromSerie, String toSerie, DateTime? fromDate, DateTime? toDate, Int32? documentType)
        {
            ExpressionStarter<Documento> predicate = PredicateBuilder.New<Documento>();

            if (fromNumber != null)
            {
                predicate.And(d => d.Numero >= fromNumber);
            }

            if (toNumber != null)
            {
                predicate.And(d => d.Numero <= toNumber);
            }

            if (!String.IsNullOrWhiteSpace(fromSerie))
            {
                predicate.And(d => String.Compare(d.NumeroSerie, fromSerie) >= 0);
            }

            if (!String.IsNullOrWhiteSpace(toSerie))
            {
                predicate.And(d => String.Compare(d.NumeroSerie, toSerie) <= 0);
            }

            if (fromDate != null)
            {
                predicate.And(d => d.Data >= fromDate);
            }

            if (toDate != null)
            {
                predicate.And(d => d.Data <= toDate);
            }

            if (documentType != null)
            {
                // SuperTipo is cast to a nullable int so it can be compared with the nullable
                // filter value.
                predicate.And(d => (Int32?)d.SuperTipo == documentType);
            }

            predicate.And(d => d.feXmlStato < 1);

            return predicate;
        }

        /// <summary>
        /// Runs the composed filter against the database and materializes the matching documents.
        /// </summary>
        public List<Documento> query(Int32? fromNumber, Int32? toNumber, String fromSerie, String toSerie, DateTime? fromDate, DateTime? toDate, Int32? documentType)
        {
            ExpressionStarter<Documento> predicate = Predicate(fromNumber, toNumber, fromSerie, toSerie, fromDate, toDate, documentType);

            return entities.Documenti.Where(predicate).ToList();
        }

        /// <summary>
        /// Uses the caller's LinqKit predicate as given, without adding the feXmlStato filter.
        /// </summary>
        public List<Documento> query(ExpressionStarter<Documento> predicate)
        {
            return entities.Documenti.Where(predicate).ToList();
        }


        /// <summary>
        /// Builds the invoice objects without writing files, numbering or saving. With
        /// oneXmlPerDocument each document gets its own invoice. Otherwise documents are grouped by
        /// the customer code of their vehicle's customer, one invoice per customer, after the
        /// third-party check. Missing settings or company data throw FeException before anything is
        /// built.
        /// </summary>
        public List<FatturaElettronicaType> createInvoices(List<Documento> documents, Boolean oneXmlPerDocument)
        {
            List<FatturaElettronicaType> result = new List<FatturaElettronicaType>();

            // Legge i parametri di configurazione
            ParametriFatturazioneElettronica parameters = GetParametriFatturazioneElettronica();
            if (parameters == null)
            {
                throw new FeException("Per proseguire occorre impostare i parametri della Fatturazione elettronica dal menù Contabilità.");
            }

            // Lettura dell'intestazione dell'Azienda che emette la fattura
            Carrozzeria carrozzeria = GetCarrozzeria();
            if (carrozzeria == null)
            {
                throw new FeException("Non è stata trovata l'anagrafica dell'azienda.");
            }

            FatturaElettronicaType item;

            if (oneXmlPerDocument)
            {
                foreach (Documento document in documents)
                {
                    var doc = new List<Documento>();
                    doc.Add(document);
                    item = createInvoice(parameters, carrozzeria, doc);
                    result.Add(item);
                }
            }
            else
            {
                // The anonymous key groups by the CliCod value; group order follows each
                // customer's first document in the list.
                var docsPerCliente = documents
                    .GroupBy(d => new { d.Pratica.Veicolo.Cliente.CliCod })
                    .Select(grp => grp.ToList())
                    .ToList();

                if (!sameIntermediarioSoggettoEmittente(documents))
                {
                    throw new FeException("I documenti con terzi intermediari/soggetti emittenti diversi non possono essere contenuti nello stesso XML.");
                }

                foreach (List<Documento> docPerCliente in docsPerCliente)
                {
                    item = createInvoice(parameters, carrozzeria, docPerCliente);
                    result.Add(item);
                }
            }
            
            return result;
        }


        /// <summary>
        /// Writes the XML files and returns their full paths in the order written, grouping
        /// documents as createInvoices does. The single SaveChanges at the end persists the counter
        /// increments and export flags from every file, so if a later group throws, files already
        /// on disk stay there while none of the changes are saved.
        /// </summary>
        public List<String> createXmls(List<Documento> documents, Boolean oneXmlPerDocument, FeOptionsCLI options)
        {
            List<String> result = new List<String>();

            // Legge i parametri di configurazione
            ParametriFatturazioneElettronica parameters = GetParametriFatturazioneElettronica();
            if (parameters == null)
            {
                throw new FeException("Per proseguire occorre impostare i parametri della Fatturazione elettronica dal menù Contabilità.");
            }
           
            // Lettura dell'intestazione dell'Azienda che emette la fattura
            Carrozzeria carrozzeria = GetCarrozzeria();
            if (carrozzeria == null)
            {
                throw new FeException("Non è stata trovata l'anagrafica dell'azienda.");
            }

            String pathName;

            if (oneXmlPerDocument)
            {
                foreach (Documento document in documents)
                {
                    var doc = new List<Documento>();
                    doc.Add(document);
                    pathName = createXml(parameters, carrozzeria, doc, options);
                    result.Add(pathName);
                }
            }
            else
            {
                var docsPerCliente = documents
                    .GroupBy(d => new { d.Pratica.Veicolo.Cliente.CliCod })
                    .Select(grp => grp.ToList())
                    .ToList();

                // The third-party check covers all documents at once, not each customer group, so
                // one mismatch anywhere stops the batch before any file is written.
                if (!sameIntermediarioSoggettoEmittente(documents))
                {
                    throw new FeException("I documenti con terzi intermediari/soggetti emittenti diversi non possono essere contenuti nello stesso XML.");
                }

                foreach (List<Documento> docPerCliente in docsPerCliente)
                {
                    pathName = createXml(parameters, carrozzeria, docPerCliente, options);
                    result.Add(pathName);
                }
            }

            try
            {
                entities.SaveChanges();
            }
            catch (DbEntityValidationException ex)
            {
                // Validation errors are rethrown as FeException, reusing the message of an
                // FeException built from the validation exception.
                throw new FeException(new FeException(ex).Message);
            }

            return result;
        }

        /// <summary>
        /// Stamps every document's Pratica with the same current time through
        /// SetDataUltimaModificaPraticheSuperpratica and saves once; validation errors are rethrown
        /// as FeException, as in createXmls.
        /// </summary>
        public void SetDataUltimaModificaPratiche(List<Documento> documents)
        {
            var now = DateTime.Now;
            try
            {
                foreach (Documento document in documents)
                {
                    entities.SetDataUltimaModificaPraticheSuperpratica(document.Pratica, now);
                }

                entities.SaveChanges();
            }
            catch (DbEntityValidationException ex)
            {
                throw new FeException(new FeException(ex).Message);
            }
        }

        /// <summary>
        /// Exports one document identified by number, series, date and super type, among those not
        /// yet exported. Returns null when none matches and throws FeException for duplicates.
        /// Otherwise it returns the path of the single file written.
        /// </summary>
        public String createXml(Int32 number, String serie, DateTime date, Int32 documentType, FeOptionsCLI options)
        {
            var documents = entities.Documenti.Where(x => x.Numero == number && x.NumeroSerie == serie &&
                x.Data == date && (Int32?)x.SuperTipo == documentType && x.feXmlStato < 1).ToList();
            if (documents.Count == 0) return null;
            if (documents.Count > 1) throw new FeException("Esiste più di un documento con stesso numero e data.");

            var pathNames = createXmls(documents, true, options);
            if(pathNames.Count == 1)
                return pathNames.ElementAt(0);

            return null;
        }

        /// <summary>
        /// Exports a range: query selects the documents and each one gets its own file. An empty
        /// selection returns an empty list without reading the settings or saving.
        /// </summary>
        public List<String> createXmls(Int32? fromNumber, Int32? toNumber, String fromSerie, String toSerie, DateTime? fromDate,
            DateTime? toDate, Int32? documentType, FeOptionsCLI options)
        {
            var pathNames = new List<String>();

            //0. SELECT
            var documents = query(fromNumber, toNumber, fromSerie, toSerie, fromDate, toDate, documentType);

            if (documents.Count == 0)
            {
                return pathNames;
            }

            // 2.CREATE XMLs     
            pathNames = createXmls(documents, true, options);

            return pathNames;
        }

        private bool ResetQuantitaVoceACorpo(Voce voce)
        {
            return true;
        }
    }
}
