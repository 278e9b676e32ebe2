/*
 * Selects documents from the WandEf database by optional number, date and causale bounds,
 * restricted to the Fattura, Ricevuta and Ordinario super types, and writes them as an
 * ImportGescom3 XML file. Count and Load build the same filter, so the count the window shows
 * before exporting covers the same documents that Export writes. Load runs the query with its
 * related entities into a fresh context and hands that context, with the worker, to ImportGescom3.
 * Export serializes the result and only then records DocumentCount; if cancellation was requested
 * after the query, no file is written.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Xml.Serialization;
using WandModel;
using System.IO;
using LinqKit;
using System.ComponentModel;

namespace TalneNex
{
    public class TalneNexExporter
    {
        /// <summary>
        /// May be null; Load checks it before looking at CancellationPending.
        /// </summary>
        BackgroundWorker Worker;
        /// <summary>
        /// Keeps its default of zero unless Export reaches the end after writing the file.
        /// </summary>
        public int DocumentCount;

        public TalneNexExporter(BackgroundWorker Worker)
        {
            this.Worker = Worker;
        }

        /// <param name="DocumentNumberFrom">Inclusive</param>
        /// <param name="DocumentNumberTo">Inclusive</param>
        /// <param name="DateFrom">Inclusive</param>
        /// <param name="DateTo">Inclusive</param>
        public void Export(
            int? DocumentNumberFrom,
            int? DocumentNumberTo,
            DateTime? DateFrom,
            DateTime? DateTo,
            int? CauCod,
            string OutputFileName
        )
        {
            XmlSerializer ser = new XmlSerializer(typeof(ImportGescom3));
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Registering an empty prefix with an empty namespace stops XmlSerializer from adding
            // the xsi and xsd declarations to the root element.
            ns.Add("", "");
            ImportGescom3 importGescom3 = Load(DocumentNumberFrom, DocumentNumberTo, DateFrom, DateTo, CauCod);
            // A null result means a cancel was requested, so no output file is created or
            // overwritten.
            if (importGescom3 == null)
                return;
            // StreamWriter(path) replaces any existing file at that path.
            TextWriter writer = new StreamWriter(OutputFileName);
            ser.Serialize(writer, importGescom3, ns);
            writer.Close();
            this.DocumentCount = importGescom3.DocumentCount;
        }

        public static int Count(
            int? DocumentNumberFrom,
            int? DocumentNumberTo,
            DateTime? DateFrom,
            DateTime? DateTo,
            int? CauCod
        )
        {
            WandEfEntities context = new WandEfEntities();
            // documentiPredicate ANDs the optional bounds, superTipoPredicate ORs the three super
            // types, and the two Where calls join them with AND.
            var documentiPredicate = PredicateBuilder.New<Documento>();
            var superTipoPredicate = PredicateBuilder.New<Documento>();
            superTipoPredicate = superTipoPredicate.Or(d => d.SuperTipo == (int)Oltre3dNative.STipoDoc.Fattura);
            superTipoPredicate = superTipoPredicate.Or(d => d.SuperTipo == (int)Oltre3dNative.STipoDoc.Ricevuta);
            superTipoPredicate = superTipoPredicate.Or(d => d.SuperTipo == (int)Oltre3dNative.STipoDoc.Ordinario);
            // A null parameter adds no condition; both ends are inclusive, so the window defaults
            // 0 and 999999 keep documents numbered 0 through 999999.
            if (DocumentNumberFrom != null)
                documentiPredicate = documentiPredicate.And(d => d.Numero >= DocumentNumberFrom);
            if (DocumentNumberTo != null)
                documentiPredicate = documentiPredicate.And(d => d.Numero <= DocumentNumberTo);
            if (DateFrom != null)
                documentiPredicate = documentiPredicate.And(d => d.Data >= DateFrom);
            if (DateTo != null)
                documentiPredicate = documentiPredicate.And(d => d.Data <= DateTo);
            if (CauCod != null)
                documentiPredicate = documentiPredicate.And(d => d.CauCod == CauCod);
            // Only the count is sent to the database; no related entities are loaded here.
            return context.Documenti.
                Where(documentiPredicate).
                Where(superTipoPredicate).
                Count();
        }

        private ImportGescom3 Load(
            int? DocumentNumberFrom,
            int? DocumentNumberTo,
            DateTime? DateFrom,
            DateTime? DateTo,
            int? CauCod
        )
        {
            WandEfEntities context = new WandEfEntities();
            var documentiPredicate = PredicateBuilder.New<Documento>();
            var superTipoPredicate = PredicateBuilder.New<Documento>();
            superTipoPredicate = superTipoPredicate.Or(d => d.SuperTipo == (int)Oltre3dNative.STipoDoc.Fattura);
            superTipoPredicate = superTipoPredicate.Or(d => d.SuperTipo == (int)Oltre3dNative.STipoDoc.Ricevuta);
            superTipoPredicate = superTipoPredicate.Or(d => d.SuperTipo == (int)Oltre3dNative.STipoDoc.Ordinario);
            if (DocumentNumberFrom != null)
                documentiPredicate = documentiPredicate.And(d => d.Numero >= DocumentNumberFrom);
            if (DocumentNumberTo != null)
                documentiPredicate = documentiPredicate.And(d => d.Numero <= DocumentNumberTo);
            if (DateFrom != null)
                documentiPredicate = documentiPredicate.And(d => d.Data >= DateFrom);
            if (DateTo != null)
                documentiPredicate = documentiPredicate.And(d => d.Data <= DateTo);
            if (CauCod != null)
                documentiPredicate = documentiPredicate.And(d => d.CauCod == CauCod);
            // Load() runs the query and fills the context with the documents and their IVA totals,
            // categories, payment and pratica, veicolo and cliente, so ImportGescom3 can read them
            // through the context it receives.
            context.Documenti.
                Include(d => d.TotaliIva.Select(ti => ti.Iva)).
                Include(d => d.TotaliCategoria.Select(tc => tc.Categoria)).
                Include(d => d.Pagamento).
                Include(d => d.Pratica.Veicolo.Cliente).
                Where(documentiPredicate).
                Where(superTipoPredicate).
                OrderBy(d => d.Data).
                ThenBy(d => d.Numero).
                Load();
            // Cancellation is checked only once, after the query has finished.
            if ((Worker != null) && (Worker.CancellationPending == true))
                return null;
            ImportGescom3 importGescom3 = new ImportGescom3(context, Worker);
            // DateFrom.Value and DateTo.Value throw InvalidOperationException when a date is null,
            // so this path needs both dates even though the filter itself allows them to be
            // missing.
            importGescom3.ContenutoDistinta = new ImportGescom3ContenutoDistinta(DateFrom.Value, DateTo.Value);
            return importGescom3;
        }
    }
}
