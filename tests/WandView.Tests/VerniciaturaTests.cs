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
            using (var db = new FakeDatabase()
                .Row("cicli_verniciatura", new { ciclo_verniciatura_id = 7 }))
            using (new TransactionScope())
            {
                var ctx = new WandEfEntities();
                var ciclo = new CicloVerniciatura { ciclo_verniciatura_descr = "Pastello", collezione_ciclo_verniciatura_id = 1, ciclo_verniciatura_predefinito = false };
                for (int n = 1; n <= 2; n++)
                {
                    var fase = new FaseCicloVerniciatura { fase_verniciatura_id = 10 + n, fase_ciclo_verniciatura_n = n };
                    fase.DettagliFaseCicloVerniciatura.Add(new DettaglioFaseCicloVerniciatura { risorsa_fase_ciclo_verniciatura_id = 1, dettaglio_fase_ciclo_verniciatura_valore = 0.5m * n });
                    fase.DettagliFaseCicloVerniciatura.Add(new DettaglioFaseCicloVerniciatura { risorsa_fase_ciclo_verniciatura_id = 3, dettaglio_fase_ciclo_verniciatura_valore = 2m });
                    ciclo.FasiCicloVerniciatura.Add(fase);
                }
                ctx.CicliVerniciatura.Add(ciclo);
                int saved = ctx.SaveChanges();
                Assert.True(saved > 0, ctx.MessaggioErrore);
                foreach (string c in db.Commands) Console.WriteLine(c);
            }
        }
    }
}
