using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace WandModel
{
    /// <summary>
    /// Daily attendance totals (TotaleOreGiornaliere) from the clock-ins (OraPresenza), by the
    /// worker's hour profile:
    /// - Matematico: minutes worked, the clock-ins whose reason is not an absence;
    /// - Assenza: minutes of the clock-ins whose reason is an absence;
    /// - Straordinario: minutes past the day's schedule (all of them on a holiday or a day
    ///   without schedule), counted from StraordinarioSogliaMinuti on, less
    ///   StraordinarioAbbuonoMinuti, rounded down to StraordinarioArrotondamentoMinuti;
    /// - Arrotondato: scheduled minutes not covered by absences, less a shortfall rounded up to
    ///   blocks of DifettoBloccoDecurtatoMinuti (a shortfall up to DifettoRitardoAbbuonoMinuti is
    ///   forgiven), plus the overtime;
    /// - Ritardo (lateness), only on a profile that is not TotOreGiornaliereFlessibile: the scheduled
    ///   minutes (morning and afternoon, not the break between) before the day's first entry, when
    ///   RitardoAPartireDaMinuti or more, are lateness, rounded up to blocks of
    ///   RitardoBloccoAggiuntivoMinuti; the ordinary part of
    ///   Arrotondato is then at most the scheduled minutes not covered by absences less that
    ///   lateness, so staying longer does not make it up. A flexible profile compares only the
    ///   day's total (as above);
    /// - Scarto: Matematico less Arrotondato (negative when the rounding gave more).
    /// A total the user changed by hand (ModificatoDaUtente) is kept.
    /// </summary>
    public static class CalcolaTotaliOrePresenzaGiornalieri
    {
        /// <summary>
        /// Totals of every day between the two dates (a missing start: the first of the end's
        /// month; a missing end: today) for the worker given, or every worker in service when
        /// none is; with bSalva they are saved. False on failure, the reason in MessaggioErrore.
        /// </summary>
        public static bool CalcolaTotali(ref WandEfEntities ctx, DateTime? daData, DateTime? aData, Operaio operaio, bool bSalva)
        {
            try
            {
                DateTime a = (aData ?? DateTime.Today).Date;
                DateTime da = (daData ?? new DateTime(a.Year, a.Month, 1)).Date;
                CaricaRegole(ctx);
                ctx.OrePresenza.Where(x => x.Data >= da && x.Data <= a).Load();
                ctx.TotaliOreGiornaliere.Where(x => x.Data >= da && x.Data <= a).Load();

                List<Operaio> operai = operaio != null ? new List<Operaio>() { operaio } : ctx.Operai.Local.Where(x => !x.FlagCancellato).ToList();
                for (DateTime giorno = da; giorno <= a; giorno = giorno.AddDays(1))
                {
                    // Easter and Easter Monday of the day's own year
                    if (giorno == da || giorno.DayOfYear == 1)
                        WandEfEntities.CheckPasquaPasquetta(ref ctx, giorno.Year);
                    foreach (Operaio ope in operai)
                        CalcolaGiorno(ctx, ope, giorno, ctx.OrePresenza.Local.Where(x => x.OpeKey == ope.Key && x.Data == giorno).ToList());
                }
                return !bSalva || ctx.SaveChanges() != -1;
            }
            catch (Exception ex)
            {
                ctx.MessaggioErrore = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Recomputes the totals of the days (and workers) of the clock-ins given, with the
        /// worker's other clock-ins of those days in the context. False on failure.
        /// </summary>
        public static bool CalcolaTotaliPresenze(ref WandEfEntities ctx, List<OraPresenza> orePresenza, Operaio operaio)
        {
            try
            {
                CaricaRegole(ctx);
                foreach (var giorno in orePresenza.Where(x => x.Data != null).GroupBy(x => new { x.OpeKey, Data = x.Data.Value.Date }))
                {
                    int opeKey = operaio != null ? operaio.Key : giorno.Key.OpeKey;
                    Operaio ope = operaio ?? ctx.Operai.Local.First(x => x.Key == opeKey);
                    var timbrature = ctx.OrePresenza.Local.Where(x => x.OpeKey == opeKey && x.Data == giorno.Key.Data).Union(giorno).ToList();
                    WandEfEntities.CheckPasquaPasquetta(ref ctx, giorno.Key.Data.Year);
                    CalcolaGiorno(ctx, ope, giorno.Key.Data, timbrature);
                }
                return true;
            }
            catch (Exception ex)
            {
                ctx.MessaggioErrore = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Adds, for each day and worker given, the clock-ins of the worker's schedule for that
        /// day with the reason given (e.g. holidays or sick leave taken in bulk); a day off
        /// (holiday, no schedule) gets none. With bCalcolaTotali the day's totals follow.
        /// </summary>
        public static void CalcolaAssenze(ref WandEfEntities ctx, List<KeyValuePair<DateTime, int>> giorniOperai, List<Operaio> operai, bool bCalcolaTotali, CausaleOrePresenza causale)
        {
            CaricaRegole(ctx);
            foreach (KeyValuePair<DateTime, int> giornoOperaio in giorniOperai)
            {
                Operaio ope = operai.First(x => x.Key == giornoOperaio.Value);
                DateTime giorno = giornoOperaio.Key.Date;
                WandEfEntities.CheckPasquaPasquetta(ref ctx, giorno.Year);
                var timbrature = new List<OraPresenza>();
                foreach (OraPresenza ora in Orari(ctx, ope, giorno).SelectMany(x => x.Intervalli()))
                {
                    ora.Data = giorno;
                    ora.CausaliOrePresenza = causale;
                    ora.GetNextProg(ctx);
                    ora.OpeKey = ope.Key;
                    ctx.OrePresenza.Add(ora);
                    timbrature.Add(ora);
                }
                if (bCalcolaTotali)
                {
                    ctx.TotaliOreGiornaliere.Where(x => x.OpeKey == ope.Key && x.Data == giorno).Load();
                    CalcolaGiorno(ctx, ope, giorno, timbrature);
                }
            }
        }

        private static void CaricaRegole(WandEfEntities ctx)
        {
            ctx.Operai.Load();
            ctx.ProfiliOrario.Load();
            ctx.OrariGiornalieri.Load();
            ctx.CausaliOrePresenza.Load();
            ctx.Festivita.Load();
        }

        /// <summary>The worker's schedule rows for the day; none on a holiday.</summary>
        private static List<OrarioGiornaliero> Orari(WandEfEntities ctx, Operaio ope, DateTime giorno)
        {
            ProfiloOrario profilo = ctx.ProfiliOrario.Local.FirstOrDefault(x => x.Cod == ope.ProfOrarioCod);
            if (profilo == null || ctx.Festivita.Local.Any(x => x.Cade(giorno)))
                return new List<OrarioGiornaliero>();
            // GiornoCod: 1 Monday ... 7 Sunday.
            int giornoSettimana = giorno.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)giorno.DayOfWeek;
            return profilo.OrarioGiornaliero.Where(x => x.GiornoCod == giornoSettimana).OrderBy(x => x.Inizio()).ToList();
        }

        private static void CalcolaGiorno(WandEfEntities ctx, Operaio ope, DateTime giorno, List<OraPresenza> timbrature)
        {
            TotaleOreGiornaliere totale = ctx.TotaliOreGiornaliere.Local.FirstOrDefault(x => x.OpeKey == ope.Key && x.Data == giorno);
            if (totale != null && totale.ModificatoDaUtente)
                return;
            if (totale == null)
            {
                totale = new TotaleOreGiornaliere() { OpeKey = ope.Key, Data = giorno };
                ctx.TotaliOreGiornaliere.Add(totale);
            }

            ProfiloOrario profilo = ctx.ProfiliOrario.Local.FirstOrDefault(x => x.Cod == ope.ProfOrarioCod) ?? new ProfiloOrario();
            List<OrarioGiornaliero> orari = Orari(ctx, ope, giorno);
            int teorico = orari.Sum(x => x.Minuti());
            int matematico = timbrature.Where(x => x.CausaliOrePresenza == null || !x.CausaliOrePresenza.Assenza).Sum(x => x.Minuti());
            int assenza = timbrature.Where(x => x.CausaliOrePresenza != null && x.CausaliOrePresenza.Assenza).Sum(x => x.Minuti());

            int straordinario = 0, extra = matematico - teorico;
            if (extra > 0 && extra >= profilo.StraordinarioSogliaMinuti.GetValueOrDefault())
            {
                straordinario = Math.Max(extra - profilo.StraordinarioAbbuonoMinuti.GetValueOrDefault(), 0);
                if (profilo.StraordinarioArrotondamentoMinuti > 0)
                    straordinario -= straordinario % profilo.StraordinarioArrotondamentoMinuti.Value;
            }

            int dovuto = Math.Max(teorico - assenza, 0);
            int ordinario = Math.Min(matematico, dovuto);
            int difetto = dovuto - ordinario;
            if (difetto > 0 && difetto <= profilo.DifettoRitardoAbbuonoMinuti.GetValueOrDefault())
                ordinario = dovuto;
            else if (difetto > 0 && profilo.DifettoBloccoDecurtatoMinuti > 0)
            {
                int blocco = profilo.DifettoBloccoDecurtatoMinuti.Value;
                ordinario = Math.Max(dovuto - (difetto + blocco - 1) / blocco * blocco, 0);
            }

            // Lateness, on a profile that is not flexible: the scheduled minutes (morning and afternoon, not the break) before the day's first entry.
            TimeSpan? entrata = timbrature.Select(x => OraPresenza.Orario(x.OraEntrata, x.MinutiEntrata)).Min();
            int ritardo = orari.SelectMany(x => x.Intervalli()).Sum(x =>
            {
                TimeSpan? da = OraPresenza.Orario(x.OraEntrata, x.MinutiEntrata), a = OraPresenza.Orario(x.OraUscita, x.MinutiUscita);
                return Math.Max((int)((a < entrata ? a : entrata) - da).GetValueOrDefault().TotalMinutes, 0);
            });
            if (profilo.TotOreGiornaliereFlessibile != true && ritardo > 0 && ritardo >= profilo.RitardoAPartireDaMinuti.GetValueOrDefault())
            {
                if (profilo.RitardoBloccoAggiuntivoMinuti > 0)
                    ritardo = (ritardo + profilo.RitardoBloccoAggiuntivoMinuti.Value - 1) / profilo.RitardoBloccoAggiuntivoMinuti.Value * profilo.RitardoBloccoAggiuntivoMinuti.Value;
                ordinario = Math.Min(ordinario, Math.Max(dovuto - ritardo, 0));
            }

            totale.Matematico = TimeSpan.FromMinutes(matematico);
            totale.Assenza = TimeSpan.FromMinutes(assenza);
            totale.Straordinario = TimeSpan.FromMinutes(straordinario);
            totale.Arrotondato = TimeSpan.FromMinutes(ordinario + straordinario);
            totale.Scarto = TimeSpan.FromMinutes(matematico - ordinario - straordinario);
        }
    }
}
