using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DRAROTEC.BancaDati.Common;

namespace DRAROTEC.BancaDati.Modello
{
    /// <summary>
    /// A catalogue part of a version: an original, or an aftermarket of the original with the same
    /// cod. Its labour times come per time-table owner (owner codes 1..7, as in 034's ParteCheckable).
    /// </summary>
    public class Parte
    {
        private unsafe global::BancaDati.CParte* nativeParte;
        private readonly Dictionary<int, decimal[,,]> tempiPerOwner = new Dictionary<int, decimal[,,]>();

        public Parte(int cod, string codice, string descrizione, bool aftermarket)
        {
            this.cod = cod;
            this.codice = codice;
            this.descrizione = descrizione;
            this.aftermarket = aftermarket;
        }

        public int cod { get; set; }
        public string codice { get; set; }
        public string codiceCostruttore { get; set; }
        public string descrizione { get; set; }
        public string articleCode { get; set; }
        public string gruppoRicambi { get; set; }
        public string brand { get; set; }
        /// <summary>Type-of-part code (tippar_codice) the exploded view selects parts by.</summary>
        public string tipparCodice { get; set; }
        public decimal prezzo { get; set; }
        public bool aftermarket { get; set; }
        public bool original { get { return !aftermarket; } }
        /// <summary>Complete remove-and-refit time, restoring included.</summary>
        public double parTempoSRCompl { get; set; }

        public bool IsA(string tipparCodice)
        {
            return this.tipparCodice == tipparCodice;
        }

        public double GetParTempoSRCompl()
        {
            return parTempoSRCompl;
        }

        /// <summary>Stores the times of one time-table owner.</summary>
        public void SetTempi(int ownerTempi, decimal[,,] tempi)
        {
            tempiPerOwner[ownerTempi] = tempi;
        }

        /// <summary>
        /// The times of the owner for this part of the version; owner 0 (best times) takes for each
        /// cell the lowest non-zero time of all owners. A copy: the caller may change it.
        /// </summary>
        public decimal[,,] GetTempi(Versione versione, int ownerTempi)
        {
            decimal[,,] res = new decimal[TempiDimensioni.TipiIntervento, TempiDimensioni.Difficolta, TempiDimensioni.Livelli];
            if (versione == null || !versione.parti.Contains(this))
                return res;
            foreach (KeyValuePair<int, decimal[,,]> t in tempiPerOwner)
            {
                if (ownerTempi != 0 && t.Key != ownerTempi)
                    continue;
                for (int i = 0; i < res.GetLength(0); i++)
                    for (int j = 0; j < res.GetLength(1); j++)
                        for (int k = 0; k < res.GetLength(2); k++)
                        {
                            decimal v = t.Value[i, j, k];
                            if (v != 0 && (res[i, j, k] == 0 || v < res[i, j, k]))
                                res[i, j, k] = v;
                        }
            }
            return res;
        }

        /// <summary>The native part the document engine compares with its lines (made on first use).</summary>
        public unsafe void* getNativeParte()
        {
            if (nativeParte == null)
            {
                nativeParte = (global::BancaDati.CParte*)Marshal.AllocHGlobal(sizeof(global::BancaDati.CParte));
                nativeParte->cod = cod;
                nativeParte->codice = Marshal.StringToHGlobalUni(codice ?? "");
            }
            return nativeParte;
        }

        /// <summary>Frees the native part; the next getNativeParte makes it again from the current values.</summary>
        public unsafe void ResetNativeReferences()
        {
            if (nativeParte != null)
            {
                Marshal.FreeHGlobal(nativeParte->codice);
                Marshal.FreeHGlobal((IntPtr)nativeParte);
                nativeParte = null;
            }
        }

        ~Parte()
        {
            ResetNativeReferences();
        }
    }
}
