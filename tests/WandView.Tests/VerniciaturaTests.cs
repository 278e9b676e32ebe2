/*
 * Exercises painting cycles against a FakeDatabase. One test builds a cycle with two phases, each
 * with two resource details, adds only the cycle and saves the whole graph in one call, then
 * checks the insert order and the propagated keys. The other seeds phases and one cycle phase,
 * then runs the query that picks the phases still bound to a cycle.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Transactions;
using Model.Tests;
using WandModel;
using Xunit;

namespace WandView.Tests
{
    /// <summary>
    /// Painting cycles of WandModel as CicliVerniciaturaWindow, FasiVerniciaturaWindow and
    /// ConsuntivoWindow's "save as cycle" use them.
    /// </summary>
    public class VerniciaturaTests
    {
        [Fact]
        public void CycleWithTwoPhasesAndResources_IsSavedInOneSaveChanges()
        {
            // The database starts empty, so every row of the graph is an insert.
            using (var db = new FakeDatabase())
            using (new TransactionScope())
            {
                var ctx = new WandEfEntities();
                var ciclo = new CicloVerniciatura { ciclo_verniciatura_descr = "Pastello", collezione_ciclo_verniciatura_id = 1, ciclo_verniciatura_predefinito = false };
                for (int n = 1; n <= 2; n++)
                {
                    // Phases 11 and 12; their details hold 0.5 and 1.0 for resource 1 and 2 for
                    // resource 3.
                    var fase = new FaseCicloVerniciatura { fase_verniciatura_id = 10 + n, fase_ciclo_verniciatura_n = n };
                    fase.DettagliFaseCicloVerniciatura.Add(new DettaglioFaseCicloVerniciatura { risorsa_fase_ciclo_verniciatura_id = 1, dettaglio_fase_ciclo_verniciatura_valore = 0.5m * n });
                    fase.DettagliFaseCicloVerniciatura.Add(new DettaglioFaseCicloVerniciatura { risorsa_fase_ciclo_verniciatura_id = 3, dettaglio_fase_ciclo_verniciatura_valore = 2m });
                    ciclo.FasiCicloVerniciatura.Add(fase);
                }
                // Adding the root is enough, because Entity Framework also adds the phases and
                // details reachable from it.
                ctx.CicliVerniciatura.Add(ciclo);
                // 1 cycle + 2 phases + 4 details = 7 rows written.
                Assert.Equal(7, ctx.SaveChanges());

                // Each command starts with the 14 characters "INSERT [dbo].[", so the text up to
                // the next ']' is the table name. Each parent is inserted before its children, one
                // phase at a time.
                Assert.Equal(new[] { "cicli_verniciatura", "fasi_cicli_verniciatura", "dettagli_fasi_cicli_verniciatura", "dettagli_fasi_cicli_verniciatura",
                    "fasi_cicli_verniciatura", "dettagli_fasi_cicli_verniciatura", "dettagli_fasi_cicli_verniciatura" },
                    db.Commands.Select(c => c.Substring(14, c.IndexOf(']', 14) - 14)));
                // The generated keys reach the rows below: each phase points at the cycle, each detail at its phase.
                Assert.All(ciclo.FasiCicloVerniciatura, f => Assert.Equal(ciclo.ciclo_verniciatura_id, f.ciclo_verniciatura_id));
                Assert.All(ciclo.FasiCicloVerniciatura.SelectMany(f => f.DettagliFaseCicloVerniciatura), d => Assert.Equal(d.FaseCicloVerniciatura.fase_ciclo_verniciatura_id, d.fase_ciclo_verniciatura_id));
                // Commands[5] is the sixth insert, the first detail of the second phase.
                Assert.Contains("@0=5, @1=1, @2=1", db.Commands[5]);
            }
        }

        [Fact]
        public void PhaseInUse_ShowsItsCycles_WhichFasiVerniciaturaWindowRefusesToDelete()
        {
            using (new FakeDatabase()
                .Row("fasi_verniciatura", new { fase_verniciatura_id = 11, fase_verniciatura_descr = "Fondo" })
                .Row("fasi_verniciatura", new { fase_verniciatura_id = 12, fase_verniciatura_descr = "Lucidatura" })
                .Row("fasi_cicli_verniciatura", new { fase_ciclo_verniciatura_id = 1, ciclo_verniciatura_id = 7, fase_verniciatura_id = 11, fase_ciclo_verniciatura_n = 1 }))
            {
                // No TransactionScope is opened here, because this test only reads.
                var ctx = new WandEfEntities();
                ctx.FasiVerniciatura.Load();
                // Loading the cycle phases fills each phase's fasi_cicli_verniciatura collection.
                // Phase 12 has none, so only Fondo qualifies.
                ctx.FasiCicliVerniciatura.Load();
                // The window's test: a phase with a cycle phase bound to a cycle cannot be deleted.
                Assert.Equal(new[] { "Fondo" }, ctx.FasiVerniciatura.Local.Where(f => f.fasi_cicli_verniciatura.Any(c => c.ciclo_verniciatura_id != null)).Select(f => f.fase_verniciatura_descr));
            }
        }
    }
}
