// Stand-in for the two external programs run by 015_PelteDor, which are not available here:
// - MitoClient.exe (AddOn\TFMob, photos of the mobile app): -c -u -k -o {Check|List|PullPlate|DeletePlate|PullList|DeleteList} -t plate -p out.ini
// - PlateFinder.exe (Assemblies, plate lookup): -c -u -k -t plate -l level -p out folder -> info_plate_<plate>.ini
// Copied under those names; each copy reads its data from "<own name>.dati" beside itself (lines with fields
// separated by '|', '#' starts a comment) and writes the ini files the library reads. No credentials are checked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace PelteDorTools
{
    static class Program
    {
        static int Main(string[] args)
        {
            var opzioni = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                opzioni[args[i]] = args[i + 1];
            string eseguibile = System.Reflection.Assembly.GetEntryAssembly().Location;
            string fileDati = Path.ChangeExtension(eseguibile, ".dati");
            List<string[]> dati = File.Exists(fileDati)
                ? File.ReadAllLines(fileDati).Where(r => r.Trim().Length > 0 && !r.StartsWith("#")).Select(r => r.Split('|').Select(c => c.Trim()).ToArray()).ToList()
                : new List<string[]>();
            string targa = opzioni.ContainsKey("-t") ? opzioni["-t"] : "";
            try
            {
                return opzioni.ContainsKey("-o") ? Mito(opzioni["-o"], targa, opzioni["-p"], dati, fileDati) : PlateFinder(targa, opzioni["-p"], dati);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Righe: targa|file|timestamp (ISO)|data (dd/MM/yyyy)|tag (TIPO:NOME)|RemoteID|UniqueID.
        /// Uscita 0 se ci sono foto, 1 se non ce ne sono.
        /// </summary>
        static int Mito(string operazione, string targa, string fileIni, List<string[]> dati, string fileDati)
        {
            bool tutte = operazione == "PullList" || operazione == "DeleteList";
            List<string[]> foto = dati.Where(r => tutte || string.Equals(r[0], targa, StringComparison.OrdinalIgnoreCase)).ToList();
            switch (operazione)
            {
                case "Check":
                    break;
                case "List":
                case "PullPlate":
                case "PullList":
                    var ini = new StringBuilder();
                    // Sezione: il timestamp della foto, cioè il nome del file fino a '_'.
                    foreach (string[] f in foto)
                        ini.AppendLine($"[ {f[1].Split('_')[0]} ]").AppendLine($"TargaFoto = {f[0]}").AppendLine($"NomeFile = {f[1]}")
                           .AppendLine($"Timestamp = {f[2]}").AppendLine($"Data = {f[3]}").AppendLine($"PhotoTag = {f[4]}")
                           .AppendLine($"RemoteID = {f[5]}").AppendLine($"UniqueID = {f[6]}");
                    Directory.CreateDirectory(Path.GetDirectoryName(fileIni));
                    File.WriteAllText(fileIni, ini.ToString());
                    break;
                case "DeletePlate":
                case "DeleteList":
                    File.WriteAllLines(fileDati, File.ReadAllLines(fileDati).Where(r => r.StartsWith("#") || !(tutte || r.StartsWith(targa + "|", StringComparison.OrdinalIgnoreCase))));
                    break;
                default:
                    throw new ArgumentException("Operazione sconosciuta: " + operazione);
            }
            return foto.Count > 0 ? 0 : 1;
        }

        /// <summary>
        /// Una riga per versione: targa|codice marca|marca|codice modello|modello|codice versione|versione|
        /// listino (yyyyMM)|porte|alimentazione|cilindrata|kW|CV|potenza fiscale|immatricolazione (yyyyMM)|
        /// classe euro|compagnia|polizza|scadenza (yyyyMMdd). Targa sconosciuta: nessun file, uscita 1.
        /// </summary>
        static int PlateFinder(string targa, string cartella, List<string[]> dati)
        {
            List<string[]> versioni = dati.Where(r => string.Equals(r[0], targa, StringComparison.OrdinalIgnoreCase)).ToList();
            if (versioni.Count == 0)
                return 1;
            List<string> modelli = versioni.Select(v => v[3]).Distinct().ToList();
            string[] p = versioni[0];
            var ini = new StringBuilder();
            // una chiave senza valore non si scrive: la libreria la legge come dato mancante
            Action<string, string> riga = (chiave, valore) => { if (valore.Length > 0) ini.AppendLine($"{chiave} = {valore}"); };
            ini.AppendLine("[MAIN]");
            riga("ModelCount", modelli.Count.ToString());
            riga("VersionCount", versioni.Count.ToString());
            riga("VehiclePlate", targa);
            string[] chiaviMain = { "BrandCode", "BrandName", "VehicleRegistrationDate", "VehicleEuroClass", "InsuranceCompany", "InsuranceNumber", "InsuranceExpiryDate" };
            int[] campiMain = { 1, 2, 14, 15, 16, 17, 18 };
            for (int c = 0; c < chiaviMain.Length; c++)
                riga(chiaviMain[c], p[campiMain[c]]);
            for (int m = 0; m < modelli.Count; m++)
            {
                ini.AppendLine($"[Model_{m + 1:D3}]");
                riga("ModelName", versioni.First(v => v[3] == modelli[m])[4]);
                riga("ModelCode", modelli[m]);
            }
            string[] chiaviVersione = { "VersionCode", "VersionName", "VersionListDate", "Doors", "Fuel", "Displacement", "PowerKW", "PowerCV", "FiscalPower" };
            for (int i = 0; i < versioni.Count; i++)
            {
                ini.AppendLine($"[Version_{i + 1:D3}]");
                riga("ModelCode", (modelli.IndexOf(versioni[i][3]) + 1).ToString("D3"));
                for (int c = 0; c < chiaviVersione.Length; c++)
                    riga(chiaviVersione[c], versioni[i][5 + c]);
            }
            Directory.CreateDirectory(cartella);
            File.WriteAllText(Path.Combine(cartella, $"info_plate_{targa}.ini"), ini.ToString());
            return 0;
        }
    }
}
