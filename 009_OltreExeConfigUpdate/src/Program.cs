/*
 * Checks a single path argument, requires its ".config" file to exist, runs the config update, and
 * reports the outcome as an exit code.
 */
using System;
using System.Linq;
using System.IO;


namespace OltreExeConfigUpdate
{
    class Program
    {
        static int Main(string[] args)
        {
            // Any argument count other than one returns 1.
            if (args.Count() != 1)
            {
                return 1;
            }
            var file = args[0];
            // For "app.exe" this checks "app.exe.config"; if it is missing, the result is 2.
            if (!File.Exists(file + ".config"))
            {
                return 2;
            }
            try
            {
                OltreExeConfigUpdate ec = new OltreExeConfigUpdate(file);
                ec.UpdateConfig();
            }
            catch (Exception e)
            {
                Console.WriteLine("Problemi durante il controllo/aggiornamento del file .config. motivo:\n{0}\nPremere un tasto ...", e.Message);
                Console.Beep();
                // Waiting for a key keeps the error visible before exiting with -1.
                Console.ReadKey(true);
                return -1;
            }
            return 0;
        }
    }
}
