/*
 * Looks up a vehicle by licence plate through the Oxygen plate web service and prints make, model,
 * registration and insurance data. The optional second word picks the protocol: v3, the default,
 * has its own query and message type. v1 and v2 share a ResponseObject that is decoded per
 * version. Fallito prints a failure and gives exit code 1.
 */
using System;
using OxygenTargaWebService;

namespace Examples
{
    /// <summary>Comando di Oxygen (029): dati del veicolo di una targa (servizio da appSettings TargaGet*Url, registro TargaQueryLogUrl).</summary>
    static class OxygenCommands
    {
        internal static int Targa(string[] args)
        {
            Program.Require(args, 2, "targa <targa> [v1|v2|v3]");
            string versione = args.Length > 2 ? args[2] : "v3";
            if (versione == "v3")
            {
                // A null reply is taken as the service being unreachable, and a reply without info
                // as a plate not found.
                MessageV3 m = WebServiceClient.QueryV3(args[1], 0);
                if (m == null) return Fallito("Servizio targhe non raggiungibile");
                if (m.info == null) return Fallito("Targa non trovata: " + m.message);
                Console.WriteLine("{0} {1}, immatricolata {2}, telaio {3}", m.info.marca, m.info.modello, m.info.immatricolazione, m.info.telaio);
                // The environmental and insurance parts may be absent, so ?. prints an empty field
                // instead of throwing.
                Console.WriteLine("{0} cc, {1} kW, {2}, {3}", m.info.cilindrata, m.info.kilowatt, m.info.alimentazione, m.info.ambientale?.classe);
                Console.WriteLine("Assicurazione: {0} (scadenza {1})", m.info.valnovikzione?.compagnia, m.info.valnovikzione?.scadenza_polizza);
                return 0;
            }
            // Any word other than v1 or v3 falls through to QueryV2, so "v4" behaves like v2.
            ResponseObject r = versione == "v1" ? WebServiceClient.Query(args[1]) : WebServiceClient.QueryV2(args[1]);
            if (r == null) return Fallito("Servizio targhe non raggiungibile");
            if (!r.success) return Fallito("Targa non trovata: " + r.message);
            if (versione == "v1")
            {
                Message m = r.getMessage();
                Console.WriteLine("{0} ({1}) {2} ({3}), immatricolata {4}/{5}/{6}", m.nome_marca, m.codice_marca, m.nome_modello, m.codice_modello, m.giorno_immatricolazione, m.mese_immatricolazione, m.anno_immatricolazione);
            }
            else
            {
                MessageV2 m = r.getMessageV2();
                Console.WriteLine("{0} {1}, immatricolata {2}, {3} cc, {4}, telaio {5}", m.marca, m.modello, m.immatricolazione, m.cilindrata, m.alimentazione, m.telaio);
                Console.WriteLine("Assicurazione: {0} (scadenza {1})", m.compagnia, m.scadenza);
            }
            return 0;
        }

        private static int Fallito(string messaggio)
        {
            Console.WriteLine(messaggio);
            return 1;
        }
    }
}
