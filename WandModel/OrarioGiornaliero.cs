using System;

namespace WandModel
{
    public partial class OrarioGiornaliero
    {
        /// <summary>Start and end time, from the stored hours and minutes (UpdateOrarioGiornalieroTimeSpanValue).</summary>
        public TimeSpan? Inizio { get; set; }
        public TimeSpan? Fine { get; set; }

        /// <summary>Copies the row (profile, day, times) into this new one.</summary>
        public void CopiaDa(OrarioGiornaliero orario)
        {
            ProfCod = orario.ProfCod;
            ProfiloOrario = orario.ProfiloOrario;
            GiornoCod = orario.GiornoCod;
            OraInizio = orario.OraInizio;
            MinutiInizio = orario.MinutiInizio;
            OraFine = orario.OraFine;
            MinutiFine = orario.MinutiFine;
            Inizio = orario.Inizio;
            Fine = orario.Fine;
        }

        /// <summary>Scheduled minutes of the row.</summary>
        public int Minuti()
        {
            return new OraPresenza() { OraEntrata = OraInizio, MinutiEntrata = MinutiInizio, OraUscita = OraFine, MinutiUscita = MinutiFine }.Minuti();
        }

        /// <summary>A row needs its day, valid hours (0-23) and minutes (0-59), and an end after its start.</summary>
        public bool ValidationRule(out string msg)
        {
            msg = "";
            if (GiornoCod == null)
                msg = "Il giorno della settimana è obbligatorio.";
            else if (!Valida(OraInizio, MinutiInizio) || !Valida(OraFine, MinutiFine))
                msg = "Ore (0-23) e minuti (0-59) di inizio e fine sono obbligatori.";
            else if (OraFine * 60 + MinutiFine <= OraInizio * 60 + MinutiInizio)
                msg = "L'ora di fine deve seguire quella di inizio.";
            return msg == "";
        }

        private static bool Valida(int? ore, int? minuti)
        {
            return ore >= 0 && ore <= 23 && minuti >= 0 && minuti <= 59;
        }
    }
}
