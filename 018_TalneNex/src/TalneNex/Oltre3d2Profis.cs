/*
 * Selects documents by optional number range, date range and CauCod, keeps only super-types 2, 3
 * and 4, and eager-loads them with their VAT and category totals, payment and the customer behind
 * each one's vehicle into a new context. That context is handed to a new ImportGescom3, whose
 * ContenutoDistinta carries the date range.
 */
using TalneNex.Properties;
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using WandModel;
using LinqKit;
using System.Data.Entity;
using VatAlgorithms;

namespace TalneNex
{
    public class Oltre3d2Profis
    {
        public static ImportGescom3 ExportDocuments(int? DocumentNumberFrom, int? DocumentNumberTo, DateTime? DateFrom, DateTime? DateTo, int? CauCod)
        {
            WandEfEntities Context = new WandEfEntities();

            // Each non-null bound adds one AND condition, so an omitted bound leaves that side of
            // the range open.
            ExpressionStarter<Documento> cp_where = PredicateBuilder.New<Documento>();

            // Kept apart from cp_where and applied as a second Where, so a document must have one
            // of these super-types and also pass every filter.
            var cp_select = PredicateBuilder.New<Documento>();
            cp_select = cp_select.Or(d => d.SuperTipo == 3);
            cp_select = cp_select.Or(d => d.SuperTipo == 2 /* Fattura accompagnatoria */);
            cp_select = cp_select.Or(d => d.SuperTipo == 4 /* DDT */);

            if (DocumentNumberFrom != null)
                cp_where = cp_where.And(d => d.Numero >= DocumentNumberFrom);
            if (DocumentNumberTo != null)
                cp_where = cp_where.And(d => d.Numero <= DocumentNumberTo);
            if (DateFrom != null)
                cp_where = cp_where.And(d => d.Data >= DateFrom);
            if (DateTo != null)
                cp_where = cp_where.And(d => d.Data <= DateTo);

            // Selezione Causale di magazzino
            if (CauCod != null)
                cp_where = cp_where.And(d => d.CauCod == CauCod);

            // Leggo tutti i documenti presenti nei parametri di ricerca
            Context.Documenti.Include(d => d.TotaliIva.Select(ti => ti.Iva)).Include(d => d.TotaliCategoria.Select(tc => tc.Categoria)).Include(d => d.Pagamento).Include(d => d.Pratica.Veicolo.Cliente).Where(cp_where).Where(cp_select).Load();

            var Import = new ImportGescom3(Context, null);
            // Both DateFrom and DateTo must be supplied: casting a null DateTime? throws
            // InvalidOperationException, and here that happens after the query has already run.
            Import.ContenutoDistinta = new ImportGescom3ContenutoDistinta((DateTime)DateFrom, (DateTime)DateTo);
            return Import;
        }
    }
}
