/*
 * Works out the scheduled hours of a work-hour profile's longest weekday, and checks its
 * description and minute settings. The whole-profile check runs the per-property check on the
 * description and then on each minute setting, in a fixed order. It stops at the first failure and
 * returns that failure's message.
 */
using System.Linq;

namespace WandModel
{
    public partial class ProfiloOrario
    {
        /// <summary>Scheduled hours of the profile's longest weekday (the profile list shows them).</summary>
        public double TotOreGiornaliere
        {
            // The daily entries are grouped by day code, and each day's minutes are summed; the
            // largest sum is then turned into hours. For example, Monday 240+240 and Tuesday 300
            // give 480/60 = 8.0. A profile with no entries gives 0, through DefaultIfEmpty.
            get { return OrarioGiornaliero.GroupBy(x => x.GiornoCod).Select(x => x.Sum(o => o.Minuti())).DefaultIfEmpty(0).Max() / 60.0; }
        }

        /// <summary>A profile needs a description, and each of its minute settings must pass.</summary>
        public bool ValidationRule(out string msg)
        {
            // The order of this list decides which message is reported when more than one setting
            // is invalid.
            foreach (string proprieta in new[] { "Descr", "DifettoRitardoAbbuonoMinuti", "DifettoBloccoDecurtatoMinuti", "RitardoAPartireDaMinuti",
                "RitardoBloccoAggiuntivoMinuti", "StraordinarioAbbuonoMinuti", "StraordinarioArrotondamentoMinuti", "StraordinarioSogliaMinuti" })
                if (!ValidationRule(proprieta, out msg))
                    return false;
            msg = "";
            return true;
        }

        /// <summary>Checks the property just edited: the minute settings go from 0 to 60.</summary>
        public bool ValidationRule(string proprieta, out string msg)
        {
            msg = "";
            int? minuti = null;
            switch (proprieta)
            {
                case "Descr":
                    if (string.IsNullOrWhiteSpace(Descr))
                        msg = "La descrizione del profilo orario è obbligatoria.";
                    return msg == "";
                case "DifettoRitardoAbbuonoMinuti": minuti = DifettoRitardoAbbuonoMinuti; break;
                case "DifettoBloccoDecurtatoMinuti": minuti = DifettoBloccoDecurtatoMinuti; break;
                case "RitardoAPartireDaMinuti": minuti = RitardoAPartireDaMinuti; break;
                case "RitardoBloccoAggiuntivoMinuti": minuti = RitardoBloccoAggiuntivoMinuti; break;
                case "StraordinarioAbbuonoMinuti": minuti = StraordinarioAbbuonoMinuti; break;
                case "StraordinarioArrotondamentoMinuti": minuti = StraordinarioArrotondamentoMinuti; break;
                case "StraordinarioSogliaMinuti": minuti = StraordinarioSogliaMinuti; break;
            }
            // A null setting, or a property name not listed in the switch, leaves minuti null.
            // Both lifted comparisons are then false, so the check passes. For example, 75 fails,
            // while 0 and 60 pass.
            if (minuti < 0 || minuti > 60)
                msg = "I minuti devono essere compresi fra 0 e 60.";
            return msg == "";
        }
    }
}
