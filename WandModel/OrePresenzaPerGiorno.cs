using System.Collections.Generic;
using System.Linq;

namespace WandModel
{
    /// <summary>
    /// One row of the monthly card: the day's clock-ins in six slots (a slot may be null).
    /// </summary>
    public class OrePresenzaPerGiorno
    {
        public OraPresenza Timbratura1 { get; set; }
        public OraPresenza Timbratura2 { get; set; }
        public OraPresenza Timbratura3 { get; set; }
        public OraPresenza Timbratura4 { get; set; }
        public OraPresenza Timbratura5 { get; set; }
        public OraPresenza Timbratura6 { get; set; }

        /// <summary>The slots in order, empty ones left out.</summary>
        public List<OraPresenza> ToListOrePresenza()
        {
            return new[] { Timbratura1, Timbratura2, Timbratura3, Timbratura4, Timbratura5, Timbratura6 }.Where(t => t != null).ToList();
        }

        /// <summary>
        /// Adds to the context the slots filled in by the user (a time or a reason) that it does
        /// not track yet; blank padding slots stay out.
        /// </summary>
        public void AddOrePresenzaToDataContext(ref WandEfEntities ctx)
        {
            foreach (OraPresenza ora in ToListOrePresenza())
            {
                bool compilata = ora.OraEntrata != null || ora.OraUscita != null || ora.CausaliOrePresenza != null;
                if (compilata && !ctx.OrePresenza.Local.Contains(ora))
                    ctx.OrePresenza.Local.Add(ora);
            }
        }
    }
}
