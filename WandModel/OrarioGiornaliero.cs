using System;

namespace WandModel
{
    /// <summary>
    /// One weekday of an hour profile: a morning and an afternoon, each with its entry and exit
    /// (either may be left empty, e.g. a Saturday morning only).
    /// </summary>
    public partial class OrarioGiornaliero
    {
        /// <summary>The four times, from the stored hours and minutes (UpdateOrarioGiornalieroTimeSpanValue).</summary>
        public TimeSpan? EntrataMattino { get; set; }
        public TimeSpan? UscitaMattino { get; set; }
        public TimeSpan? EntrataPomeriggio { get; set; }
        public TimeSpan? UscitaPomeriggio { get; set; }

        /// <summary>Copies the row (profile, day, times) into this new one.</summary>
        public void CopiaDa(OrarioGiornaliero orario)
        {
            ProfCod = orario.ProfCod;
            ProfiloOrario = orario.ProfiloOrario;
            GiornoCod = orario.GiornoCod;
            OraEntrataMattino = orario.OraEntrataMattino;
            MinutiEntrataMattino = orario.MinutiEntrataMattino;
            OraUscitaMattino = orario.OraUscitaMattino;
            MinutiUscitaMattino = orario.MinutiUscitaMattino;
            OraEntrataPomeriggio = orario.OraEntrataPomeriggio;
            MinutiEntrataPomeriggio = orario.MinutiEntrataPomeriggio;
            OraUscitaPomeriggio = orario.OraUscitaPomeriggio;
            MinutiUscitaPomeriggio = orario.MinutiUscitaPomeriggio;
            EntrataMattino = orario.EntrataMattino;
            UscitaMattino = orario.UscitaMattino;
            EntrataPomeriggio = orario.EntrataPomeriggio;
            UscitaPomeriggio = orario.UscitaPomeriggio;
        }

        /// <summary>The morning and the afternoon as clock-ins (not added to any context); an empty one gives none.</summary>
        public OraPresenza[] Intervalli()
        {
            var mattino = new OraPresenza() { OraEntrata = OraEntrataMattino, MinutiEntrata = MinutiEntrataMattino, OraUscita = OraUscitaMattino, MinutiUscita = MinutiUscitaMattino };
            var pomeriggio = new OraPresenza() { OraEntrata = OraEntrataPomeriggio, MinutiEntrata = MinutiEntrataPomeriggio, OraUscita = OraUscitaPomeriggio, MinutiUscita = MinutiUscitaPomeriggio };
            return Array.FindAll(new[] { mattino, pomeriggio }, x => x.OraEntrata != null || x.OraUscita != null);
        }

        /// <summary>Start of the row: its morning entry, or the afternoon's without a morning.</summary>
        public TimeSpan? Inizio()
        {
            return OraPresenza.Orario(OraEntrataMattino, MinutiEntrataMattino) ?? OraPresenza.Orario(OraEntrataPomeriggio, MinutiEntrataPomeriggio);
        }

        /// <summary>Scheduled minutes of the row: morning plus afternoon.</summary>
        public int Minuti()
        {
            int minuti = 0;
            foreach (OraPresenza intervallo in Intervalli())
                minuti += intervallo.Minuti();
            return minuti;
        }

        /// <summary>
        /// A row needs its day and at least a morning or an afternoon; each given one needs valid
        /// hours (0-23) and minutes (0-59) of entry and exit, an exit after its entry, and the
        /// afternoon must follow the morning.
        /// </summary>
        public bool ValidationRule(out string msg)
        {
            msg = "";
            OraPresenza[] intervalli = Intervalli();
            if (GiornoCod == null)
                msg = "Il giorno della settimana è obbligatorio.";
            else if (intervalli.Length == 0 || Array.Exists(intervalli, x => !Valida(x.OraEntrata, x.MinutiEntrata) || !Valida(x.OraUscita, x.MinutiUscita)))
                msg = "Ore (0-23) e minuti (0-59) di inizio e fine sono obbligatori.";
            else if (Array.Exists(intervalli, x => x.OraUscita * 60 + x.MinutiUscita <= x.OraEntrata * 60 + x.MinutiEntrata))
                msg = "L'ora di fine deve seguire quella di inizio.";
            else if (intervalli.Length == 2 && OraEntrataPomeriggio * 60 + MinutiEntrataPomeriggio < OraUscitaMattino * 60 + MinutiUscitaMattino)
                msg = "Il pomeriggio deve seguire il mattino.";
            return msg == "";
        }

        private static bool Valida(int? ore, int? minuti)
        {
            return ore >= 0 && ore <= 23 && minuti >= 0 && minuti <= 59;
        }
    }
}
