using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using PelteDor.Mito;
using PelteDor.Models;
using PelteDor.PlateFinder;
using PelteDor.User;
using Xunit;
using static PelteDor.Constants.TalvazoConstants;

namespace Services.Tests
{
    public class PelteDorTests
    {
        private const string Utente = "carrozzeria.rossi";
        private const string Password = "Rossi2024*";

        /// <summary>
        /// Starts the sign-in stand-in, points PelteDor.dll.config at it and gives the stand-in
        /// programs (beside this exe) their data.
        /// </summary>
        private static StandIn Avvia()
        {
            var server = new StandIn("PelteDorServer/peltedor_server.py");
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // The config goes to this exe's base directory, which is also the ApplicationBase that
            // Ospite gives each guest domain.
            File.WriteAllText(Path.Combine(bin, "PelteDor.dll.config"),
                "<configuration><appSettings><add key=\"Version\" value=\"2\" />" +
                $"<add key=\"UserService\" value=\"{server.Url}rest/auth\" /><add key=\"MitoService\" value=\"{server.Url}rest/services/mito\" />" +
                "</appSettings></configuration>");
            // Two lines with the same plate differ only in version code and name;
            // RicercaTargaDaiVersioniDelVeicolo expects both back, in this order.
            File.WriteAllText(Path.Combine(bin, "Assemblies", "PlateFinder.dati"),
                "AB123CD|28|FIAT|2803|PANDA|280301|PANDA 1.2 EASY|201501|5|B|1242|51|69|13|201503|EURO6|ASSICURAZIONI ESEMPIO|P-1|20250630\n" +
                "AB123CD|28|FIAT|2803|PANDA|280302|PANDA 1.2 LOUNGE|201501|5|B|1242|51|69|13|201503|EURO6|ASSICURAZIONI ESEMPIO|P-1|20250630\n");
            // The photos are listed here with the later one first, while ElencoFotoMito expects
            // the earlier one first, so the result's order comes from the code under test.
            File.WriteAllText(Path.Combine(bin, "AddOn", "TFMob", "MitoClient.dati"),
                "AB123CD|20240311093045_002.jpg|2024-03-11T09:30:45|11/03/2024|VEHICLE_IMGS:KM|R-2|U-2\n" +
                "AB123CD|20240311093012_001.jpg|2024-03-11T09:30:12|11/03/2024|ACCIDENT_IMGS:BACK|R-1|U-1\n");
            return server;
        }

        private static void Concedi(StandIn server, int livello)
        {
            using (var web = new WebClient())
                web.UploadString(server.Url + "rest/services/mito/livello", $"{{\"username\": \"{Utente}\", \"livello\": {livello}}}");
        }

        [Fact]
        public void UtenteAbilitatoSoloConLivelloConcesso()
        {
            using (var server = Avvia())
            {
                // Before any level is granted, creating the user reports the service as not found
                // or the user disabled.
                Assert.Equal(CreateUserResult.TalvazoServiceNotFoundOrUserDisabled.ToString(),
                    Ospite.Esegui(() => UserManager.CreateUser(Utente, Password, PlateFinderServiceName).ToString()));

                Concedi(server, 3);

                // Once level 3 is granted, EnabledUser succeeds and sets the UserCreation's Level
                // to InfoLevel3.
                Assert.Equal("UserEnabled InfoLevel3", Ospite.Esegui(() =>
                {
                    var utente = new UserCreation(PlateFinderServiceName, Utente, Password);
                    return $"{UserManager.EnabledUser(utente).Result} {utente.Level}";
                }));
            }
        }

        [Fact]
        public void CredenzialiErrateOLivelloMancanteRifiutati()
        {
            using (var server = Avvia())
            {
                Assert.Equal(CreateUserResult.WrongCredentials.ToString(),
                    Ospite.Esegui(() => UserManager.CreateUser(Utente, "sbagliata", AppFotoServiceName).ToString()));
                // No level was granted in this test, so the InfoLevel1 lookup yields an empty
                // list.
                Assert.Equal("0", Ospite.Esegui(() => PlateFinderManager.PlateFinderInvoke(Utente, Password, "AB123CD", "InfoLevel1").Result.Count.ToString()));
            }
        }

        [Fact]
        public void RicercaTargaDaiVersioniDelVeicolo()
        {
            using (var server = Avvia())
            {
                Concedi(server, 2);

                // With level 2 granted, the InfoLevel2 lookup returns both seeded versions; the
                // date format makes the expiry text independent of the culture.
                string esito = Ospite.Esegui(() => string.Join("|", PlateFinderManager.PlateFinderInvoke(Utente, Password, "AB123CD", "InfoLevel2").Result
                    .Select(v => $"{v.GeneralInfo.BrandName} {v.ModelName} {v.VersionName} {v.PowerKW} {v.GeneralInfo.InsuranceExpiryDate:yyyy-MM-dd}")));

                Assert.Equal("FIAT PANDA PANDA 1.2 EASY 51 2025-06-30|FIAT PANDA PANDA 1.2 LOUNGE 51 2025-06-30", esito);
            }
        }

        [Fact]
        public void ElencoFotoMito()
        {
            using (var server = Avvia())
            {
                Concedi(server, 1);

                string esito = Ospite.Esegui(() =>
                {
                    // The plate is passed in lower case with spaces, yet the output file is named
                    // for AB123CD, so the manager normalises it; deleting the file keeps it from
                    // staying behind after the run.
                    var risultato = MitoManager.MitoClientInvoke(Utente, Password, "ab 123 cd", "List", new StringBuilder()).Result;
                    File.Delete(MitoManager.GetMitoOutputIniFilePathName("AB123CD"));
                    return risultato.Item2 + " " + string.Join("|", risultato.Item1.Select(f => $"{Path.GetFileName(f.FullPathFileName)} {f.TagType}:{f.TagName} {f.RemoteID}"));
                });

                Assert.Equal("SuccessEsitoPositivo 20240311093012_001.jpg ACCIDENT_IMGS:BACK R-1|20240311093045_002.jpg VEHICLE_IMGS:KM R-2", esito);
            }
        }
    }
}
