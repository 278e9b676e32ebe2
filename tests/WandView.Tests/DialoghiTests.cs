/*
 * Drives the code behind 034's windows without showing them. Windows are created uninitialized
 * with FormatterServices, their fields are set by hand, and their private click handlers are
 * invoked by reflection. One test answers the checklist dialog through a static ShowingDialog
 * hook, and one uses a FakeDatabase that refuses changes, inside a TransactionScope. The other two
 * work on the model objects alone. The static constructor points OLTRE3D_PRATICHE_DIR at a
 * temporary folder before the first test of the class runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Transactions;
using DRAROTEC.Oltre3D.ManSPratica;
using Model.Tests;
using WandModel;
using Xunit;

namespace WandView.Tests
{
    /// <summary>
    /// What the user enters in 034's dialogs reaches what the windows keep: the repair checklist,
    /// a cycle phase's resource quantities, the totals after a line edit.
    /// </summary>
    public class DialoghiTests
    {
        /// <summary>
        /// CreateDirectory does nothing if the folder exists, so later runs reuse it; the variable
        /// is process-wide and holds for every test here.
        /// </summary>
        static DialoghiTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "WandView.Tests.Pratiche");
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("OLTRE3D_PRATICHE_DIR", dir);
        }

        private static IConsuntivo NuovoConsuntivo()
        {
            // A new GUID gives each test its own case, and the statement is created from its first
            // sub-case.
            IConsuntivo consuntivo = new DRAROTEC.Oltre3D.ManSPratica.SuperPratica(Guid.NewGuid().ToString("N")).GetListSubPra()[0].CreateNewConsuntivo();
            // As ConsuntivoWindow binds it: lines first, then the totals.
            Assert.Empty(consuntivo.Voci);
            return consuntivo;
        }

        [Fact]
        public void RepairChecklist_TicksOfPointsAfterOk_ReachTheStatement()
        {
            IConsuntivo consuntivo = NuovoConsuntivo();
            // ConsuntivoWindow's "Riparazione": PraticaRepair's Points is filled from the statement, the
            // user ticks boxes 2 and 6 (Points[2], Points[6]) and OK; the window's XAML is not loaded here.
            var finestra = (ConsuntivoWindow)FormatterServices.GetUninitializedObject(typeof(ConsuntivoWindow));
            finestra.consuntivo = consuntivo;
            // The delegate stored in this static field receives the dialog object; it ticks
            // Points[2] and Points[6] and sets DialogResult to true, as the user's OK would.
            FieldInfo showingDialog = typeof(PraticaRepair).BaseType.GetField("ShowingDialog");
            showingDialog.SetValue(null, new Func<object, bool?>(w =>
            {
                RepairPoints punti = (RepairPoints)w.GetType().GetField("Points").GetValue(w);
                punti.Points[2].Checked = true;
                punti.Points[6].Checked = true;
                w.GetType().GetProperty("DialogResult").SetValue(w, true);
                return true;
            }));
            try
            {
                typeof(ConsuntivoWindow).GetMethod("RepairButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finestra, new object[] { null, null });
            }
            finally
            {
                // Clearing the hook in finally keeps it from reaching later tests, even when the
                // click throws.
                showingDialog.SetValue(null, null);
            }

            Assert.Equal("Cofano posteriore, Tetto", consuntivo.GetOwnPraRepair());
            // Boxes at indices 2 and 6 come back as repair ids 3 and 7, so ids are one above the
            // indices; only those two are checked.
            Assert.Equal(new[] { 3, 7 }, consuntivo.GetOwnRepairCollection().Select(r => r.RepairId).Where(id => consuntivo.GetOwnRepairChecked(id)));
        }

        [Fact]
        public void SaveRefusedByTheDatabase_ShowsTheError_ReportsNoSuccess()
        {
            // RifiutaModifiche makes the fake database refuse writes; painting phase 11 is the row
            // that the second half deletes.
            using (var db = new FakeDatabase { RifiutaModifiche = true }.Row("fasi_verniciatura", new { fase_verniciatura_id = 11, fase_verniciatura_descr = "Fondo" }))
            using (new TransactionScope())
            {
                // Shown keeps every text shown so far, so counting first lets the test look only
                // at the messages from this click.
                int prima = System.Windows.MessageBox.Shown.Count;
                // "Salva come ciclo", answered Yes.
                var consuntivoWindow = (ConsuntivoWindow)FormatterServices.GetUninitializedObject(typeof(ConsuntivoWindow));
                consuntivoWindow.consuntivo = NuovoConsuntivo();
                typeof(ConsuntivoWindow).GetMethod("SaveAsCicloButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(consuntivoWindow, new object[] { null, null });
                List<string> mostrati = System.Windows.MessageBox.Shown.Skip(prima).ToList();
                Assert.DoesNotContain("Salvataggio terminato", mostrati);
                // The shown text begins with the Entity Framework update-failure message, so the
                // handler shows the exception's message rather than the success text.
                Assert.Contains(mostrati, m => m.StartsWith("An error occurred while updating the entries"));

                // The painting phases' OK after deleting a phase that the database keeps.
                var ctx = new WandEfEntities();
                // Load fills Local with the one seeded row, so Single finds it, and Remove marks
                // it deleted in this context.
                ctx.FasiVerniciatura.Load();
                ctx.FasiVerniciatura.Remove(ctx.FasiVerniciatura.Local.Single());
                var fasiWindow = (FasiVerniciaturaWindow)FormatterServices.GetUninitializedObject(typeof(FasiVerniciaturaWindow));
                // The window's private context is replaced with this one, so OkButtonClick saves
                // the pending delete.
                typeof(FasiVerniciaturaWindow).GetField("zenbeRenEntitiesCicliVerniciatura", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fasiWindow, ctx);
                typeof(FasiVerniciaturaWindow).GetMethod("OkButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fasiWindow, new object[] { null, null });
                // DialogResult must not become true when the save is refused, even though the
                // DELETE command still reached the fake database.
                Assert.NotEqual(true, typeof(FasiVerniciaturaWindow).GetProperty("DialogResult").GetValue(fasiWindow));
                Assert.Contains(db.Commands, c => c.StartsWith("DELETE [dbo].[fasi_verniciatura]"));
            }
        }

        [Fact]
        public void CyclePhase_ResourceQuantities_AreTheDetailsSaveAsCycleStores()
        {
            // A phase as "Salva come ciclo" stores it: one detail per resource, ids 1 to 5.
            var fase = new FaseCicloVerniciatura();
            foreach (var risorsa in new[] { 1, 2, 3, 4, 5 })
                fase.DettagliFaseCicloVerniciatura.Add(new DettaglioFaseCicloVerniciatura { risorsa_fase_ciclo_verniciatura_id = risorsa, dettaglio_fase_ciclo_verniciatura_valore = risorsa / 2m });
            // Resource ids 1 to 5 map in order to Manodopera, Rfu, Energia, Gas and ConsumiVari;
            // each value is id/2, so id 4 gives Gas 2.
            Assert.Equal(new[] { 0.5m, 1m, 1.5m, 2m, 2.5m }, new[] { fase.Manodopera, fase.Rfu, fase.Energia, fase.Gas, fase.ConsumiVari });

            fase.Gas = 0.75m;
            // Setting Gas writes into the existing detail with id 4 instead of adding a new one.
            Assert.Equal(0.75m, fase.DettagliFaseCicloVerniciatura.Single(d => d.risorsa_fase_ciclo_verniciatura_id == 4).dettaglio_fase_ciclo_verniciatura_valore);

            // A phase added in the window has no details: entering a quantity adds its detail.
            var nuova = new FaseCicloVerniciatura();
            nuova.Energia = 3m;
            // Energia is resource 3, so a phase with no details gains the single detail 3 with
            // value 3.
            Assert.Equal("3:3", string.Join(",", nuova.DettagliFaseCicloVerniciatura.Select(d => d.risorsa_fase_ciclo_verniciatura_id + ":" + d.dettaglio_fase_ciclo_verniciatura_valore)));
        }

        [Fact]
        public void LinePriceEdit_TotalsChange_NewVatRowShowsTheNewFigure()
        {
            IConsuntivo consuntivo = NuovoConsuntivo();
            VoceDoc voce = new VoceDoc(consuntivo);
            // The first price of 100 creates the VAT row that riga captures below.
            Assert.True(consuntivo.AddVoce(voce));
            voce.Prezzo = 100m;
            // The rows and boxes the window binds.
            ITotaleIva riga = consuntivo.TotaliIva.Single();
            var cambiati = new List<string>();
            ((INotifyPropertyChanged)consuntivo).PropertyChanged += (s, e) => cambiati.Add(e.PropertyName);

            voce.Prezzo = 200m;

            Assert.Contains("TotGenerale", cambiati);
            // 200 plus 22% VAT is 244; the VAT row is replaced, not updated, so it is a new object
            // showing 200 taxable and 44 tax.
            Assert.Equal(244m, consuntivo.TotGenerale);
            Assert.NotSame(riga, consuntivo.TotaliIva.Single());
            Assert.Equal("Iva 22%:200:44", consuntivo.TotaliIva.Select(t => $"{t.Descrizione}:{t.Imponibile:0.##}:{t.Imposta:0.##}").Single());
        }
    }
}
