/*
 * Drives the daily attendance totals end to end. Database() seeds a FakeDatabase with one worker,
 * one hour profile, an absence reason, holidays and a Monday-to-Friday schedule, and each test
 * adds clock-ins built by Timbratura. Each test then opens a WandEfEntities inside a
 * TransactionScope and calls the static methods of CalcolaTotaliOrePresenzaGiornalieri. Results
 * are read back from the context's Local collections, and writes are checked through the SQL text
 * the fake database records in Commands. Validation rules and a refused save are checked on
 * standalone entities.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Transactions;
using Model.Tests;
using WandModel;
using Xunit;

namespace WandView.Tests
{
    /// <summary>
    /// Attendance rules of WandModel as the windows of 034 and 024's batch call them, on April 2024
    /// (Easter Monday 1 April). Worker 1 works 8:00-12:00 and 13:00-17:00 Monday to Friday; shortfall
    /// forgiven up to 10 minutes, else cut in blocks of 15; overtime from 30 minutes, rounded down to 15.
    /// </summary>
    public class PresenzeTests
    {
        /// <summary>
        /// Row returns the same database, so the rows chain. Easter and Easter Monday sit on 2023's
        /// dates, and the first test expects them moved to 2024's. Liberation Day has no fest_anno,
        /// and 25 April 2024 is still expected to count as a holiday.
        /// </summary>
        private static FakeDatabase Database()
        {
            var db = new FakeDatabase()
                .Row("operai", new { ope_key = 1, ope_cod = 10, ope_nome = "Rossi Mario", att_ope_badge_att_cod = 1, prof_orario_cod = 1, ope_flag_cancellato = false, ope_perc_ore_produttive = 100m })
                .Row("profili_orario", new { prof_orario_cod = 1, prof_orario_descr = "Giornata", prof_difetto_ritardo_abbuono_minuti = 10, prof_difetto_blocco_decurtato_minuti = 15, prof_straordinario_soglia_minuti = 30, prof_straordinario_arrotondamento_minuti = 15 })
                .Row("causali_ore_presenza", new { cau_ore_pres_cod = 3, cau_ore_pres_descr = "Ferie", cau_ore_pres_assenza = true })
                .Row("festivita", new { fest_id = 1, fest_descr = "Festa della Liberazione", fest_giorno = 25, fest_mese = 4, fest_predefinita = true })
                .Row("festivita", new { fest_id = 2, fest_descr = "Pasqua", fest_giorno = 9, fest_mese = 4, fest_anno = 2023, fest_predefinita = true })
                .Row("festivita", new { fest_id = 3, fest_descr = "Pasquetta", fest_giorno = 10, fest_mese = 4, fest_anno = 2023, fest_predefinita = true });
            // Adds one schedule row for each giorno_cod from 1 to 5, with orario_id equal to the
            // day. There is no row for 6 or 7, and the tests expect Saturday to give zero totals
            // and no absence rows.
            for (int giorno = 1; giorno <= 5; giorno++)
                db.Row("orari_giornalieri", new { orario_id = giorno, prof_orario_cod = 1, giorno_cod = giorno, orario_ora_entrata_mattino = 8, orario_minuti_entrata_mattino = 0, orario_ora_uscita_mattino = 12, orario_minuti_uscita_mattino = 0,
                    orario_ora_entrata_pomeriggio = 13, orario_minuti_entrata_pomeriggio = 0, orario_ora_uscita_pomeriggio = 17, orario_minuti_uscita_pomeriggio = 0 });
            return db;
        }

        /// <summary>
        /// Builds an ore_presenza row for worker 1 on the given day of April 2024. The absence test
        /// expects new rows to be numbered after the highest existing prog.
        /// </summary>
        private static object Timbratura(int prog, int giorno, int oraEntrata, int minutiEntrata, int oraUscita, int minutiUscita)
        {
            return new { ope_key = 1, ore_pres_prog = prog, ore_pres_data = new DateTime(2024, 4, giorno), ore_pres_ora_entrata = oraEntrata, ore_pres_minuti_entrata = minutiEntrata, ore_pres_ora_uscita = oraUscita, ore_pres_minuti_uscita = minutiUscita };
        }

        [Fact]
        public void CalcolaTotali_MonthOfAWorker_NormalDayOvertimeLatenessAbsenceHolidayAndEasterMonday()
        {
            // Day 1 has one morning on a holiday, days 2 and 3 have a morning and an afternoon,
            // and day 4's morning starts at 8:20.
            using (var db = Database()
                .Row("ore_presenza", Timbratura(1, 1, 8, 0, 12, 0))       // Easter Monday: all overtime
                .Row("ore_presenza", Timbratura(2, 2, 8, 0, 12, 0)).Row("ore_presenza", Timbratura(3, 2, 13, 0, 17, 5))    // normal day
                .Row("ore_presenza", Timbratura(4, 3, 8, 0, 12, 0)).Row("ore_presenza", Timbratura(5, 3, 13, 0, 18, 40))   // overtime
                .Row("ore_presenza", Timbratura(6, 4, 8, 20, 12, 0)).Row("ore_presenza", Timbratura(7, 4, 13, 0, 17, 0)))  // 20 minutes late
            using (new TransactionScope())
            {
                var ctx = new WandEfEntities();
                // ctx is passed by ref, so the method may replace the context; the failure reason
                // is read from that same variable afterwards.
                Assert.True(CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(ref ctx, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), null, true), ctx.MessaggioErrore);

                // The dictionary is keyed by day of month. 30 rows means one total for every
                // calendar day of April for the single worker, including holidays, weekends and
                // days without clock-ins.
                var totali = ctx.TotaliOreGiornaliere.Local.ToDictionary(t => t.Data.Day);
                Assert.Equal(30, totali.Count);
                // Formats a day as mathematical/rounded/overtime/difference/absence minutes, so
                // one assertion covers the whole day.
                string Giorno(int g) => $"{totali[g].MatematicoMinuti}/{totali[g].ArrotondatoMinuti}/{totali[g].StraordinarioMinuti}/{totali[g].ScartoMinuti}/{totali[g].AssenzaMinuti}";
                Assert.Equal("240/240/240/0/0", Giorno(1));
                // 240 + 245 = 485 clocked. The 5 extra minutes are under the 30-minute overtime
                // threshold, so the rounded total stays at the scheduled 480 and the 5 minutes go
                // to the difference.
                Assert.Equal("485/480/0/5/0", Giorno(2));
                // 240 + 340 = 580, which is 100 minutes over the 480 scheduled. Rounded down to
                // 15, that gives 90 of overtime, so 480 + 90 = 570 and 10 minutes are left as
                // difference.
                Assert.Equal("580/570/90/10/0", Giorno(3));
                // 220 + 240 = 460. Being 20 minutes late exceeds the 10 forgiven, so two blocks of
                // 15 are cut: 480 - 30 = 450, and 460 - 450 = 10 is the difference.
                Assert.Equal("460/450/0/10/0", Giorno(4));
                Assert.Equal("0/0/0/0/0", Giorno(5));      // no clock-ins: no presence
                Assert.Equal("0/0/0/0/0", Giorno(25));     // Liberation Day
                Assert.Equal("0/0/0/0/0", Giorno(6));      // Saturday

                // The monthly card: one row per day, six slots; editing day 2's exit recomputes that day.
                var timbrature = ctx.OrePresenza.Local.OrderBy(o => o.Data).ThenBy(o => o.OraEntrata).ToList();
                // Groups the clock-ins, already ordered by date and entry hour, into one row per
                // day. Day 1 has a single clock-in, so index 1 is expected to hold 2 April's two.
                ctx.UpdateOrePresenzaPerGiorno(ref ctx, ref timbrature);
                OrePresenzaPerGiorno giorno2 = ctx.LOrePresenzaPerGiorni[1];
                Assert.Equal(new[] { 2, 3 }, giorno2.ToListOrePresenza().Select(o => o.Prog));
                Assert.Null(giorno2.Timbratura3);
                // Moves the afternoon exit from 17:05 to 18:05, and only this day's clock-ins are
                // recomputed. 240 + 305 = 545 is 65 minutes over the schedule, which rounds down
                // to 60 of overtime, giving 540 rounded and 5 of difference.
                giorno2.Timbratura2.OraUscita = 18;
                Assert.True(CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotaliPresenze(ref ctx, giorno2.ToListOrePresenza(), null));
                Assert.Equal("545/540/60/5/0", Giorno(2));

                // Easter and Easter Monday moved from 2023's dates to 2024's, and everything was saved.
                Assert.Equal(new[] { "Pasqua 31/3/2024", "Pasquetta 1/4/2024" }, ctx.Festivita.Local.Where(f => f.Id > 1).Select(f => $"{f.Descr} {f.Giorno}/{f.Mese}/{f.Anno}"));
                // All 30 totals are inserts because Database() seeds no totali_ore_giornaliere
                // rows. The two festivita updates are the two moved Easter rows.
                Assert.Equal(30, db.Commands.Count(c => c.StartsWith("INSERT [dbo].[totali_ore_giornaliere]")));
                Assert.Equal(2, db.Commands.Count(c => c.StartsWith("UPDATE [dbo].[festivita]")));
            }
        }

        [Fact]
        public void CalcolaTotali_EntryAfterLunch_CountsOnlyTheMorningAsLate()
        {
            // A single clock-in on Tuesday 2 April from 13:00 to 18:00, with no morning.
            using (var db = Database().Row("ore_presenza", Timbratura(1, 2, 13, 0, 18, 0)))
            using (new TransactionScope())
            {
                var ctx = new WandEfEntities();
                Assert.True(CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(ref ctx, new DateTime(2024, 4, 2), new DateTime(2024, 4, 2), null, false), ctx.MessaggioErrore);
                // Late by the morning's 240 minutes, not the lunch break's 60 too; the extra hour does not make it up.
                TotaleOreGiornaliere totale = ctx.TotaliOreGiornaliere.Local.Single();
                // 300 clocked minus 240 rounded leaves the extra hour as 60 minutes of difference,
                // not overtime.
                Assert.Equal(new int?[] { 300, 240, 60 }, new[] { totale.MatematicoMinuti, totale.ArrotondatoMinuti, totale.ScartoMinuti });
            }
        }

        [Fact]
        public void CalcolaAssenze_BulkAbsence_AddsTheScheduleWithItsReasonAndCountsItAsAbsence()
        {
            // The existing clock-in has prog 40, so the absence rows are expected to be numbered
            // 41 and 42.
            using (var db = Database().Row("ore_presenza", Timbratura(40, 2, 8, 0, 12, 0)))
            using (new TransactionScope())
            {
                var ctx = new WandEfEntities();
                // Loading fills the Local collections that the Single calls below read; without it
                // Local would be empty.
                ctx.Operai.Load();
                ctx.CausaliOrePresenza.Load();
                ctx.OrePresenza.Load();
                Operaio rossi = ctx.Operai.Local.Single();
                CausaleOrePresenza ferie = ctx.CausaliOrePresenza.Local.Single();
                // Monday 8 and the Saturday 13 April, as StrumentiWindow lists the days without clock-ins.
                var giorni = new List<KeyValuePair<DateTime, int>> { new KeyValuePair<DateTime, int>(new DateTime(2024, 4, 8), 1), new KeyValuePair<DateTime, int>(new DateTime(2024, 4, 13), 1) };
                // Adds absence clock-ins from the worker's schedule for each listed day, tagged
                // with the Ferie reason. Saturday 13 has no schedule row, so only 8 April gets
                // rows.
                CalcolaTotaliOrePresenzaGiornalieri.CalcolaAssenze(ref ctx, giorni, new List<Operaio> { rossi }, true, ferie);

                var assenze = ctx.OrePresenza.Local.Where(o => o.CausaliOrePresenza == ferie).ToList();
                Assert.Equal(new[] { "8:0-12:0", "13:0-17:0" }, assenze.Select(o => $"{o.OraEntrata}:{o.MinutiEntrata}-{o.OraUscita}:{o.MinutiUscita}"));
                Assert.All(assenze, o => Assert.Equal(new DateTime(2024, 4, 8), o.Data));
                Assert.Equal(new[] { 41, 42 }, assenze.Select(o => o.Prog));
                TotaleOreGiornaliere totale = ctx.TotaliOreGiornaliere.Local.Single(t => t.Data.Day == 8);
                // The scheduled 8:00-12:00 and 13:00-17:00 count as 240 + 240 = 480 minutes of
                // absence, with none as worked time.
                Assert.Equal(new int?[] { 480, 0, 0 }, new[] { totale.AssenzaMinuti, totale.MatematicoMinuti, totale.ArrotondatoMinuti });

                Assert.NotEqual(-1, ctx.SaveChanges());
                // Looks for the two absence inserts carrying a parameter equal to 3, the code of
                // the seeded Ferie reason.
                Assert.Equal(2, db.Commands.Count(c => c.StartsWith("INSERT [dbo].[ore_presenza]") && c.Contains("=3")));
            }
        }

        [Fact]
        public void ValidationRules_RefuseAWrongEntry()
        {
            // Each rule returns false and sets msg on refusal. An entry at 13:00 after an exit at
            // 12:00 is refused, while the same hours in order pass.
            Assert.False(new OrarioGiornaliero { GiornoCod = 1, OraEntrataMattino = 13, MinutiEntrataMattino = 0, OraUscitaMattino = 12, MinutiUscitaMattino = 0 }.ValidationRule(out string msg));
            Assert.Equal("L'ora di fine deve seguire quella di inizio.", msg);
            Assert.True(new OrarioGiornaliero { GiornoCod = 1, OraEntrataMattino = 8, MinutiEntrataMattino = 0, OraUscitaMattino = 12, MinutiUscitaMattino = 0 }.ValidationRule(out msg));
            // The worker is checked for one named property only, and 120 per cent of productive
            // hours is refused.
            Assert.False(new ProfiloOrario { Descr = "Turno", StraordinarioSogliaMinuti = 90 }.ValidationRule(out msg));
            Assert.False(new Operaio { Cod = 1, Nome = "Rossi", PercentualeOreProduttive = 120 }.ValidationRule("PercentualeOreProduttive", out msg));
            // 30 February does not exist, so the holiday is refused; a reason with no fields set
            // is refused too.
            Assert.False(new Festivita { Descr = "Festa", Giorno = 30, Mese = 2 }.ValidationRule(out msg));
            Assert.False(new CausaleOrePresenza().ValidationRule(out msg));
        }
    
        [Fact]
        public void SaveChanges_OnFailure_ReturnsMinusOneWithTheReason()
        {
            using (var db = new FakeDatabase())
            using (new TransactionScope())
            {
                var ctx = new WandEfEntities();
                // A 101-character description makes the save fail.
                ctx.CausaliOrePresenza.Add(new CausaleOrePresenza { Descr = new string('x', 101) });
                // SaveChanges reports failure by returning -1 instead of throwing, and
                // MessaggioErrore starts with the failing property's name.
                Assert.Equal(-1, ctx.SaveChanges());
                Assert.StartsWith("Descr: ", ctx.MessaggioErrore);
                // The refusal happens before any SQL reaches the database.
                Assert.Empty(db.Commands);
            }
        }
    }
}
