using System;
using System.Linq;

namespace WandModel
{
    public partial class OraPresenza
    {
        /// <summary>Entry time, from OraEntrata/MinutiEntrata (UpdateOraPresenzaTimeSpanValue).</summary>
        public TimeSpan? Entrata { get; set; }

        /// <summary>Exit time, from OraUscita/MinutiUscita (UpdateOraPresenzaTimeSpanValue).</summary>
        public TimeSpan? Uscita { get; set; }

        /// <summary>True when the clock-in has an entry without exit or an exit without entry.</summary>
        public bool Squadratura { get; set; }

        /// <summary>A time of day from stored hours and minutes; null without hours.</summary>
        public static TimeSpan? Orario(int? ore, int? minuti)
        {
            if (ore == null)
                return null;
            return new TimeSpan(ore.Value, minuti.GetValueOrDefault(), 0);
        }

        /// <summary>
        /// Minutes between entry and exit; 0 when either is missing. An exit before the entry
        /// is a shift across midnight and ends on the next day (24-hour shifts).
        /// </summary>
        public int Minuti()
        {
            TimeSpan? entrata = Orario(OraEntrata, MinutiEntrata), uscita = Orario(OraUscita, MinutiUscita);
            if (entrata == null || uscita == null)
                return 0;
            TimeSpan durata = uscita.Value - entrata.Value;
            if (durata < TimeSpan.Zero)
                durata = durata.Add(TimeSpan.FromHours(24));
            return (int)durata.TotalMinutes;
        }

        /// <summary>
        /// Gives this clock-in the next free Prog: one more than the highest in the database and in
        /// the context (callers may set the worker afterwards).
        /// </summary>
        public void GetNextProg(WandEfEntities ctx)
        {
            int maxDb = ctx.OrePresenza.Max(x => (int?)x.Prog) ?? 0;
            int maxLocal = ctx.OrePresenza.Local.Select(x => x.Prog).DefaultIfEmpty(0).Max();
            Prog = Math.Max(maxDb, maxLocal) + 1;
        }
    }
}
