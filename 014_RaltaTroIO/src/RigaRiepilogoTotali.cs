/*
 * Describes one summary row of totals as a mutable record. It holds an identifier, an order, a
 * code, a description, a type and an editable flag, plus nullable decimal amounts. Besides amount
 * fields like those of Riga, it adds a percentage and a maximum price, a worked-hours cost, a unit
 * cost and a list total. There is no logic; the constructor gives every property a non-null
 * starting value.
 */
using System;

namespace RaltaTroIO
{
    public class RigaRiepilogoTotali
    {
        public Nullable<int> PreventivoID { get; set; }
        public Nullable<int> Ordinamento { get; set; }
        public string Codice { get; set; }
        public string Descrizione { get; set; }
        public Nullable<int> TipoID { get; set; }
        /// <summary>
        /// A plain flag that defaults to false; nothing in this class checks it before a property
        /// is changed.
        /// </summary>
        public bool Editabile { get; set; }
        public Nullable<decimal> PrezzoPercentuale { get; set; }
        public Nullable<decimal> PrezzoMassimo { get; set; }
        public Nullable<decimal> CostoOreLavorate { get; set; }
        public Nullable<decimal> CostoUnita { get; set; }
        public Nullable<decimal> Quantita { get; set; }
        public Nullable<decimal> PrezzoUnita { get; set; }
        public Nullable<decimal> ScontoPercentuale { get; set; }
        public Nullable<decimal> AliquotaIva { get; set; }
        public Nullable<decimal> TotaleSconto { get; set; }
        public Nullable<decimal> TotaleIva { get; set; }
        public Nullable<decimal> TotaleListino { get; set; }
        public Nullable<decimal> TotaleImponibile { get; set; }
        public Nullable<decimal> Totale { get; set; }
        public Nullable<decimal> CostoImponibile { get; set; }
        public Nullable<decimal> TotaleRicavo { get; set; }

        /// <summary>
        /// Unlike Riga, PreventivoID and TipoID start at 0 rather than null. This means a fresh row
        /// cannot be told apart from one explicitly set to zero, and a HasValue check on them is
        /// always true until a caller assigns null.
        /// </summary>
        public RigaRiepilogoTotali()
        {
            this.PreventivoID = 0;
            this.Ordinamento = 0;
            this.Codice = string.Empty;
            this.Descrizione = string.Empty;
            this.TipoID = 0;
            this.Editabile = false;
            this.PrezzoPercentuale = new decimal?(default(decimal));
            this.PrezzoMassimo = new decimal?(default(decimal));
            this.CostoOreLavorate = new decimal?(default(decimal));
            this.CostoUnita = new decimal?(default(decimal));
            this.Quantita = new decimal?(default(decimal));
            this.PrezzoUnita = new decimal?(default(decimal));
            this.ScontoPercentuale = new decimal?(default(decimal));
            this.AliquotaIva = new decimal?(default(decimal));
            this.TotaleSconto = new decimal?(default(decimal));
            this.TotaleIva = new decimal?(default(decimal));
            this.TotaleListino = new decimal?(default(decimal));
            this.TotaleImponibile = new decimal?(default(decimal));
            this.Totale = new decimal?(default(decimal));
            this.CostoImponibile = new decimal?(default(decimal));
            this.TotaleRicavo = new decimal?(default(decimal));
        }
    }
}
