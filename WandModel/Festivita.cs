using System;

namespace WandModel
{
    public partial class Festivita
    {
        /// <summary>The holidays shipped with the program (Easter included) can be neither changed nor deleted.</summary>
        public bool Predefinita()
        {
            return FlagPredefinita;
        }

        /// <summary>True when the holiday falls on the day: every year, or only in its Anno.</summary>
        public bool Cade(DateTime giorno)
        {
            return Giorno == giorno.Day && Mese == giorno.Month && (Anno == null || Anno == giorno.Year);
        }

        /// <summary>A holiday needs a description and a day that exists in its month.</summary>
        public bool ValidationRule(out string msg)
        {
            msg = "";
            if (string.IsNullOrWhiteSpace(Descr))
                msg = "La descrizione della festività è obbligatoria.";
            else if (Mese < 1 || Mese > 12 || Giorno < 1 || Giorno > DateTime.DaysInMonth(Anno ?? 2000, Mese))
                msg = "Il giorno della festività non è valido.";
            return msg == "";
        }
    }
}
