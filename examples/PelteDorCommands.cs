/*
 * Console commands for PelteDor: register a user for a service, search a plate and fetch Mito
 * photos. The plate and photo commands wait on the manager tasks with .Result, so each command
 * runs synchronously and then prints what comes back. Only the plate search returns 1 when nothing
 * is found.
 */
using System;
using System.Text;
using PelteDor.Mito;
using PelteDor.Models;
using PelteDor.PlateFinder;
using PelteDor.User;

namespace Examples
{
    /// <summary>
    /// Comandi di PelteDor (015): accesso e livello di servizio, ricerca targa (PlateFinder.exe), foto Mito (MitoClient.exe).
    /// Servizi da PelteDor.dll.config (UserService, MitoService); programmi in Assemblies\ e AddOn\TFMob\ accanto a Examples.exe.
    /// </summary>
    static class PelteDorCommands
    {
        internal static int Utente(string[] args)
        {
            Program.Require(args, 4, "peltedor-utente <utente> <password> <servizio: targa|mito>");
            Console.WriteLine(UserManager.CreateUser(args[1], args[2], args[3]));
            return 0;
        }

        internal static int Targa(string[] args)
        {
            Program.Require(args, 4, "peltedor-targa <utente> <password> <targa> [livello: InfoLevel1..InfoLevel5]");
            // The information level defaults to InfoLevel1 when the fourth argument is omitted.
            var veicoli = PlateFinderManager.PlateFinderInvoke(args[1], args[2], args[3], args.Length > 4 ? args[4] : "InfoLevel1").Result;
            foreach (VehicleInfo v in veicoli)
                Console.WriteLine("{0} {1} {2} ({3}): {4} cc, {5} kW, porte {6}, alimentazione {7}", v.GeneralInfo.BrandName, v.ModelName, v.VersionName,
                                  v.VersionCode, v.Displacement, v.PowerKW, v.Doors, v.Fuel);
            // Registration and insurance are printed once, from the first version's GeneralInfo.
            // The insurance line appears only when a company name is present.
            if (veicoli.Count > 0)
            {
                VehicleGeneralInfo g = veicoli[0].GeneralInfo;
                Console.WriteLine("Immatricolazione {0:MM/yyyy}, {1}", g.VehicleRegistrationDate, g.VehicleEuroClass);
                if (g.InsuranceCompany.Length > 0)
                    Console.WriteLine("Assicurazione {0}, polizza {1}, scadenza {2:dd/MM/yyyy}", g.InsuranceCompany, g.InsuranceNumber, g.InsuranceExpiryDate);
            }
            Console.WriteLine("Versioni trovate: {0}", veicoli.Count);
            return veicoli.Count > 0 ? 0 : 1;
        }

        internal static int Foto(string[] args)
        {
            Program.Require(args, 4, "peltedor-foto <utente> <password> <targa> [operazione: Check|List|PullPlate|DeletePlate|PullList|DeleteList]");
            var messaggi = new StringBuilder();
            // The operation defaults to List. Messages from the photo client gather in the
            // StringBuilder and are printed after the photo list; Item1 holds the photos and Item2
            // the outcome.
            var esito = MitoManager.MitoClientInvoke(args[1], args[2], args[3], args.Length > 4 ? args[4] : "List", messaggi).Result;
            foreach (FotoInfo f in esito.Item1)
                Console.WriteLine("{0:dd/MM/yyyy HH:mm:ss} {1,-28} {2}", f.Timestamp, f.Tag, f.FullPathFileName);
            if (messaggi.Length > 0)
                Console.WriteLine(messaggi);
            Console.WriteLine("Esito: {0}, foto: {1}", esito.Item2, esito.Item1.Count);
            // Returns 0 whatever Item2 reports, so a failed operation shows only in the printed
            // outcome.
            return 0;
        }
    }
}
