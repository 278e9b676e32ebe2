using System;
using System.Linq;

namespace WandModel
{
    public partial class Documento
    {
        /// <summary>
        /// Values of doc_super_tipo (SuperTipo); they are the document super-types of
        /// Oltre3dNative.STipoDoc.
        /// </summary>
        public enum SuperTipoConstants
        {
            DocumentoVenditaContabile = 3,
            NotaAccreditoSemplice = 4,
            Preventivo = 1,
            // Counter kind (progressivi.prog_doc_tipo) of the jobs' references; no document has it.
            Segnalazione = 0
        }

        /// <summary>
        /// Document kinds whose numbers must not repeat in a year and series (doc_super_tipo).
        /// </summary>
        public enum TipiDocumento
        {
            Preventivo = SuperTipoConstants.Preventivo
        }

        /// <summary>
        /// True when more than one document of this kind, year, number and series is stored, that
        /// is when the number just saved was taken by another document too.
        /// </summary>
        public static bool ExistsDuplicateNumberDoc(WandEfEntities entities, TipiDocumento tipo, int anno, int? numero, string serie)
        {
            short superTipo = (short)tipo;
            return entities.Documenti.Count(d => d.SuperTipo == superTipo && d.Data.Value.Year == anno && d.Numero == numero && d.NumeroSerie == serie) > 1;
        }

        /// <summary>
        /// Completes the amounts of imported lines that came without them: taxable amount from
        /// quantity, price and discount, tax from the VAT rate, total as their sum (rounded to
        /// cents).
        /// </summary>
        public void CalcoliPerImportOxygen()
        {
            foreach (Voce voce in voci)
            {
                if (voce.imponibile == null)
                    voce.imponibile = Math.Round((decimal)(voce.quantita ?? 0) * (voce.prezzo ?? 0) * (100 - (decimal)(voce.scontoPercentuale ?? 0)) / 100, 2);
                if (voce.imposta == null)
                    voce.imposta = Math.Round(voce.imponibile.Value * (voce.aliquotaIva ?? 0) / 100, 2);
                if (voce.totale == null)
                    voce.totale = voce.imponibile + voce.imposta;
            }
        }

        /// <summary>
        /// Rebuilds the document's totals by VAT rate (TotaliIva), by category (TotaliCategoria)
        /// and by category and VAT rate (TotaliCategorieXIva) from its lines that have a VAT code
        /// and, for the category totals, a category.
        /// </summary>
        public void CalcolaTotaliX()
        {
            TotaliIva.Clear();
            TotaliCategoria.Clear();
            TotaliCategorieXIva.Clear();
            foreach (var perIva in voci.Where(v => v.iva_cod != null).GroupBy(v => v.iva_cod.Value))
            {
                TotaliIva.Add(new TotaleIva()
                {
                    DocCod = DocCod,
                    IvaCod = perIva.Key,
                    Aliquota = perIva.First().aliquotaIva,
                    Imponibile = perIva.Sum(v => v.imponibile ?? 0),
                    Imposta = perIva.Sum(v => v.imposta ?? 0)
                });
            }
            foreach (var perCategoria in voci.Where(v => v.cat_cod != null).GroupBy(v => v.cat_cod.Value))
            {
                TotaliCategoria.Add(new TotaleCategoria() { DocCod = DocCod, CatCod = perCategoria.Key });
                foreach (var perIva in perCategoria.Where(v => v.iva_cod != null).GroupBy(v => v.iva_cod.Value))
                {
                    TotaliCategorieXIva.Add(new TotaleCategoriaXIva()
                    {
                        DocCod = DocCod,
                        CatCod = perCategoria.Key,
                        IvaCod = perIva.Key,
                        Aliquota = perIva.First().aliquotaIva,
                        Imponibile = perIva.Sum(v => v.imponibile ?? 0),
                        Imposta = perIva.Sum(v => v.imposta ?? 0),
                        Totale = perIva.Sum(v => v.totale ?? 0)
                    });
                }
            }
        }

        /// <summary>
        /// The number as printed on the document: "Numero/NumeroSerie", or Numero alone when the
        /// series is blank. It is the number written into the e-invoice.
        /// </summary>
        public string NumeroCompleto
        {
            get
            {
                if (String.IsNullOrWhiteSpace(NumeroSerie))
                    return String.Format("{0}", Numero);
                return String.Format("{0}/{1}", Numero, NumeroSerie);
            }
        }

        /// <summary>
        /// Customer of an unbound document: the registry entry (clienti) of its first party row.
        /// Null when the document has no party or the party's registry entry is not found.
        /// </summary>
        public IClient parteDocumento
        {
            get
            {
                return partiDocumento.Select(p => p.Cliente).FirstOrDefault();
            }
        }
    }

    public partial class Voce
    {
        /// <summary>
        /// Kinds of estimate lines (voc_tipo), numbered apart from the invoice lines' TipoEnum.
        /// </summary>
        public enum TipiVoce
        {
            Vuota = 100,
            Ricambio,
            RicambioUsato,
            Riparazione,
            Riparazioni,
            Componenti,
            Materiali,
            Accessori,
            Carrozzeria,
            Meccanica,
            ManodoperaCollisione,
            ManodoperaMeccanica,
            ManodoperaMeccanicaVernTrada,
            VerncioiratuanskPlus,
            VernicaturaTempo,
            Supplemento,
            FinituraPercentuale
        }

        /// <summary>
        /// Values of voc_tipo (tipo).
        /// </summary>
        public enum TipoEnum
        {
            Lavorazione,
            SpeseFisse,
            Saldo,
            AccontoSeparato,
            Anticipo,
            MessaInStrada,
            MarcaDaBollo
        }

        /// <summary>
        /// Values of voc_unita_misura (unitaMisura); the e-invoice writes the member name.
        /// </summary>
        public enum UnitaMisuraEnum
        {
            Unità
        }

        /// <summary>
        /// Super-types of the referenced document (doc_super_tipo values).
        /// </summary>
        public enum SuperTipoDocumentoEnum
        {
            DocumentoDiTrasporto = 8
        }

        /// <summary>
        /// Date of the referenced document (doc_cod_rif), e.g. the transport document the item
        /// comes from.
        /// </summary>
        public DateTime? dataDocumentoRef
        {
            get { return documentoRiferimento?.Data; }
        }

        public string NumeroCompletoDocumentoRef
        {
            get { return documentoRiferimento?.NumeroCompleto; }
        }

        public short? superTipoDocumentoRef
        {
            get { return documentoRiferimento?.SuperTipo; }
        }
    }

    public partial class DocumentoOrigine
    {
        /// <summary>
        /// Values of docori_tipo (tipo): the e-invoice block the linked document goes to.
        /// </summary>
        public enum TipoDocumentoOrigine
        {
            OrdineAcquisto,
            Contratto,
            Convenzione,
            DDTRicezione,
            FatturaCollegata
        }
    }
}
