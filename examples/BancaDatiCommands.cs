/*
 * Console commands that ask the BancaDatiWebApi service for a make's spare-parts price lists, or
 * for a list's articles by manufacturer code, and print one aligned line per result. In each
 * command args[0] is the command word and args[1..3] are the service URL, user and password.
 */
using System;
using BancaDatiWebApi;

namespace Examples
{
    /// <summary>Comandi del client BancaDatiWebApi (001): listini ricambi di una marca e articoli per codice costruttore.</summary>
    static class BancaDatiCommands
    {
        internal static int Listini(string[] args)
        {
            Program.Require(args, 6, "bancadati-listini <url> <utente> <password> <codice marca> <codice tipo veicolo>");
            var client = new ApiBancadatiClient(args[1], args[2], args[3]);
            // The make and vehicle type codes go through int.Parse, so a non-numeric code throws
            // before any request is sent. The list flagged as default gets a trailing marker.
            foreach (Lists l in client.getLists(int.Parse(args[4]), int.Parse(args[5])).SparePartsLists)
                Console.WriteLine("{0,4} {1,-16} {2:dd/MM/yyyy} {3}{4}", l.LisId, l.LisName, l.LisDate, l.LisDescription, l.LisDefault == true ? " (predefinito)" : "");
            return 0;
        }

        internal static int Articoli(string[] args)
        {
            Program.Require(args, 6, "bancadati-articoli <url> <utente> <password> <id listino> <codice costruttore>");
            var client = new ApiBancadatiClient(args[1], args[2], args[3]);
            GetArticlesResponse risposta = client.getArticlesByCodCostr(int.Parse(args[4]), args[5]);
            foreach (ListArticle a in risposta.articles.data)
                Console.WriteLine("{0,-12} {1,-30} {2,10:0.00} {3}", a.codCostr, a.descr, a.prezzo, string.IsNullOrEmpty(a.codSost) ? "" : "sostituito da " + a.codSost);
            Console.WriteLine("Articoli trovati: {0}", risposta.articles.totalCount);
            return 0;
        }
    }
}
