/*
 * Drives the final statement (consuntivo) of a fresh job through its public calls and checks what
 * the engine keeps. Each test builds a SuperPratica under a random code and takes a new statement
 * from its first sub-file. It then changes the statement's lines and reads the result twice: from
 * that wrapper, and from a fresh one that Consuntivo pulls back out of the job. This way order and
 * totals are checked as the engine stores them, and one test also saves the job and reopens it
 * from the folder set by the static constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DRAROTEC.Oltre3D.ManSPratica;
using Xunit;

namespace WandView.Tests
{
    /// <summary>
    /// 026's document classes over the native engine stand-in, used as the shop program does: it
    /// opens a job file, takes the final statement of its first sub-file and hands it to the window.
    /// </summary>
    public class DocumentiTests
    {
        /// <summary>
        /// Runs before the first test of the class, so the folder variable is set before any
        /// SuperPratica reads it; DocumentoRicambiTests sets the same folder.
        /// </summary>
        static DocumentiTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "WandView.Tests.Pratiche");
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("OLTRE3D_PRATICHE_DIR", dir);
        }

        private static IConsuntivo NuovoConsuntivo(out SuperPratica pratica)
        {
            // A new Guid per call keeps each test's job file apart in the shared folder.
            pratica = new SuperPratica(Guid.NewGuid().ToString("N"));
            IConsuntivo consuntivo = pratica.GetListSubPra()[0].CreateNewConsuntivo();
            // A new statement must start with no lines, so the indexes used by the tests start at
            // 0.
            Assert.Empty(consuntivo.Voci);
            return consuntivo;
        }

        private static IConsuntivo Consuntivo(SuperPratica pratica)
        {
            // Single throws unless the first sub-file holds exactly one statement, so this never
            // picks among several.
            return (IConsuntivo)pratica.GetListSubPra()[0].GetDocCli().Single(d => d is IConsuntivo);
        }

        [Fact]
        public void AddFasiVerniciatura_OneLinePerResourceGrouped_MoveGroupDownAndUp()
        {
            IConsuntivo consuntivo = NuovoConsuntivo(out SuperPratica pratica);
            List<IPaintingPhaseResource> risorse = new List<IPaintingPhaseResource>
            {
                new PaintingPhaseResource(1, "Manodopera", 30m, 2), new PaintingPhaseResource(2, "RFU", 4m, 4),
                new PaintingPhaseResource(3, "Energia", 2m, 4), new PaintingPhaseResource(4, "Gas", 1m, 4),
                new PaintingPhaseResource(5, "Consumi vari", 0.5m, 4)
            };
            consuntivo.AddFasiVerniciatura(new List<IPaintingPhase> { new PaintingPhase(7, "Fondo"), new PaintingPhase(8, "Smalto") }, risorse);

            Assert.Equal(new[] { "Fondo", "Smalto" }, consuntivo.Voci.Select(v => v.Descrizione));
            Assert.Equal(new[] { 1, 2 }, consuntivo.Voci.Select(v => v.FaseCicloVerniciaturaN));
            VoceGroupFaseVerniciatura fondo = (VoceGroupFaseVerniciatura)consuntivo.Voci[0];
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, new[] { fondo.Manodopera, fondo.RFU, fondo.Energia, fondo.Gas, fondo.ConsumiVari }.Select(v => v.RisorsaFaseCicloVerniciaturaId));
            Assert.Equal(30m, fondo.ManodoperaPrezzo);
            // Per phase the five prices add up to 37.5 (30 + 4 + 2 + 1 + 0.5), and two phases give
            // 75.
            Assert.Equal(2 * 37.5m, consuntivo.TotImponibile);

            Assert.Equal(1, consuntivo.MoveItemDown(0));
            Assert.Equal(new[] { "Smalto", "Fondo" }, consuntivo.Voci.Select(v => v.Descrizione));
            // The phase numbers follow position: after the swap Smalto is phase 1 and Fondo phase
            // 2.
            Assert.Equal(new[] { 1, 2 }, consuntivo.Voci.Select(v => v.FaseCicloVerniciaturaN));
            // The engine holds the new order: a new wrapper reads it back.
            Assert.Equal(new[] { "Smalto", "Fondo" }, Consuntivo(pratica).Voci.Select(v => v.Descrizione));

            // Moving index 1 up returns its new index 0, and a fresh wrapper shows the engine's
            // order again.
            Assert.Equal(0, consuntivo.MoveItemUp(1));
            Assert.Equal(new[] { "Fondo", "Smalto" }, Consuntivo(pratica).Voci.Select(v => v.Descrizione));

            // RFU and consumables show their amount: a new quantity changes it, announced under the column's name.
            List<string> annunci = new List<string>();
            fondo.PropertyChanged += (s, e) => annunci.Add(e.PropertyName);
            fondo.RfuQuantita = 2m;
            fondo.ConsumiVariQuantita = 2m;
            // The amount is unit price times quantity: RFU 4 × 2 = 8, consumables 0.5 × 2 = 1.
            Assert.Equal(new[] { 8m, 1m }, new[] { fondo.RfuPrezzo, fondo.ConsumiVariPrezzo });
            Assert.Contains("RfuPrezzo", annunci);
            Assert.Contains("ConsumiVariPrezzo", annunci);
        }

        [Fact]
        public void FinalStatement_LinesChangeTotalsByVatAndCategory_SavedThroughSuperPratica()
        {
            IConsuntivo consuntivo = NuovoConsuntivo(out SuperPratica pratica);
            VoceDoc ricambio = new VoceDoc(consuntivo);
            VoceDoc manodopera = new VoceDoc(consuntivo);
            VoceDoc materiale = new VoceDoc(consuntivo);
            foreach (VoceDoc voce in new[] { ricambio, manodopera, materiale })
                Assert.True(consuntivo.AddVoce(voce));
            // Ricambio and manodopera keep the default VAT code, read back as Iva 22%; materiale
            // takes code 2, read back as Iva 10%.
            ricambio.Descrizione = "Paraurti"; ricambio.Prezzo = 100m; ricambio.CatCod = 1;
            manodopera.Descrizione = "Ore"; manodopera.Prezzo = 25m; manodopera.Quantita = 2m; manodopera.CatCod = 2;
            materiale.Descrizione = "Stucco"; materiale.Prezzo = 10m; materiale.IvaCod = 2; materiale.CatCod = 1;
            consuntivo.Calcola();

            // 22% of 100 + 2 × 25 = 150 is 33, and 10% of 10 is 1.
            Assert.Equal(new[] { "Iva 22%:150:33", "Iva 10%:10:1" }, consuntivo.TotaliIva.Select(t => $"{t.Descrizione}:{t.Imponibile:0.##}:{t.Imposta:0.##}"));
            // Category 1 adds the part and the filler, 110 taxed 22 + 1 = 23; category 2 is the
            // labour, 50 taxed 11.
            Assert.Equal(new[] { "Categoria 1:110:23", "Categoria 2:50:11" }, consuntivo.TotaliCategoria.Select(t => $"{t.Descrizione}:{t.Imponibile:0.##}:{t.Imposta:0.##}"));
            Assert.Equal(194m, consuntivo.TotGenerale);

            // Removing a plain (non painting) line takes it out of the engine's totals too.
            Assert.True(consuntivo.RemoveVoce(materiale));
            Assert.Equal(new[] { "Iva 22%:150:33" }, consuntivo.TotaliIva.Select(t => $"{t.Descrizione}:{t.Imponibile:0.##}:{t.Imposta:0.##}"));
            // Without the filler: 150 + 33 = 183.
            Assert.Equal(183m, consuntivo.TotGenerale);

            // Puts "Ore" above "Paraurti" before saving, so the reopened job shows whether the
            // order was saved.
            Assert.Equal(0, consuntivo.MoveItemUp(1));
            consuntivo.OwnCliNomeL = "Rossi";
            pratica.Save();

            // A new SuperPratica on the same code reads the saved file, not the first wrapper's
            // state.
            IConsuntivo salvato = Consuntivo(new SuperPratica(consuntivo.GetOwnPraCod()));
            Assert.Equal(new[] { "Ore", "Paraurti" }, salvato.Voci.Select(v => v.Descrizione));
            // Category totals come in the order the lines first use them, so category 2 now leads;
            // category 1 keeps only the part, 100.
            Assert.Equal(new[] { "Categoria 2:50", "Categoria 1:100" }, salvato.TotaliCategoria.Select(t => $"{t.Descrizione}:{t.Imponibile:0.##}"));
            Assert.Equal(183m, salvato.TotGenerale);
            Assert.Equal("Rossi", salvato.GetOwnCliNomeL());
        }
    }
}
