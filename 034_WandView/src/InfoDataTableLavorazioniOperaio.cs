/*
 * Row model for a grid of worker activity. Each public property has a DisplayName that can serve
 * as its column header, for example through CustomColumnHeadersProperty. The start hour and
 * minutes are stored privately through two setters. initValori then turns them into inizioLavoro
 * and works out durataLavoro against the current clock, so both setters must run before
 * initValori. Static fields hold state labels and numeric codes for other code to use.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using WandModel;
using DRAROTEC.Windows;
using System.Data.SqlClient;
using System.Windows;

namespace WandView
{
    public class InfoDataTableLavorazioniOperaio
    {
        [DisplayName("Stato")]
        public string statoOperaio { get; set; }
        [DisplayName("Nominativo")]
        public string nominativoOperaio { get; set; }
        [DisplayName("Entrata")]
        public TimeSpan? dataEntrata { get; set; }
        [DisplayName("Inizio Lavoro")]
        public TimeSpan? inizioLavoro { get; set; }
        [DisplayName("Durata Lavoro")]
        public TimeSpan? durataLavoro { get; set; }
        [DisplayName("Attività")]
        public string attivitaLavorazione { get; set; }
        [DisplayName("Targa Veicolo")]
        public string targaVeicoloLavorazione { get; set; }
        [DisplayName("Descr. Veicolo")]
        public string descrVeicoloLavorazione { get; set; }

        //valori per salvare ora/min inizio lavoro e calcolare durata lavoro
        private int oraInizio { get; set; }
        /// <summary>
        /// Both values start at 0, so until SetOraInizioLavorazione is called with a positive hour,
        /// initValori sets durataLavoro to null.
        /// </summary>
        private int minutiInizio { get; set; }

        public static string statoOccupatoAziendaDescr = "Occupato - ore azienda";
        public static string statoOccupatoDescr = "Occupato";
        public static string statoLiberoDescr = "Libero";
        public static string statoAssenteDescr = "Assente";
        public static int causaleTimbraturaInizioLavoroValue = 20;//20 = Inizio lavoro
        public static int mansioneAziendaAttivitaValue = 7;
        public static int causaleTimbraturaEntrataValue = 0;
        /// <summary>
        /// Only stores the value; inizioLavoro and durataLavoro change when initValori runs.
        /// </summary>
        public void SetOraInizioLavorazione(int ora)
        {
            this.oraInizio = ora;
        }
        public void SetMinutiInizioLavorazione(int minuti)
        {
            this.minutiInizio = minuti;
        }
        /// <summary>
        /// Reads the clock on each call, so calling it again refreshes durataLavoro. Seconds are
        /// ignored on both sides.
        /// </summary>
        public void initValori()
        {
            // A start hour of 0 counts as not set, so a start at midnight yields no duration. In
            // the else branch inizioLavoro keeps whatever value it had.
            if (oraInizio > 0 && minutiInizio >= 0)
            {
                this.inizioLavoro = new TimeSpan(oraInizio, minutiInizio, 0);
                
                // Difference in whole minutes between now and the start. Example: start 8:15 gives
                // 495 minutes and now 10:40 gives 640, so the difference is 145.
                double totalminutes = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 0).TotalMinutes - this.inizioLavoro.Value.TotalMinutes;
                // Splits the minutes into hours and the remainder: 145 gives Floor(145 / 60) = 2
                // hours and 145 % 60 = 25 minutes, so the duration is 2:25.
                this.durataLavoro = new TimeSpan(Convert.ToInt32(Math.Floor(totalminutes / 60)), Convert.ToInt32(totalminutes % 60), 0);
            }
            else
                this.durataLavoro = null;
        }
        //costruttore
        public InfoDataTableLavorazioniOperaio()
        {
        }
    }
}
