using System;
using System.IO;
using System.Linq;

namespace OPACGalnorenExeConfigUpdate
{
    class Program
    {
        static int Main(string[] args)
        {
            // Devo passare l'exe della dll che verrà caricato
            // Serve per risalire al suo .config
            if (args.Count() != 1)
            {
                return 1;
            }
            string exeFilename = args[0];
            // OpenExeConfiguration reads "<exe>.config", so a missing file returns 2 before any
            // update is tried.
            if (!File.Exists(exeFilename + ".config"))
            {
                return 2;
            }
            OPACGalnorenExeConfigUpdate ucu = new OPACGalnorenExeConfigUpdate(exeFilename);
            ucu.UpdateConfig();

            // 0 is also returned when the version was already current and nothing changed.
            return 0;
        }
    }
}
