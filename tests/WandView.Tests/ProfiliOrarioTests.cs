/*
 * Checks how the hour profile shapes daily totals. Database() seeds a fixed and a flexible profile
 * with the same Monday-to-Friday schedule, plus Easter rows on 2022's dates. Operaio adds workers
 * bound to a profile, and Timbratura adds their clock-ins. Each test opens a WandEfEntities in a
 * TransactionScope, then either runs CalcolaTotali or loads the schedule directly, and reads Local
 * collections, formatting totals with Totale. The cases are a range spanning two years, lateness
 * on the two profile kinds, and a schedule row's minutes and validation.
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
    /// Hour profiles of WandModel as 024's batch and 034's windows use them: a schedule row is one
    /// weekday with a morning and an afternoon (here 8:00-12:00 and 13:00-17:00, Monday to Friday);
    /// Easter by each day's own year; lateness on a fixed profile, none on a flexible one.
    /// </summary>
    public class ProfiliOrarioTests
    {
        /// <summary>
        /// Both profiles count lateness from 10 minutes and deduct it in blocks of 15. Only profile
        /// 2 sets the flexible flag, and neither sets an overtime threshold or rounding.
        /// </summary>
        private static FakeDatabase Database()
        {
            var db = new FakeDatabase()
                .Row("profili_orario", new { prof_orario_cod = 1, prof_orario_descr = "Fisso", prof_ritardo_a_partire_da_minuti = 10, prof_ritardo_blocco_aggiuntivo_minuti = 15 })
                .Row("profili_orario", new { prof_orario_cod = 2, prof_orario_descr = "Flessibile", prof_orario_tot_ore_flessibile = true, prof_ritardo_a_partire_da_minuti = 10, prof_ritardo_blocco_aggiuntivo_minuti = 15 })
                .Row("festivita", new { fest_id = 2, fest_descr = "Pasqua", fest_giorno = 17, fest_mese = 4, fest_anno = 2022, fest_predefinita = true })
                .Row("festivita", new { fest_id = 3, fest_descr = "Pasquetta", fest_giorno = 18, fest_mese = 4, fest_anno = 2022, fest_predefinita = true });
            // id runs across both loops, so profile 1 gets schedule ids 1 to 5 and profile 2 gets
            // ids 6 to 10; restarting it for each profile would duplicate orario_id.
            int id = 1;
            foreach (int profilo in new[] { 1, 2 })
                for (int giorno = 1; giorno <= 5; giorno++)
                    db.Row("orari_giornalieri", new { orario_id = id++, prof_orario_cod = profilo, giorno_cod = giorno, orario_ora_entrata_mattino = 8, orario_minuti_entrata_mattino = 0, orario_ora_uscita_mattino = 12, orario_minuti_uscita_mattino = 0,
                        orario_ora_entrata_pomeriggio = 13, orario_minuti_entrata_pomeriggio = 0, orario_ora_uscita_pomeriggio = 17, orario_minuti_uscita_pomeriggio = 0 });
            return db;
        }

        /// <summary>
        /// Adds a worker whose ope_key and ope_cod both equal key, bound to the given profile. It
        /// returns the database so calls can nest.
        /// </summary>
        private static FakeDatabase Operaio(FakeDatabase db, int key, int profilo)
        {
            return db.Row("operai", new { ope_key = key, ope_cod = key, ope_nome = "Operaio " + key, att_ope_badge_att_cod = 1, prof_orario_cod = profilo, ope_flag_cancellato = false, ope_perc_ore_produttive = 100m });
        }

        private static object Timbratura(int opeKey, int prog, DateTime data, int oraEntrata, int minutiEntrata, int oraUscita, int minutiUscita)
        {
            return new { ope_key = opeKey, ore_pres_prog = prog, ore_pres_data = data, ore_pres_ora_entrata = oraEntrata, ore_pres_minuti_entrata = minutiEntrata, ore_pres_ora_uscita = oraUscita, ore_pres_minuti_uscita = minutiUscita };
        }

        /// <summary>
        /// Single throws unless exactly one total exists for that worker and date. The string is
        /// mathematical/rounded/overtime/difference minutes.
        /// </summary>
        private static string Totale(WandEfEntities ctx, int opeKey, DateTime data)
        {
            TotaleOreGiornaliere t = ctx.TotaliOreGiornaliere.Local.Single(x => x.OpeKey == opeKey && x.Data == data);
            return $"{t.MatematicoMinuti}/{t.ArrotondatoMinuti}/{t.StraordinarioMinuti}/{t.ScartoMinuti}";
        }

        [Fact]
        public void CalcolaTotali_RangeOverTwoYears_EasterMondayOfEachYearIsAHoliday()
        {
            // 10 April 2023 is Easter Monday, which the stored 2022 rows do not name; the next day
            // is an ordinary Tuesday.
            DateTime pasquetta2023 = new DateTime(2023, 4, 10), martedi = new DateTime(2023, 4, 11);
            using (var db = Operaio(Database(), 1, 1)
                .Row("ore_presenza", Timbratura(1, 1, pasquetta2023, 8, 0, 12, 0)).Row("ore_presenza", Timbratura(1, 2, pasquetta2023, 13, 0, 17, 0))
                .Row("ore_presenza", Timbratura(1, 3, martedi, 8, 0, 12, 0)).Row("ore_presenza", Timbratura(1, 4, martedi, 13, 0, 17, 0)))
            using (new TransactionScope())
            {
                // as 024 runs "aggiorna_totali ... 10/04/2023 02/01/2024"
                var ctx = new WandEfEntities();
                // The range ends in 2024, so the holiday check has to find each day's Easter in
                // that day's own year.
                Assert.True(CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(ref ctx, pasquetta2023, new DateTime(2024, 1, 2), null, true), ctx.MessaggioErrore);

                Assert.Equal("480/480/480/0", Totale(ctx, 1, pasquetta2023));   // holiday: all overtime
                // The same 480 minutes on a working day match the schedule exactly, leaving no
                // overtime or difference.
                Assert.Equal("480/480/0/0", Totale(ctx, 1, martedi));
                // the predefined rows are left on the last year's dates
                Assert.Equal(new[] { "Pasqua 31/3/2024", "Pasquetta 1/4/2024" }, ctx.Festivita.Local.Select(f => $"{f.Descr} {f.Giorno}/{f.Mese}/{f.Anno}"));
            }
        }

        [Fact]
        public void CalcolaTotali_LateEntry_DeductedInBlocksOnAFixedProfileNotOnAFlexibleOne()
        {
            // Wednesday 10 April 2024: workers 1 (fixed) and 2 (flexible) enter 20 minutes late and
            // make the time up in the evening; worker 3 (fixed) enters 5 minutes late, under the
            // 10 minutes from which lateness counts.
            DateTime giorno = new DateTime(2024, 4, 10);
            // Workers 1 and 3 use the fixed profile and worker 2 the flexible one. prog values are
            // unique across all three workers.
            using (var db = Operaio(Operaio(Operaio(Database(), 1, 1), 2, 2), 3, 1)
                .Row("ore_presenza", Timbratura(1, 1, giorno, 8, 20, 12, 0)).Row("ore_presenza", Timbratura(1, 2, giorno, 13, 0, 17, 20))
                .Row("ore_presenza", Timbratura(2, 3, giorno, 8, 20, 12, 0)).Row("ore_presenza", Timbratura(2, 4, giorno, 13, 0, 17, 20))
                .Row("ore_presenza", Timbratura(3, 5, giorno, 8, 5, 12, 0)).Row("ore_presenza", Timbratura(3, 6, giorno, 13, 0, 17, 5)))
            using (new TransactionScope())
            {
                var ctx = new WandEfEntities();
                Assert.True(CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(ref ctx, giorno, giorno, null, false), ctx.MessaggioErrore);

                // 8:20-12:00 is 220 minutes and 13:00-17:20 is 260, 480 in all. The evening's 20
                // minutes do not offset the lateness, so 480 - 30 = 450 and 30 minutes are
                // difference.
                Assert.Equal("480/450/0/30", Totale(ctx, 1, giorno));    // 20 minutes late: two blocks of 15
                Assert.Equal("480/480/0/0", Totale(ctx, 2, giorno));     // flexible: the day's total only
                // 235 + 245 = 480, and 5 minutes of lateness is under the 10-minute start, so
                // nothing is deducted.
                Assert.Equal("480/480/0/0", Totale(ctx, 3, giorno));
            }
        }

        [Fact]
        public void OrarioGiornaliero_MorningAndAfternoon_GiveTheDayScheduledMinutes()
        {
            using (var db = Database())
            using (new TransactionScope())
            {
                // as ProfiloOrarioWindow loads a profile's schedule
                var ctx = new WandEfEntities();
                // Loading both sets lets Entity Framework fill each profile's OrarioGiornaliero
                // collection. UpdateOrarioGiornalieroTimeSpanValue then sets the TimeSpan
                // properties checked below from the hour and minute columns.
                ctx.OrariGiornalieri.Load();
                ctx.ProfiliOrario.Load();
                ctx.UpdateOrarioGiornalieroTimeSpanValue();

                // Single requires exactly one schedule row for Monday in the first loaded profile.
                OrarioGiornaliero lunedi = ctx.ProfiliOrario.Local.First().OrarioGiornaliero.Single(x => x.GiornoCod == 1);
                Assert.Equal(new TimeSpan?[] { new TimeSpan(8, 0, 0), new TimeSpan(12, 0, 0), new TimeSpan(13, 0, 0), new TimeSpan(17, 0, 0) },
                    new[] { lunedi.EntrataMattino, lunedi.UscitaMattino, lunedi.EntrataPomeriggio, lunedi.UscitaPomeriggio });
                // 240 + 240 = 480. A row with only a morning gives 240, so empty afternoon fields
                // add nothing.
                Assert.Equal(480, lunedi.Minuti());
                Assert.Equal(240, new OrarioGiornaliero { GiornoCod = 6, OraEntrataMattino = 8, MinutiEntrataMattino = 0, OraUscitaMattino = 12, MinutiUscitaMattino = 0 }.Minuti());

                // the row rule: an afternoon that starts before the morning ends is refused
                lunedi.OraEntrataPomeriggio = 11;
                // 11:00 is before the 12:00 morning exit, so the rule refuses the row and sets
                // msg.
                Assert.False(lunedi.ValidationRule(out string msg));
                Assert.Equal("Il pomeriggio deve seguire il mattino.", msg);
            }
        }
    }
}
