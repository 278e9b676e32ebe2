using System;
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Transactions;
using Model.Tests;
using DRAROTEC.Data;
using DRAROTEC.Data.SqlClient;
using DRAROTEC.Touch.Data;
using WandModel;
using Xunit;

namespace Apps.Tests
{
    /// <summary>
    /// 024 GestionePersonale. Its App and MainWindow are WPF types, which do not load under Mono:
    /// what they do is followed through the code, and the pieces they call run here.
    /// </summary>
    public class GestionePersonaleTests
    {
        static string ExeDir
        {
            get { return Path.GetDirectoryName(typeof(GestionePersonale.Properties.Settings).Assembly.Location); }
        }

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
                .Row("orari_giornalieri", new { orario_id = 1, prof_orario_cod = 1, giorno_cod = 3, orario_ora_inizio = 8, orario_minuti_inizio = 0, orario_ora_fine = 12, orario_minuti_fine = 0 })
                .Row("orari_giornalieri", new { orario_id = 2, prof_orario_cod = 1, giorno_cod = 3, orario_ora_inizio = 13, orario_minuti_inizio = 0, orario_ora_fine = 17, orario_minuti_fine = 0 })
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
                WandEfEntities wandModel = new WandEfEntities();
                Assert.True(CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(ref wandModel, daData, aData, null, true), wandModel.MessaggioErrore);

                // worked / rounded / overtime minutes per worker and day: a normal day and an overtime day
                Assert.Equal(new[] { "1 10: 480/480/0", "1 11: 0/0/0", "2 10: 580/570/90", "2 11: 0/0/0" },
                    wandModel.TotaliOreGiornaliere.Local.OrderBy(t => t.OpeKey).ThenBy(t => t.Data)
                             .Select(t => t.OpeKey + " " + t.Data.Day + ": " + t.MatematicoMinuti + "/" + t.ArrotondatoMinuti + "/" + t.StraordinarioMinuti));
                Assert.Equal(4, db.Commands.Count(c => c.StartsWith("INSERT [dbo].[totali_ore_giornaliere]")));
            }
        }

        [Fact]
        public void Impostazioni_ConnessioneWandEfEntitiesDaServerDatabaseUtentePassword()
        {
            // first argument as a caller passes it (OLE DB form): App.CreateEntityConnectionStringFromParameters
            // turns it into SqlClient's and hands server, database, user and password on
            SqlConnectionStringBuilder sbParam = new SqlConnectionStringBuilder("Provider=SQLOLEDB.1;Data Source=127.0.0.1;Initial Catalog=OLTRE;User ID=sa;Password=segreta".ToSqlClientConnectionString());
            Assert.Equal(new[] { "127.0.0.1", "OLTRE", "sa", "segreta" }, new[] { sbParam.DataSource, sbParam.InitialCatalog, sbParam.UserID, sbParam.Password });

            // the exe's config has the entry App.UpdateEntityConnectionString rewrites, in the form it writes,
            // and the model's metadata loads from it
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(GestionePersonale.Properties.Settings).Assembly.Location);
            ConnectionStringSettings entry = config.ConnectionStrings.ConnectionStrings["WandEfEntities"];
            EntityConnectionStringBuilder sbEntity = new EntityConnectionStringBuilder(entry.ConnectionString);
            Assert.Equal(@"res://*/WandEfModel.csdl|res://*/WandEfModel.ssdl|res://*/WandEfModel.msl", sbEntity.Metadata);
            Assert.Equal("System.Data.SqlClient", sbEntity.Provider);
            using (WandEfEntities ctx = new WandEfEntities(entry.ConnectionString))
            {
                Assert.Contains("[dbo].[operai]", ctx.Operai.ToString());
            }

            // a missing entry is reported with this text
            Assert.StartsWith("Impossibile effettuare le modifiche alla stringa di connessione", GestionePersonale.Properties.Resources.ErrUpdateEntityConnection);
        }

        [Fact]
        public void StampaCartellini_RigaDiComandoArrivaAReportViewer()
        {
            // MainWindow.VisualizzaReport looks for ReportViewer.exe in the program's folder and passes
            // report, server, catalog, user, password, 0 and the filters in this form (one worker, then
            // all workers of March 2026)
            string strExe = Path.Combine(ExeDir, "ReportViewer.exe");
            string strComune = " \"C:\\Stampe\\{0}\" \"127.0.0.1\" \"OLTRE\" \"sa\" \"segreta\" 0 \"({1}Numero, anno, \\\"2026\\\"), (Numero, mese, \\\"3\\\")\"";
            string[] righe =
            {
                string.Format(strComune, "CartellinoOperaio.rpt", "Numero, ope_key, \\\"7\\\"), ("),
                string.Format(strComune, "CartellinoOperai.rpt", ""),
            };
            string[] attese =
            {
                "report=C:\\Stampe\\CartellinoOperaio.rpt | server=127.0.0.1 | catalog=OLTRE | user=sa | password=******* | flag=0 | filters=(Numero, ope_key, \"7\"), (Numero, anno, \"2026\"), (Numero, mese, \"3\")",
                "report=C:\\Stampe\\CartellinoOperai.rpt | server=127.0.0.1 | catalog=OLTRE | user=sa | password=******* | flag=0 | filters=(Numero, anno, \"2026\"), (Numero, mese, \"3\")",
            };
            for (int i = 0; i < righe.Length; i++)
            {
                Process viewer = new Process { StartInfo = { FileName = strExe, Arguments = righe[i], UseShellExecute = false, RedirectStandardOutput = true } };
                viewer.Start();
                string strOutput = viewer.StandardOutput.ReadToEnd();
                viewer.WaitForExit();
                Assert.Equal(attese[i], strOutput.Trim());
            }
        }

        [Fact]
        public void AggiornaTotali_Turni24Ore_ComandoPBehaviorEnabled()
        {
            // the parameters App.ReadTurni24OreOption gives p_behavior_enabled, through DRAROTEC's AddSqlParameter
            SqlCommand cmd = new SqlCommand("p_behavior_enabled") { CommandType = CommandType.StoredProcedure };
            SqlParameter behavior = cmd.Parameters.AddSqlParameter("@BehaviorId", DbType.Int16, BehaviorIDs.SHIFT_24_HOUR_TIMBRATURA_CONVERTION, ParameterDirection.Input);
            SqlParameter result = cmd.Parameters.AddSqlParameter("@Result", DbType.Boolean, false, ParameterDirection.Output);
            Assert.Equal(SqlDbType.SmallInt, behavior.SqlDbType);
            Assert.Equal((short)1, behavior.Value);
            Assert.Equal(SqlDbType.Bit, result.SqlDbType);
            Assert.Equal(ParameterDirection.Output, result.Direction);

            // the answer read back: a true @Result refuses the batch, a NULL one lets it run
            Assert.True(((object)true).ConvertFromDBVal<bool>());
            Assert.False(DBNull.Value.ConvertFromDBVal<bool>());

            // no Touch server: the option is not read (null), so the totals are computed
            Assert.Null(SqlClientUtility.TryCheckExistsDatabase(new SqlConnectionStringBuilder("Data Source=127.0.0.1,1;Initial Catalog=Touch;Connect Timeout=1")));
        }
    }
}
