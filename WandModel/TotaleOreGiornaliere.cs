using System;

namespace WandModel
{
    /// <summary>
    /// The day's totals are stored in minutes; the TimeSpan values are what the grid shows and
    /// edits, and setting one stores its minutes.
    /// </summary>
    public partial class TotaleOreGiornaliere
    {
        private TimeSpan matematico, arrotondato, scarto, straordinario, assenza;

        public TimeSpan Matematico { get { return matematico; } set { matematico = value; MatematicoMinuti = (int)value.TotalMinutes; } }
        public TimeSpan Arrotondato { get { return arrotondato; } set { arrotondato = value; ArrotondatoMinuti = (int)value.TotalMinutes; } }
        public TimeSpan Scarto { get { return scarto; } set { scarto = value; ScartoMinuti = (int)value.TotalMinutes; } }
        public TimeSpan Straordinario { get { return straordinario; } set { straordinario = value; StraordinarioMinuti = (int)value.TotalMinutes; } }
        public TimeSpan Assenza { get { return assenza; } set { assenza = value; AssenzaMinuti = (int)value.TotalMinutes; } }

        /// <summary>Sets the TimeSpan values from the stored minutes.</summary>
        public void AggiornaTimeSpan()
        {
            matematico = TimeSpan.FromMinutes(MatematicoMinuti.GetValueOrDefault());
            arrotondato = TimeSpan.FromMinutes(ArrotondatoMinuti.GetValueOrDefault());
            scarto = TimeSpan.FromMinutes(ScartoMinuti.GetValueOrDefault());
            straordinario = TimeSpan.FromMinutes(StraordinarioMinuti.GetValueOrDefault());
            assenza = TimeSpan.FromMinutes(AssenzaMinuti.GetValueOrDefault());
        }
    }
}
