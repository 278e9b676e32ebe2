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
                switch (args.Length > 0 ? args[0] : "")
                {
                    case "ftp-list": return FtpCommands.List(args);
                    case "ftp-download": return FtpCommands.Download(args);
                    case "ftp-upload": return FtpCommands.Upload(args);
                    case "ftp-delete": return FtpCommands.Delete(args);
                    case "dat-read": return DatCommands.Read(args);
                    default:
                        Console.WriteLine("Uso: Examples.exe <comando> [argomenti]");
                        Console.WriteLine("  ftp-list <host[:porta]> <utente> <password> <cartella remota>");
                        Console.WriteLine("  ftp-download <host[:porta]> <utente> <password> <cartella remota> <file> <cartella locale> [resume]");
                        Console.WriteLine("  ftp-upload <host[:porta]> <utente> <password> <cartella remota> <cartella locale> <file>");
                        Console.WriteLine("  ftp-delete <host[:porta]> <utente> <password> <cartella remota> <file>");
                        Console.WriteLine("  dat-read <file.xml>");
                        return 1;
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Errore: " + e.Message);
                return 2;
            }
        }

        /// <summary>Controlla il numero di argomenti di un comando (comando compreso).</summary>
        internal static void Require(string[] args, int count, string usage)
        {
            if (args.Length < count)
                throw new ArgumentException("argomenti mancanti. Uso: " + usage);
        }
    }
}
