/*
 * Console commands over the FtpLibrary client: list a remote folder, download a file (optionally
 * resuming), upload a file and delete a file. Each command builds a fresh FtpClient from the host,
 * user and password in args[1..3]. It returns 0 once the call comes back.
 */
using System;
using DRAROTEC.FtpLibrary;

namespace Examples
{
    /// <summary>Comandi della libreria FTP (007): elenco, download (con ripresa), upload, cancellazione.</summary>
    static class FtpCommands
    {
        private static FtpClient Client(string[] args)
        {
            return new FtpClient { Host = args[1], UserName = args[2], Password = args[3] };
        }

        internal static int List(string[] args)
        {
            Program.Require(args, 5, "ftp-list <host[:porta]> <utente> <password> <cartella remota>");
            string listing = Client(args).ListDirectory(args[4]);
            // File is the FtpLibrary entry type, not System.IO.File. ListLsParser turns the raw
            // listing text into entries with a directory flag, size, date and name.
            foreach (File f in new ListLsParser().Parse(listing))
                Console.WriteLine("{0,-5} {1,12} {2:yyyy-MM-dd HH:mm} {3}", f.Directory ? "<DIR>" : "", f.Size, f.Date, f.Name);
            return 0;
        }

        internal static int Download(string[] args)
        {
            Program.Require(args, 7, "ftp-download <host[:porta]> <utente> <password> <cartella remota> <file> <cartella locale> [resume]");
            // The optional eighth word is read only when present. The client calls take remote
            // folder, local folder, then file name, so args[6] is passed before args[5].
            if (args.Length > 7 && args[7] == "resume")
                Client(args).ResumeDownloadFile(args[4], args[6], args[5]);
            else
                Client(args).DownloadFile(args[4], args[6], args[5]);
            Console.WriteLine("Scaricato: " + args[5]);
            return 0;
        }

        internal static int Upload(string[] args)
        {
            Program.Require(args, 7, "ftp-upload <host[:porta]> <utente> <password> <cartella remota> <cartella locale> <file>");
            Client(args).UploadFile(args[4], args[5], args[6]);
            Console.WriteLine("Caricato: " + args[6]);
            return 0;
        }

        internal static int Delete(string[] args)
        {
            Program.Require(args, 6, "ftp-delete <host[:porta]> <utente> <password> <cartella remota> <file>");
            Client(args).DeleteFile(args[4], args[5]);
            Console.WriteLine("Cancellato: " + args[5]);
            return 0;
        }
    }
}
