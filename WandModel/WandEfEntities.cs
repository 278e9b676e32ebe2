using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;

namespace WandModel
{
    public partial class WandEfEntities
    {
        /// <summary>
        /// Takes a connection name ("name=...") or a full EntityClient connection string whose
        /// metadata is res://*/WandEfModel.csdl|res://*/WandEfModel.ssdl|res://*/WandEfModel.msl.
        /// </summary>
        public WandEfEntities(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// The company using the program: the Carrozzeria row flagged AziendaThis, read from the
        /// database; null when there is none.
        /// </summary>
        public Carrozzeria ThisAzienda
        {
            get
            {
                return Carrozzerie.Where(c => c.AziendaThis == true).FirstOrDefault();
            }
        }

        /// <summary>
        /// Stamps the last-change date on the job and on every job of its super-job, that is the
        /// jobs sharing its job reference (pra_rif_pra). The changes stay in the context until
        /// SaveChanges. A document with no job (unbound) has nothing to stamp.
        /// </summary>
        public void SetDataUltimaModificaPraticheSuperpratica(Pratica pratica, DateTime dataUltimaModifica)
        {
            if (pratica == null)
                return;

            pratica.DataUltimaModifica = dataUltimaModifica;
            if (String.IsNullOrEmpty(pratica.RifPra))
                return;

            string rifPra = pratica.RifPra;
            foreach (Pratica praticaSuperpratica in Pratiche.Where(p => p.RifPra == rifPra).ToList())
                praticaSuperpratica.DataUltimaModifica = dataUltimaModifica;
        }

        /// <summary>
        /// The reason of the last failed SaveChanges, for the windows that show it.
        /// </summary>
        public string MessaggioErrore { get; set; }

        /// <summary>
        /// The month's clock-ins of one worker, one row per day with its six slots, as
        /// UpdateOrePresenzaPerGiorno last built them.
        /// </summary>
        public IList<OrePresenzaPerGiorno> LOrePresenzaPerGiorni { get; set; }

        /// <summary>
        /// Saves like DbContext.SaveChanges; an entry that fails validation gives -1 with its reason
        /// in MessaggioErrore instead of an exception. An update or connection failure is thrown.
        /// </summary>
        public override int SaveChanges()
        {
            MessaggioErrore = null;
            try
            {
                return base.SaveChanges();
            }
            catch (DbEntityValidationException ex)
            {
                MessaggioErrore = string.Join("\n", ex.EntityValidationErrors.SelectMany(v => v.ValidationErrors).Select(v => v.PropertyName + ": " + v.ErrorMessage));
                return -1;
            }
        }

        /// <summary>
        /// Easter Sunday of a Gregorian year (anonymous Gregorian algorithm, Meeus/Jones/Butcher).
        /// </summary>
        public static DateTime Pasqua(int anno)
        {
            int a = anno % 19, b = anno / 100, c = anno % 100, d = b / 4, e = b % 4;
            int f = (b + 8) / 25, g = (b - f + 1) / 3, h = (19 * a + b - d - g + 15) % 30;
            int i = c / 4, k = c % 4, l = (32 + 2 * e + 2 * i - h - k) % 7, m = (a + 11 * h + 22 * l) / 451;
            int mese = (h + l - 7 * m + 114) / 31, giorno = ((h + l - 7 * m + 114) % 31) + 1;
            return new DateTime(anno, mese, giorno);
        }

        /// <summary>
        /// Easter and Easter Monday move every year: the two predefined holidays "Pasqua" and
        /// "Pasquetta" are set to the dates of the year (added when missing); the change is saved
        /// with the context's next SaveChanges.
        /// </summary>
        public static void CheckPasquaPasquetta(ref WandEfEntities ctx, int anno)
        {
            ctx.Festivita.Where(f => f.FlagPredefinita && (f.Descr == "Pasqua" || f.Descr == "Pasquetta")).Load();
            DateTime pasqua = Pasqua(anno);
            foreach (var festa in new[] { new { Descr = "Pasqua", Data = pasqua }, new { Descr = "Pasquetta", Data = pasqua.AddDays(1) } })
            {
                Festivita festivita = ctx.Festivita.Local.FirstOrDefault(f => f.FlagPredefinita && f.Descr == festa.Descr);
                if (festivita == null)
                {
                    festivita = new Festivita() { Descr = festa.Descr, FlagPredefinita = true };
                    ctx.Festivita.Local.Add(festivita);
                }
                festivita.Giorno = festa.Data.Day;
                festivita.Mese = festa.Data.Month;
                festivita.Anno = anno;
            }
        }

        /// <summary>
        /// Sets the Entrata/Uscita times of each clock-in from its stored hours and minutes.
        /// </summary>
        public void UpdateOraPresenzaTimeSpanValue(List<OraPresenza> orePresenza)
        {
            foreach (OraPresenza ora in orePresenza)
            {
                ora.Entrata = OraPresenza.Orario(ora.OraEntrata, ora.MinutiEntrata);
                ora.Uscita = OraPresenza.Orario(ora.OraUscita, ora.MinutiUscita);
            }
        }

        /// <summary>
        /// Flags each clock-in whose entry or exit is missing (Squadratura), so that the day
        /// can be seen as unbalanced.
        /// </summary>
        public void UpdateOrePresenzaSquadratura(List<OraPresenza> orePresenza)
        {
            foreach (OraPresenza ora in orePresenza)
                ora.Squadratura = (ora.OraEntrata == null) != (ora.OraUscita == null);
        }

        /// <summary>
        /// Pivots the clock-ins, ordered by day, into LOrePresenzaPerGiorni: one row per day,
        /// its first six clock-ins in Timbratura1..6 in the order of the list.
        /// </summary>
        public void UpdateOrePresenzaPerGiorno(ref WandEfEntities ctx, ref List<OraPresenza> orePresenza)
        {
            var giorni = new List<OrePresenzaPerGiorno>();
            foreach (var giorno in orePresenza.GroupBy(x => x.Data))
            {
                OraPresenza[] t = giorno.Take(6).Concat(Enumerable.Repeat<OraPresenza>(null, 6)).Take(6).ToArray();
                giorni.Add(new OrePresenzaPerGiorno() { Timbratura1 = t[0], Timbratura2 = t[1], Timbratura3 = t[2], Timbratura4 = t[3], Timbratura5 = t[4], Timbratura6 = t[5] });
            }
            ctx.LOrePresenzaPerGiorni = giorni;
        }

        /// <summary>
        /// Sets the TimeSpan values of the daily totals in the context between two days from
        /// their stored minutes.
        /// </summary>
        public void UpdateTotaliGiornalieriTimeSpanValue(DateTime daData, DateTime aData)
        {
            foreach (TotaleOreGiornaliere totale in TotaliOreGiornaliere.Local.Where(x => x.Data >= daData && x.Data <= aData))
                totale.AggiornaTimeSpan();
        }

        /// <summary>
        /// Sets the morning and afternoon entry and exit times of the daily schedules in the
        /// context from their stored hours and minutes.
        /// </summary>
        public void UpdateOrarioGiornalieroTimeSpanValue()
        {
            foreach (OrarioGiornaliero orario in OrariGiornalieri.Local)
            {
                orario.EntrataMattino = OraPresenza.Orario(orario.OraEntrataMattino, orario.MinutiEntrataMattino);
                orario.UscitaMattino = OraPresenza.Orario(orario.OraUscitaMattino, orario.MinutiUscitaMattino);
                orario.EntrataPomeriggio = OraPresenza.Orario(orario.OraEntrataPomeriggio, orario.MinutiEntrataPomeriggio);
                orario.UscitaPomeriggio = OraPresenza.Orario(orario.OraUscitaPomeriggio, orario.MinutiUscitaPomeriggio);
            }
        }

        /// <summary>
        /// Stamps the last-change date on every customer added or changed in this context.
        /// </summary>
        public void SetDataUltimaModificaClienti()
        {
            DateTime now = DateTime.Now;
            foreach (var entry in ChangeTracker.Entries<Cliente>().Where(e => e.State == EntityState.Added || e.State == EntityState.Modified))
                entry.Entity.DataUltimaModifica = now;
        }

        /// <summary>
        /// Stamps the last-change date on every job added or changed in this context.
        /// </summary>
        public void SetDataUltimaModificaPratiche()
        {
            DateTime now = DateTime.Now;
            foreach (var entry in ChangeTracker.Entries<Pratica>().Where(e => e.State == EntityState.Added || e.State == EntityState.Modified))
                entry.Entity.DataUltimaModifica = now;
        }
    }
}
