/*
 * Carries one line item as a plain mutable record. It holds order, brand and type identifiers, its
 * own and a parent code, text fields, and hours for four labour categories. Three of those
 * categories can also point to a Gravita. The rest are nullable decimal amounts for quantity,
 * price, discount, rate and totals. Nothing here computes or validates; callers set and read the
 * properties, and the constructor only chooses starting values.
 */
using System;

namespace RaltaTroIO
{
    public class Riga
    {
        public Nullable<int> Ordinamento { get; set; }
        public Nullable<int> MarcaID { get; set; }
        public Nullable<int> MarcaCodice10001 { get; set; }
        public string Codice { get; set; }
        public string CodicePadre { get; set; }
        public string Descrizione { get; set; }
        public string Note { get; set; }
        public Nullable<int> TipoID { get; set; }
        public Nullable<decimal> LavoroSR_Ore { get; set; }
        /// <summary>
        /// Stays null until assigned, so a caller must check it before calling ToOltre3D. Only the
        /// SR, LA and VE hours have a matching Gravita; LavoroME_Ore has none.
        /// </summary>
        public Gravita LavoroSR_Gravita { get; set; }
        public Nullable<decimal> LavoroLA_Ore { get; set; }
        public Gravita LavoroLA_Gravita { get; set; }
        public Nullable<decimal> LavoroVE_Ore { get; set; }
        public Gravita LavoroVE_Gravita { get; set; }
        public Nullable<decimal> LavoroME_Ore { get; set; }
        public Nullable<decimal> Quantita { get; set; }
        public Nullable<decimal> PrezzoUnita { get; set; }
        public Nullable<decimal> ScontoPercentuale { get; set; }
        public Nullable<decimal> AliquotaIva { get; set; }
        public Nullable<decimal> TotaleSconto { get; set; }
        public Nullable<decimal> TotaleIva { get; set; }
        public Nullable<decimal> TotaleImponibile { get; set; }
        public Nullable<decimal> Totale { get; set; }
        public Nullable<decimal> CostoImponibile { get; set; }
        public Nullable<decimal> TotaleRicavo { get; set; }

        /// <summary>
        /// Every string starts empty and every decimal amount starts at zero rather than null, so
        /// lifted arithmetic on an untouched amount yields a number instead of null. MarcaID,
        /// MarcaCodice10001, TipoID and the three Gravita references are left null.
        /// </summary>
        public Riga()
        {
            // Every new row starts with order 0, so rows compare equal on order until a caller
            // assigns distinct values.
            this.Ordinamento = 0;
            this.MarcaID = default(int?);
            this.MarcaCodice10001 = default(int?);
            this.Codice = string.Empty;
            this.CodicePadre = string.Empty;
            this.Descrizione = string.Empty;
            this.Note = string.Empty;
            this.LavoroSR_Ore = new decimal?(default(decimal));
            this.LavoroSR_Gravita = null;
            this.LavoroLA_Ore = new decimal?(default(decimal));
            this.LavoroLA_Gravita = null;
            this.LavoroVE_Ore = new decimal?(default(decimal));
            this.LavoroVE_Gravita = null;
            this.LavoroME_Ore = new decimal?(default(decimal));
            this.Quantita = new decimal?(default(decimal));
            this.PrezzoUnita = new decimal?(default(decimal));
            this.ScontoPercentuale = new decimal?(default(decimal));
            this.AliquotaIva = new decimal?(default(decimal));
            this.TotaleSconto = new decimal?(default(decimal));
            this.TotaleIva = new decimal?(default(decimal));
            this.TotaleImponibile = new decimal?(default(decimal));
            this.Totale = new decimal?(default(decimal));
            this.CostoImponibile = new decimal?(default(decimal));
            this.TotaleRicavo = new decimal?(default(decimal));
        }
    }
}
