using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DRAROTEC.Oltre3D.ManSPratica;

namespace Examples
{
    /// <summary>
    /// Comandi di WandView (034) senza WPF: il costo delle fasi di verniciatura che la finestra del
    /// consuntivo aggiunge (una riga per risorsa, raggruppate per fase) sul motore dei documenti (026).
    /// </summary>
    static class WandViewCommands
    {
        const string Uso = "verniciatura-costo <fase>[,<fase>...] <risorsa>=<costo>[:<categoria>] ...";

        internal static int CostoFasi(string[] args)
        {
            Program.Require(args, 3, Uso);
            // il consuntivo è di una pratica di prova, mai salvata (cartella delle pratiche: quella temporanea)
            Environment.SetEnvironmentVariable("OLTRE3D_PRATICHE_DIR", Path.GetTempPath());
            List<IPaintingPhase> fasi = args[1].Split(',').Select((d, i) => (IPaintingPhase)new PaintingPhase(i + 1, d)).ToList();
            List<IPaintingPhaseResource> risorse = args.Skip(2).Select((r, i) =>
            {
                string[] nomeCosto = r.Split('=');
                if (nomeCosto.Length < 2)
                    throw new ArgumentException("risorsa senza costo: " + r + ". Uso: " + Uso);
                string[] costoCategoria = nomeCosto[1].Split(':');
                return (IPaintingPhaseResource)new PaintingPhaseResource(i + 1, nomeCosto[0], decimal.Parse(costoCategoria[0], CultureInfo.InvariantCulture),
                    costoCategoria.Length > 1 ? int.Parse(costoCategoria[1]) : 4);
            }).ToList();

            IConsuntivo consuntivo = new SuperPratica("ESEMPIO" + DateTime.Now.Ticks).GetListSubPra()[0].CreateNewConsuntivo();
            // le righe vanno lette prima di aggiungerne: il motore le costruisce al primo uso
            int righe = consuntivo.Voci.Count;
            consuntivo.AddFasiVerniciatura(fasi, risorse);
            consuntivo.Calcola();
            foreach (IVoceDoc voce in consuntivo.Voci)
            {
                Console.WriteLine("{0}. {1}", voce.FaseCicloVerniciaturaN, voce.Descrizione);
                var gruppo = voce as VoceGroupFaseVerniciatura;
                if (gruppo != null)
                    foreach (var risorsa in new[] { gruppo.Manodopera, gruppo.RFU, gruppo.Energia, gruppo.Gas, gruppo.ConsumiVari }.Zip(risorse, (v, r) => new { v, r.Descr }))
                        Console.WriteLine("   {0}: {1:0.##} x {2:0.00} = {3:0.00}", risorsa.Descr, risorsa.v.Quantita, risorsa.v.Prezzo, risorsa.v.Imponibile);
            }
            foreach (ITotaleIva totale in consuntivo.TotaliIva)
                Console.WriteLine("{0}: imponibile {1:0.00}, imposta {2:0.00}", totale.Descrizione, totale.Imponibile, totale.Imposta);
            foreach (ITotaleCategoria totale in consuntivo.TotaliCategoria)
                Console.WriteLine("{0}: imponibile {1:0.00}, imposta {2:0.00}", totale.Descrizione, totale.Imponibile, totale.Imposta);
            Console.WriteLine("Totale imponibile {0:0.00}, totale generale {1:0.00}", consuntivo.TotImponibile, consuntivo.TotGenerale);
            return 0;
        }
    }
}
