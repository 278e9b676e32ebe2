/*
 * Runs one example command chosen by the first argument. Each command is a static method of
 * another class, and it gets the whole argument array, command name included. A missing or unknown
 * command prints the usage list and exits with 1. Any exception a command throws is caught here,
 * and its message goes to standard error with exit code 2. Commands call Require before reading
 * their positional arguments, so a missing argument takes that same error path.
 */
using System;

namespace Examples
{
    /// <summary>
    /// Esempi d'uso delle librerie da riga di comando: il primo argomento sceglie il comando.
    /// Ogni libreria ha i suoi comandi in un file a parte (FtpCommands.cs, DatCommands.cs, ...).
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            try
            {
                // With no arguments the empty string matches no case and falls to the default, so
                // a bare run shows the usage.
                switch (args.Length > 0 ? args[0] : "")
                {
                    // Handlers get args unchanged, so their own arguments start at args[1].
                    case "ftp-list": return FtpCommands.List(args);
                    case "ftp-download": return FtpCommands.Download(args);
                    case "ftp-upload": return FtpCommands.Upload(args);
                    case "ftp-delete": return FtpCommands.Delete(args);
                    case "dat-read": return DatCommands.Read(args);
                    case "bancadati-listini": return BancaDatiCommands.Listini(args);
                    case "bancadati-articoli": return BancaDatiCommands.Articoli(args);
                    case "geocode": return GeocodeCommands.Geocode(args);
                    case "targa": return OxygenCommands.Targa(args);
                    case "peltedor-utente": return PelteDorCommands.Utente(args);
                    case "peltedor-targa": return PelteDorCommands.Targa(args);
                    case "peltedor-foto": return PelteDorCommands.Foto(args);
                    case "fe-read": return FeCommands.Read(args);
                    case "fe-validate": return FeCommands.Validate(args);
                    case "tip": return TipCommands.Tip(args);
                    case "verniciatura-costo": return WandViewCommands.CostoFasi(args);
                    // Exit code 1 marks a usage request or an unknown command, apart from 2 for a
                    // command that failed.
                    default:
                        Console.WriteLine("Uso: Examples.exe <comando> [argomenti]");
                        Console.WriteLine("  ftp-list <host[:porta]> <utente> <password> <cartella remota>");
                        Console.WriteLine("  ftp-download <host[:porta]> <utente> <password> <cartella remota> <file> <cartella locale> [resume]");
                        Console.WriteLine("  ftp-upload <host[:porta]> <utente> <password> <cartella remota> <cartella locale> <file>");
                        Console.WriteLine("  ftp-delete <host[:porta]> <utente> <password> <cartella remota> <file>");
                        Console.WriteLine("  dat-read <file.xml>");
                        Console.WriteLine("  bancadati-listini <url> <utente> <password> <codice marca> <codice tipo veicolo>");
                        Console.WriteLine("  bancadati-articoli <url> <utente> <password> <id listino> <codice costruttore>");
                        Console.WriteLine("  geocode <via> <numero> <cap> <localita>");
                        Console.WriteLine("  targa <targa> [v1|v2|v3]");
                        Console.WriteLine("  peltedor-utente <utente> <password> <servizio: targa|mito>");
                        Console.WriteLine("  peltedor-targa <utente> <password> <targa> [livello: InfoLevel1..InfoLevel5]");
                        Console.WriteLine("  peltedor-foto <utente> <password> <targa> [operazione: Check|List|PullPlate|DeletePlate|PullList|DeleteList]");
                        Console.WriteLine("  fe-read <fattura.xml|fattura.xml.p7m>");
                        Console.WriteLine("  fe-validate <fattura.xml>");
                        Console.WriteLine("  verniciatura-costo <fase>[,<fase>...] <risorsa>=<costo>[:<categoria>] ...");
                        Console.WriteLine("  tip [numero del suggerimento]");
                        return 1;
                }
            }
            catch (Exception e)
            {
                // Only the message is printed; the stack trace and any inner exception are not
                // shown.
                Console.Error.WriteLine("Errore: " + e.Message);
                return 2;
            }
        }

        /// <summary>Controlla il numero di argomenti di un comando (comando compreso).</summary>
        internal static void Require(string[] args, int count, string usage)
        {
            // The count includes the command name. For example, verniciatura-costo passes 3: the
            // command, the phase list and at least one resource. The ArgumentException reaches the
            // catch in Main and ends with exit code 2.
            if (args.Length < count)
                throw new ArgumentException("argomenti mancanti. Uso: " + usage);
        }
    }
}
