/*
 * Exercises the GestionePersonale app by calling its methods directly, some private ones through
 * reflection. The totals test feeds a FakeDatabase and reads the entities the calculation leaves
 * in its context. The settings and report tests do their work in a second AppDomain through a
 * static callback, exchanging results by SetData and GetData because objects and static state
 * belong to one domain. The settings test gives that domain a temporary copy of the exe config so
 * the rewritten connection string can be read back afterwards, and the 24-hour test points App at
 * a FakeSqlServer while capturing the console.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Transactions;
using Core.Tests;
using Model.Tests;
using DRAROTEC.Data;
using GestionePersonale;
using WandModel;
using Xunit;

namespace Apps.Tests
{
    /// <summary>
    /// 024 GestionePersonale. Its App and MainWindow are WPF types: they load here beside the
    /// stand-in of PresentationFramework, and their methods run without a WPF window behind them.
    /// </summary>
    public class GestionePersonaleTests
    {
        /// <summary>
        /// Expected totals, traced: worker 1 punches 8-12 and 13-17, 240+240 = 480 minutes, exactly
        /// the schedule, so 480/480/0. Worker 2 leaves at 18:40, 240+340 = 580, 100 over the 480
        /// scheduled; that passes the 30-minute threshold and rounds down to 90 in steps of 15,
        /// giving 570 rounded and 90 overtime. The 11th has no punches, so 0/0/0, and deleted
        /// worker 3 gets no rows.
        /// </summary>
        [Fact]
        public void AggiornaTotali_TotaliGiornalieriDiOgniOperaioTraLeDueDate()
        {
            // two workers in service and one deleted; Wednesdays 8-12 and 13-17, overtime from
            // 30 minutes rounded down to 15
            using (FakeDatabase db = new FakeDatabase()
                .Row("operai", new { ope_key = 1, ope_cod = 10, ope_nome = "Rossi Mario", att_ope_badge_att_cod = 1, prof_orario_cod = 1, ope_flag_cancellato = false, ope_perc_ore_produttive = 100m })
                .Row("operai", new { ope_key = 2, ope_cod = 11, ope_nome = "Bianchi Luca", att_ope_badge_att_cod = 1, prof_orario_cod = 1, ope_flag_cancellato = false, ope_perc_ore_produttive = 100m })
                .Row("operai", new { ope_key = 3, ope_cod = 12, ope_nome = "Verdi Anna", att_ope_badge_att_cod = 1, prof_orario_cod = 1, ope_flag_cancellato = true, ope_perc_ore_produttive = 100m })
                .Row("profili_orario", new { prof_orario_cod = 1, prof_orario_descr = "Giornata", prof_straordinario_soglia_minuti = 30, prof_straordinario_arrotondamento_minuti = 15 })
                .Row("orari_giornalieri", new { orario_id = 1, prof_orario_cod = 1, giorno_cod = 3, orario_ora_entrata_mattino = 8, orario_minuti_entrata_mattino = 0, orario_ora_uscita_mattino = 12, orario_minuti_uscita_mattino = 0,
                    orario_ora_entrata_pomeriggio = 13, orario_minuti_entrata_pomeriggio = 0, orario_ora_uscita_pomeriggio = 17, orario_minuti_uscita_pomeriggio = 0 })
                .Row("festivita", new { fest_id = 2, fest_descr = "Pasqua", fest_giorno = 31, fest_mese = 3, fest_anno = 2024, fest_predefinita = true })
                .Row("festivita", new { fest_id = 3, fest_descr = "Pasquetta", fest_giorno = 1, fest_mese = 4, fest_anno = 2024, fest_predefinita = true })
                .Row("ore_presenza", new { ope_key = 1, ore_pres_prog = 1, ore_pres_data = new DateTime(2024, 4, 10), ore_pres_ora_entrata = 8, ore_pres_minuti_entrata = 0, ore_pres_ora_uscita = 12, ore_pres_minuti_uscita = 0 })
                .Row("ore_presenza", new { ope_key = 1, ore_pres_prog = 2, ore_pres_data = new DateTime(2024, 4, 10), ore_pres_ora_entrata = 13, ore_pres_minuti_entrata = 0, ore_pres_ora_uscita = 17, ore_pres_minuti_uscita = 0 })
                .Row("ore_presenza", new { ope_key = 2, ore_pres_prog = 3, ore_pres_data = new DateTime(2024, 4, 10), ore_pres_ora_entrata = 8, ore_pres_minuti_entrata = 0, ore_pres_ora_uscita = 12, ore_pres_minuti_uscita = 0 })
                .Row("ore_presenza", new { ope_key = 2, ore_pres_prog = 4, ore_pres_data = new DateTime(2024, 4, 10), ore_pres_ora_entrata = 13, ore_pres_minuti_entrata = 0, ore_pres_ora_uscita = 18, ore_pres_minuti_uscita = 40 }))
            using (new TransactionScope())
            {
                // as App.CalcolaTotaliOreGiornaliere runs it for "aggiorna_totali ... 10/04/2024 11/04/2024"
                DateTime? daData = new DateTime(2024, 4, 10), aData = new DateTime(2024, 4, 11);
                // Passed by ref, so the asserts read whatever context the call leaves in
                // wandModel, including the MessaggioErrore shown if CalcolaTotali returns false.
                WandEfEntities wandModel = new WandEfEntities();
                Assert.True(CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(ref wandModel, daData, aData, null, true), wandModel.MessaggioErrore);

                // worked / rounded / overtime minutes per worker and day: a normal day and an overtime day
                Assert.Equal(new[] { "1 10: 480/480/0", "1 11: 0/0/0", "2 10: 580/570/90", "2 11: 0/0/0" },
                    wandModel.TotaliOreGiornaliere.Local.OrderBy(t => t.OpeKey).ThenBy(t => t.Data)
                             .Select(t => t.OpeKey + " " + t.Data.Day + ": " + t.MatematicoMinuti + "/" + t.ArrotondatoMinuti + "/" + t.StraordinarioMinuti));
                // Local holds only entities tracked by the context, so the check above sees the
                // totals as computed; this count of INSERTs captured by FakeDatabase shows they
                // were also saved, one per worker and day. The TransactionScope is disposed
                // without Complete, so its transaction ends rolled back.
                Assert.Equal(4, db.Commands.Count(c => c.StartsWith("INSERT [dbo].[totali_ore_giornaliere]")));
            }
        }

        [Fact]
        public void Impostazioni_ConnessioneWandEfEntitiesDaServerDatabaseUtentePassword()
        {
            // App rewrites the config of its own exe: here a domain whose config is a copy of GestionePersonale.exe.config
            string config = Path.Combine(Path.GetTempPath(), "GestionePersonale." + Guid.NewGuid() + ".config");
            // The app's config sits beside its assembly as the assembly path plus .config; each
            // run copies it to its own temp file, so the real file is never rewritten.
            File.Copy(typeof(GestionePersonale.Properties.Settings).Assembly.Location + ".config", config);
            // ConfigurationManager in the new domain reads and saves the copy named by
            // ConfigurationFile, while ApplicationBase stays the test's directory so the app's
            // assemblies still load.
            AppDomain domain = AppDomain.CreateDomain("GestionePersonale", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // Impostazioni is static, so the delegate carries no object that would have to
                // cross into the domain.
                domain.DoCallBack(Impostazioni);
                // One flag per step, in the order CheckArgs,
                // CreateEntityConnectionStringFromParameters, UpdateEntityConnectionString; the
                // domain is unloaded in finally even when a step fails.
                Assert.Equal(new[] { true, true, true }, (bool[])domain.GetData("esiti"));
            }
            finally { AppDomain.Unload(domain); }

            // the entry App.UpdateEntityConnectionString wrote, and the model's metadata loads from it
            ConnectionStringSettings entry = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = config }, ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["WandEfEntities"];
            File.Delete(config);
            EntityConnectionStringBuilder sbEntity = new EntityConnectionStringBuilder(entry.ConnectionString);
            Assert.Equal(@"res://*/WandEfModel.csdl|res://*/WandEfModel.ssdl|res://*/WandEfModel.msl", sbEntity.Metadata);
            Assert.Equal("System.Data.SqlClient", sbEntity.Provider);
            SqlConnectionStringBuilder sbProvider = new SqlConnectionStringBuilder(sbEntity.ProviderConnectionString);
            // The OLE DB argument's Data Source, Initial Catalog, User ID and Password come out as
            // SqlClient keys; SqlConnectionStringBuilder rejects keywords it does not know, so
            // this parse also shows the Provider part was not carried over.
            Assert.Equal(new[] { "127.0.0.1", "OLTRE", "sa", "segreta" }, new[] { sbProvider.DataSource, sbProvider.InitialCatalog, sbProvider.UserID, sbProvider.Password });
            using (WandEfEntities ctx = new WandEfEntities(entry.ConnectionString))
            {
                // ToString on the set gives the SQL of its query, which can only be built once the
                // csdl, ssdl and msl resources named in the entry have loaded.
                Assert.Contains("[dbo].[operai]", ctx.Operai.ToString());
            }
        }

        static void Impostazioni()
        {
            // the first argument as a caller passes it (OLE DB form), then what Application_Startup does with it
            App app = new App();
            // StartupEventArgs comes from the assembly that defines App's base class, so it is the
            // same type App's methods take.
            object startup = Activator.CreateInstance(typeof(App).BaseType.Assembly.GetType("System.Windows.StartupEventArgs"));
            startup.GetType().GetProperty("Args").SetValue(startup, new[] { "Provider=SQLOLEDB.1;Data Source=127.0.0.1;Initial Catalog=OLTRE;User ID=sa;Password=segreta" });
            object[] args = { startup };
            bool argomenti = (bool)typeof(App).GetMethod("CheckArgs", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, args);
            bool connessione = (bool)typeof(App).GetMethod("CreateEntityConnectionStringFromParameters", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, null);
            // SqlConnection exposes DataSource and Database but no user or password, so those two
            // come from ParamConnectionBuilder; both fields are read as
            // CreateEntityConnectionStringFromParameters left them.
            SqlConnection paramConnection = (SqlConnection)typeof(App).GetField("ParamConnection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app);
            SqlConnectionStringBuilder paramBuilder = (SqlConnectionStringBuilder)typeof(App).GetField("ParamConnectionBuilder", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app);
            bool aggiornata = (bool)typeof(App).GetMethod("UpdateEntityConnectionString", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(app, new object[] { paramConnection.DataSource, paramConnection.Database, paramBuilder.UserID, paramBuilder.Password });
            // A bool array is serializable, so the test's domain reads it back with GetData under
            // the same name.
            AppDomain.CurrentDomain.SetData("esiti", new[] { argomenti, connessione, aggiornata });
        }

        [Fact]
        public void StampaCartellini_RigaDiComandoArrivaAReportViewer()
        {
            // MainWindow.VisualizzaReport starts BaseDirectory + "ReportViewer.exe": it runs in a domain whose
            // base directory ends with the separator, as a program's does (the test runner's does not)
            string strDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string strLog = Path.Combine(strDir, "ReportViewer.log");
            // File.Delete does not throw on a missing file; removing the log first means the lines
            // read below come only from this run.
            File.Delete(strLog);
            AppDomain domain = AppDomain.CreateDomain("GestionePersonale", null, new AppDomainSetup { ApplicationBase = strDir, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile });
            try { domain.DoCallBack(StampaCartellini); }
            finally { AppDomain.Unload(domain); }
            // One line per call: with ope_key 7 three filters are passed, with null only year and
            // month; the password appears masked.
            Assert.Equal(new[]
            {
                "report=C:\\Stampe\\CartellinoOperaio.rpt | server=127.0.0.1 | catalog=OLTRE | user=sa | password=******* | flag=0 | filters=(Numero, ope_key, \"7\"), (Numero, anno, \"2026\"), (Numero, mese, \"3\")",
                "report=C:\\Stampe\\CartellinoOperai.rpt | server=127.0.0.1 | catalog=OLTRE | user=sa | password=******* | flag=0 | filters=(Numero, anno, \"2026\"), (Numero, mese, \"3\")",
            }, File.ReadAllLines(strLog));
        }

        /// <summary>
        /// Runs inside the report domain: App's static connection values belong to that domain, so
        /// they are set here rather than in the test.
        /// </summary>
        static void StampaCartellini()
        {
            // one worker, then all workers of March 2026; the window object is made without WPF, which is not here
            App.DataSource = "127.0.0.1"; App.Catalog = "OLTRE"; App.ID = "sa"; App.Password = "segreta";
            // GetUninitializedObject runs no constructor, so every instance field of MainWindow
            // stays null or zero; VisualizzaReport works here from its arguments and App's static
            // values.
            object mainWindow = FormatterServices.GetUninitializedObject(typeof(MainWindow));
            MethodInfo visualizzaReport = typeof(MainWindow).GetMethod("VisualizzaReport");
            // Arguments are report path, worker key, month and year, matching the ope_key 7, mese
            // 3 and anno 2026 filters expected in the log; the null key of the next call drops the
            // ope_key filter.
            visualizzaReport.Invoke(mainWindow, new object[] { "C:\\Stampe\\CartellinoOperaio.rpt", 7, 3, 2026 });
            visualizzaReport.Invoke(mainWindow, new object[] { "C:\\Stampe\\CartellinoOperai.rpt", null, 3, 2026 });
        }

        [Fact]
        public void AggiornaTotali_Turni24Ore_RifiutatoSeIlComportamentoEAttivo()
        {
            // Console output goes to this writer during the calls; the expected text is the window
            // title in brackets followed by the WarningTurni24Ore resource.
            StringWriter shown = new StringWriter();
            TextWriter console = Console.Out;
            using (FakeSqlServer server = new FakeSqlServer())
            {
                // the Touch database answers p_behavior_enabled with @Result = 1
                server.Output["@Result"] = true;
                App app = new App();
                // the Touch connection as CreateEntityConnectionStringFromParameters leaves it
                typeof(App).GetField("m_sbTouchDbConnString", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app, new SqlConnectionStringBuilder(server.ConnectionString));
                Console.SetOut(shown);
                try
                {
                    // Order matters: ReadTurni24OreOption sets Turni24Ore from the server's answer
                    // before CalcolaTotaliOreGiornaliere runs.
                    typeof(App).GetMethod("ReadTurni24OreOption", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, null);
                    typeof(App).GetMethod("CalcolaTotaliOreGiornaliere", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, null);
                }
                finally { Console.SetOut(console); }
                // Only the behaviour query reached the fake server, so the calculation sent it
                // nothing.
                Assert.Equal(new[] { "p_behavior_enabled -- @BehaviorId=1" }, server.Commands);
                Assert.True(app.Turni24Ore);
            }
            // aggiorna_totali stops with the warning and computes nothing
            Assert.Equal("[" + GestionePersonale.Properties.Resources.MainWndTitle + "] " + WandView.Properties.Resources.WarningTurni24Ore, shown.ToString().Trim());
        }
    }
}
