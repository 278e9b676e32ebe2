using OxygenTargaWebService;
using Xunit;

namespace Services.Tests
{
    public class OxygenTests
    {
        private static string[] Impostazioni(string url) => new[]
        {
            "TargaGetUrl=" + url + "WebServices/TargaGet/APP/KEY?targa=",
            "TargaGetV2Url=" + url + "WebServices/TargaGetV2/APP/KEY?targa=",
            "TargaGetV3Url=" + url + "WebServices/TargaGetV3/APP/KEY?targa=",
            "TargaQueryLogUrl=" + url + "targaquerylog/TargaQueryLog.svc"
        };

        [Fact]
        public void InterrogaTargaERegistraLeChiamate()
        {
            using (var server = new StandIn("TargaServer/targa_server.py"))
            {
                string esito = Ospite.Esegui(() =>
                {
                    // clientID is static and set inside the guest AppDomain, so it only lasts for
                    // this piece; the log lines expect it back as SentSerial=7.
                    WebServiceClient.clientID = 7;
                    MessageV3 v3 = WebServiceClient.QueryV3("AB123CD", 1);
                    // QueryV3 runs first, then the Join arguments are evaluated left to right, so
                    // the calls go V3, Query, V2; the log lines checked below follow that order.
                    return string.Join("|", WebServiceClient.Query("AB123CD").getMessage().nome_marca,
                        WebServiceClient.QueryV2("AB123CD").getMessageV2().cilindrata,
                        v3.info.telaio, v3.info.valnovikzione.compagnia);
                }, Impostazioni(server.Url));

                Assert.Equal("FIAT|1242|ZFA31200003456789|ASSICURAZIONI ESEMPIO SPA", esito);
                string[] registro = server.Get("targaquerylog/TargaQueryLog.svc").Trim().Split('\n');
                Assert.Equal(3, registro.Length);
                Assert.StartsWith("LogV3 SentSerial=7 Targa=AB123CD NomeMarca=FIAT", registro[0]);
                Assert.Contains("cilindrata=1242", registro[0]);
                Assert.StartsWith("Log SentSerial=7 Targa=AB123CD CodiceMarca=28 NomeMarca=FIAT", registro[1]);
                Assert.Contains("DataImmatricolazione=2015-03-07T00:00:00", registro[1]);
                Assert.StartsWith("LogV2 SentSerial=7 Targa=AB123CD", registro[2]);
            }
        }

        [Fact]
        public void TargaSconosciutaOServizioAssente()
        {
            using (var server = new StandIn("TargaServer/targa_server.py"))
            {
                string esito = Ospite.Esegui(() =>
                {
                    MessageV3 v3 = WebServiceClient.QueryV3("ZZ999ZZ", 0);
                    return $"{WebServiceClient.Query("ZZ999ZZ").success}|{v3.info == null}|{v3.error}";
                }, Impostazioni(server.Url));

                Assert.Equal("False|True|1", esito);
                // An empty log shows that neither lookup of the unknown plate was logged.
                Assert.Equal("", server.Get("targaquerylog/TargaQueryLog.svc"));
            }
            // PortaLibera returns a port that was free a moment ago and now has nothing listening,
            // so QueryV3 reaches no server and the test expects null.
            Assert.Equal("null", Ospite.Esegui(() => WebServiceClient.QueryV3("AB123CD", 0) == null ? "null" : "risposta",
                Impostazioni($"http://127.0.0.1:{StandIn.PortaLibera()}/")));
        }
    }
}
