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
            Segnalazione = 0,
            // Counter (progressivi.prog_doc_tipo) of the protocol numbers of the purchase invoices
            // booked in the journal.
            ProtocolloFatturaPassiva = 10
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
