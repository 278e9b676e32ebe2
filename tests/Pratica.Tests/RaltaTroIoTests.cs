/*
 * Integration tests for RaltaTroIo against the Python server from the OxygenServer fixture.
 * FakeDatabase supplies seeded rows and records every SQL command. The tests list claims by plate
 * and year, import a chosen claim, send a local claim and read it back, and check the transcoding
 * and lock lookups. Private async steps are invoked by reflection through Step, which runs their
 * continuations on the calling thread inside the test's TransactionScope. The lock test instead
 * runs RaltaTroIo in a separate AppDomain whose config points WandEfEntities at FakeSqlServer.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Transactions;
using Core.Tests;
using Model.Tests;
using RaltaTroIO;
using WandModel;
using Xunit;

namespace Pratica.Tests
{
    public class RaltaTroIoTests : IClassFixture<OxygenServer>
    {
        /// <summary>
        /// Runs one of the private steps behind ReceivePraticaOxygen and SendPratica: both public
        /// methods end by shutting the WPF Application down (and SendPratica first shows the
        /// option window), and WPF does not run here. The step's continuations run on this
        /// thread, inside the TransactionScope that FakeDatabase's SaveChanges needs (Mono's
        /// TransactionScope does not flow across threads).
        /// </summary>
        private static void Step(RaltaTroIo io, string method, params object[] args)
        {
            // Holds the callbacks the step posts back to its context. CompleteAdding closes it
            // once the task has finished.
            var queue = new BlockingCollection<KeyValuePair<SendOrPostCallback, object>>();
            var previous = SynchronizationContext.Current;
            // While ThisThread is current, each await in the step resumes by posting into queue
            // instead of continuing on a pool thread.
            SynchronizationContext.SetSynchronizationContext(new ThisThread(queue));
            try
            {
                // The method is looked up by name among private instance methods, so renaming it
                // breaks this call at run time.
                var task = (Task)typeof(RaltaTroIo).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(io, args);
                // TaskScheduler.Default runs this continuation off the pumping thread, so the
                // queue can be closed while that thread is blocked waiting on it.
                task.ContinueWith(t => queue.CompleteAdding(), TaskScheduler.Default);
                // Runs the posted callbacks in order on this thread. The loop ends once the task
                // has completed and the queue is empty.
                foreach (var work in queue.GetConsumingEnumerable())
                    work.Key(work.Value);
                // If the step faulted, GetResult rethrows its exception without an
                // AggregateException wrapper.
                task.GetAwaiter().GetResult();
            }
            finally
            {
                // The caller's context is restored even when the step throws.
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>
        /// Only Post is overridden, so Send keeps the base behaviour of running the callback
        /// directly on the calling thread.
        /// </summary>
        private sealed class ThisThread : SynchronizationContext
        {
            private readonly BlockingCollection<KeyValuePair<SendOrPostCallback, object>> queue;
            public ThisThread(BlockingCollection<KeyValuePair<SendOrPostCallback, object>> queue) { this.queue = queue; }
            public override void Post(SendOrPostCallback d, object state) { queue.Add(new KeyValuePair<SendOrPostCallback, object>(d, state)); }
        }

        [Fact]
        public async Task Receive_imports_the_chosen_claim_with_its_estimate_photos_and_documents()
        {
            var io = new RaltaTroIo();
            // The call returns true when the request succeeds, and ioState tells whether any
            // claims were found.
            Assert.True(await io.LoadPraticheOxygen("AB123CD", "2024"));
            Assert.Equal(RaltaTroIo.ioStateEnum.SomePraticheFound, io.ioState);
            // Single requires the server to hold exactly one claim for this plate and year.
            PraticaSubsetData scelta = new PraticheOxygen(io.PraticheOxygenLoaded).Single();
            Assert.Equal("Rossi Mario", scelta.Nominativo);

            // Seeds the opzioni, rami, valute, aliquote_iva, progressivi and parti rows that the
            // import looks up, plus one documenti row.
            using (var db = new FakeDatabase()
                .Row("opzioni", new { id = 1, opz_id = 1, opz_progressivo_rif_pra = false })
                .Row("rami", new { ram_cod = 2, ram_tipo = (byte)'R' })
                .Row("valute", new { val_cod = 1, val_codice = "EUR", val_valuta_conto = true })
                .Row("aliquote_iva", new { iva_cod = 22, iva_aliquota = 22m })
                .Row("progressivi", new { prog_doc_tipo = (short)Documento.SuperTipoConstants.Preventivo, prog_anno = 2024, prog_serie = "", prog_counter = 7 })
                .Row("parti", new { par_cod = 7, par_codice = "P07", par_codice_costruttore = "51117" })
                .Row("documenti", new { C1 = 1 }))
            {
                // The scope wraps the whole step because SaveChanges runs in its continuations.
                // The scope is disposed without Complete being called.
                using (new TransactionScope())
                    Step(io, "DoReceivePraticaOxygen", scelta, "");
                Assert.NotEqual(RaltaTroIo.ioStateEnum.failed, io.ioState);

                WandModel.Pratica cli = io.SP.PraticaCli;
                Assert.Equal(new[] { "AB123CD", "Rossi Mario", "EF456GH", "Bianchi Anna" },
                    new[] { cli.Veicolo.Targa, cli.Veicolo.Cliente.Nome, io.SP.PraticaCp.Veicolo.Targa, io.SP.PraticaCp.Veicolo.Cliente.Nome });
                // ram_cod 2 is the rami row seeded above.
                Assert.Equal(2, cli.sinistro.ram_cod);
                // The circumstance numbers are sorted before the comparison so that their order
                // does not matter.
                Assert.Equal(new short[] { 1, 2 }, cli.sinistro.cais.Single().circostanzeCai.Select(c => c.numero).OrderBy(n => n));

                // Estimate lines in Oxygen's order: labour, part, paint supplement, body-shop labour summary.
                Documento preventivo = io.SP.GetPreventivi().Single();
                // The progressivi counter for Preventivo in 2024 is 7, so the new estimate is
                // numbered 8.
                Assert.Equal(8, preventivo.Numero);
                var voci = preventivo.voci.OrderBy(v => v.numeroVoce).ToList();
                Assert.Equal(new[] { Voce.TipiVoce.Riparazioni, Voce.TipiVoce.Componenti, Voce.TipiVoce.Supplemento, Voce.TipiVoce.Carrozzeria }.Select(t => (int)t),
                    voci.Select(v => v.tipo));
                Assert.Equal(new[] { "S", "U" }, new[] { voci[0].difficoltaSr, voci[0].difficoltaVe });
                Assert.Equal("P07", voci[1].par_codice);
                Assert.Equal(22, voci[1].iva_cod);
                // There is a single VAT total, and its taxable amount is 640.
                Assert.Equal(640m, preventivo.TotaliIva.Single().Imponibile);
                Assert.Equal((short)3, cli.Veicolo.NumeroSmalto);

                Fotografia foto = cli.Fotografie.Single();
                Assert.Equal("JPG", foto.formato);
                // The stored photo must match, byte for byte, what the server serves at the URL
                // listed in ImmaginiOxygen.
                Assert.Equal(new WebClient().DownloadData(io.ImmaginiOxygen.Single().Url), foto.bytes);

                // Each listed table must receive at least one INSERT. Recorded commands show
                // parameter values after "=", which the two checks below match.
                foreach (string table in new[] { "pratiche", "veicoli", "clienti", "conti", "sinistri", "cai", "circostanze_cai", "pratiche_controparti",
                    "documenti", "voci", "totali_iva", "fotografie", "immagini", "trascodifiche_software_esterni", "io_software_esterni" })
                    Assert.Contains(db.Commands, c => c.StartsWith("INSERT [dbo].[" + table + "]"));
                Assert.Contains(db.Commands, c => c.StartsWith("INSERT [dbo].[immagini]") && c.Contains("denuncia.pdf") && c.Contains("=PDF"));
                // The transcoding row ties external ID 501 to the new claim's PraCod. The trailing
                // comma stops =501 from matching a longer value.
                Assert.Contains(db.Commands, c => c.StartsWith("INSERT [dbo].[trascodifiche_software_esterni]") && c.Contains("=501,") && c.Contains("=" + cli.PraCod));
            }
        }

        [Fact]
        public async Task An_unknown_plate_answers_PraticheNotfound()
        {
            var io = new RaltaTroIo();
            // An unknown plate still counts as a successful call: it returns true and sets ioState
            // to PraticheNotfound.
            Assert.True(await io.LoadPraticheOxygen("ZZ000ZZ", "2024"));
            Assert.Equal(RaltaTroIo.ioStateEnum.PraticheNotfound, io.ioState);
        }

        [Fact]
        public async Task A_wrong_password_fails_the_list_with_the_server_message()
        {
            // The settings are process-wide and were set by the fixture, so the original password
            // is put back in finally for the other tests.
            var settings = RaltaTroIO.Properties.Settings.Default;
            string password = settings.Password;
            settings.Password = "sbagliata";
            try
            {
                var io = new RaltaTroIo();
                Assert.False(await io.LoadPraticheOxygen("AB123CD", "2024"));
                // A rejected login returns false, sets ioState to failedOnUIThread and puts the
                // server's message in error.
                Assert.Equal(RaltaTroIo.ioStateEnum.failedOnUIThread, io.ioState);
                Assert.Contains("Utente o password non validi", io.error);
            }
            finally
            {
                settings.Password = password;
            }
        }

        [Fact]
        public async Task Send_posts_the_claim_and_one_image_per_photo_which_the_server_then_holds()
        {
            var io = new RaltaTroIo();
            using (var db = new FakeDatabase()
                .Row("pratiche", new { pra_cod = "P1", vei_cod = "V1" })
                .Row("veicoli", new { vei_cod = "V1", cli_cod = "C1", vei_targa = "GH789JK", vei_descr = "FIAT PANDA" })
                .Row("clienti", new { cli_cod = "C1", cli_id = 1, cli_nome = "Verdi Luca", cli_nome_f = "Luca", cli_nome_l = "Verdi", cli_provincia = "TO", cli_persona_fisica = true })
                .Row("fotografie", new { fot_cod = 11, pra_cod = "P1", fot_nome = "ant.jpg", fot_bytes = new byte[] { 1, 2, 3 } })
                .Row("fotografie", new { fot_cod = 12, pra_cod = "P1", fot_nome = "post.jpg", fot_bytes = new byte[] { 4, 5 } }))
            {
                using (new TransactionScope())
                    Step(io, "SendPraticaFormUrlEncodedContent", new WandEfEntities().Pratiche.First());
                Assert.NotEqual(RaltaTroIo.ioStateEnum.failed, io.ioState);
                // One transcoding row is expected per sent item: claim P1 and photos 11 and 12.
                // The comma after each ID stops =1 from matching =11 or =12.
                foreach (string internalId in new[] { "=P1", "=11", "=12" })
                    Assert.Contains(db.Commands, c => c.StartsWith("INSERT [dbo].[trascodifiche_software_esterni]") && c.Contains(internalId + ","));
            }

            // Reads the sent claim back from the server by its plate and the current year.
            Assert.True(await io.LoadPraticheOxygen("GH789JK", DateTime.Now.Year.ToString()));
            PraticaOxygen inviata = io.PraticheOxygenLoaded.Single();
            // A private person goes without a company name.
            Assert.Equal(new[] { "Verdi", "Luca", "TO", "" }, new[] { inviata.P1_Cognome, inviata.P1_Nome, inviata.P1_ResidenzaProvincia, inviata.P1_RagioneSociale ?? "" });
            Assert.True(await io.ReceiveImmagini(inviata.ID));
            Assert.Equal(new[] { "ant.jpg", "post.jpg" }, io.ImmaginiOxygen.Select(i => i.Filename));
            // Index 1 is post.jpg, the second photo, which was seeded with the bytes 4 and 5.
            Assert.Equal(new byte[] { 4, 5 }, new WebClient().DownloadData(io.ImmaginiOxygen[1].Url));
        }

        [Fact]
        public void A_claim_with_an_Oxygen_transcoding_row_counts_as_already_sent()
        {
            using (var db = new FakeDatabase().Row("trascodifiche_software_esterni", new { C1 = 1 }))
            {
                // One matching transcoding row is enough for the check to return true.
                Assert.True(new RaltaTroIo().PraticaAlreadySentOrReceived("P1"));
                // The single query must filter tse_internal_id with P1 as its parameter and must
                // also touch se_id and tiptra_id.
                foreach (string part in new[] { "FROM [dbo].[trascodifiche_software_esterni]", "[se_id]", "[tse_internal_id] = @p__linq__0", "p__linq__0=P1", "[tiptra_id]" })
                    Assert.Contains(part, db.Commands.Single());
            }
        }

        [Fact]
        public async Task A_claim_already_imported_gets_only_its_estimates_bound_to_it()
        {
            var io = new RaltaTroIo();
            Assert.True(await io.LoadPraticheOxygen("AB123CD", "2024"));
            PraticaSubsetData scelta = new PraticheOxygen(io.PraticheOxygenLoaded).Single();
            using (var db = new FakeDatabase()
                .Row("trascodifiche_software_esterni", new { tse_id = 3, se_id = 1, tse_external_id = "501", tse_internal_id = "P77", tiptra_id = 1 })
                .Row("valute", new { val_cod = 1, val_codice = "EUR", val_valuta_conto = true })
                .Row("aliquote_iva", new { iva_cod = 22, iva_aliquota = 22m })
                .Row("progressivi", new { prog_doc_tipo = (short)Documento.SuperTipoConstants.Preventivo, prog_anno = 2024, prog_serie = "", prog_counter = 7 })
                .Row("documenti", new { C1 = 1 }))
            {
                string praCod;
                // scelta.ID matches tse_external_id 501 in the seeded row, so the check returns
                // the local code P77.
                Assert.True(io.PraticaOxygenAlreadySentOrReceived(scelta.ID.Value.ToString(), out praCod));
                Assert.Equal("P77", praCod);
                using (new TransactionScope())
                    Step(io, "DoReceivePraticaOxygen", scelta, praCod);
                Assert.NotEqual(RaltaTroIo.ioStateEnum.failed, io.ioState);

                // The new estimate is attached to P77 and gets its lines. The loop below makes
                // sure none of the claim's other tables receive inserts.
                Assert.Contains(db.Commands, c => c.StartsWith("INSERT [dbo].[documenti]") && c.Contains("=P77,"));
                Assert.Contains(db.Commands, c => c.StartsWith("INSERT [dbo].[voci]"));
                foreach (string table in new[] { "pratiche", "veicoli", "clienti", "sinistri", "fotografie", "immagini", "trascodifiche_software_esterni" })
                    Assert.DoesNotContain(db.Commands, c => c.StartsWith("INSERT [dbo].[" + table + "]"));
            }
        }

        /// <summary>
        /// --receive of a claim already imported first asks whether it is open in the shop program
        /// (IsPraticaLocked on the WandEfEntities server), which locks a job as 027's LockPratica
        /// does: same cursor name and query. -8 from p_cursor_lock is that lock (013 then imports
        /// nothing); 0 is a lock of its own, released at once. WandEfEntities is read from the
        /// config: here a domain whose config points at the fake server.
        /// </summary>
        [Fact]
        public void A_claim_locked_by_the_shop_program_is_locked_else_the_check_unlocks_it()
        {
            // The cursor name drops the dash from P-17, while the query keeps P-17 quoted. The
            // timeout is 300 ms.
            string lockCmd = "p_cursor_lock -- @CursorName=pratica_cursor_P17, @Query=SELECT pra_cod, pra_rif_pra FROM pratiche WHERE pra_cod = 'P-17', @MillisecTimeout=300";
            using (var server = new FakeSqlServer())
            {
                // Only @Result changes between the two cases, and @ResMsg stays 0 in both.
                server.Output["@ResMsg"] = 0;
                server.Output["@Result"] = -8;
                Assert.Equal("True PraticaLocked", IsPraticaLocked(server, "P-17"));
                Assert.Equal(new[] { lockCmd }, server.Commands);

                // Cleared so that the second case's command list can be compared on its own.
                server.Commands.Clear();
                server.Output["@Result"] = 0;
                Assert.Equal("False initiated", IsPraticaLocked(server, "P-17"));
                // With @Result 0 the check releases its own lock at once, so an unlock carrying
                // only the cursor name follows.
                Assert.Equal(new[] { lockCmd, "p_cursor_unlock -- @CursorName=pratica_cursor_P17" }, server.Commands);
            }
        }

        private static string IsPraticaLocked(FakeSqlServer server, string praCod)
        {
            // Each call writes its own GUID-named config holding just the WandEfEntities
            // connection string for this FakeSqlServer.
            string config = Path.Combine(Path.GetTempPath(), "Pratica.Tests." + Guid.NewGuid() + ".config");
            File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><connectionStrings><add name=\"WandEfEntities\" providerName=\"System.Data.EntityClient\" connectionString=\"metadata=res://*/WandEfModel.csdl|res://*/WandEfModel.ssdl|res://*/WandEfModel.msl;provider=System.Data.SqlClient;provider connection string=&quot;"
                + server.ConnectionString + "&quot;\" /></connectionStrings></configuration>");
            // The new domain loads the same test binaries but reads this config, so RaltaTroIo
            // there finds WandEfEntities on FakeSqlServer while this domain's config stays
            // untouched.
            AppDomain domain = AppDomain.CreateDomain("config", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // Values cross the domain boundary through SetData and GetData. The lambda
                // captures no locals, so DoCallBack can run it inside the other domain.
                domain.SetData("praCod", praCod);
                domain.DoCallBack(() =>
                {
                    var io = new RaltaTroIo();
                    // The result is the lock flag and ioState joined by a space, for example "True
                    // PraticaLocked".
                    AppDomain.CurrentDomain.SetData("result", io.IsPraticaLocked((string)AppDomain.CurrentDomain.GetData("praCod")) + " " + io.ioState);
                });
                return (string)domain.GetData("result");
            }
            finally
            {
                // The domain is unloaded and its config file deleted even when the call throws.
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }
    }
}
