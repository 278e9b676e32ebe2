/*
 * Checks which client the factory builds for each value of pfe_tipo_invio, and what the clients
 * send to a TestHub. Those requests are read back from hub.Requests as path and body pairs,
 * alongside the FakeDatabase's recorded T-SQL. The factory reads the parameters row on each call,
 * so every call to Factory.MakeFeWebServiceClient runs while a FakeDatabase holding that row is
 * alive. Sending saves a state and so runs under a TransactionScope; listing received files saves
 * nothing and runs without one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Transactions;
using System.Xml.Linq;
using FeWebServiceClientAruba;
using FeWebServiceClientPridaRo;
using FeWsClientFactory;
using WandModel;
using Xunit;

namespace Model.Tests
{
    public class FeClientsTests
    {
        /// <summary>
        /// Like the FeAppTests row but with no output folder column; a column that is not given
        /// reads back as DBNull, so the entity sees null.
        /// </summary>
        static object Parametri(int tipoInvio, string url)
        {
            return new { pfe_id = 1, pfe_tipo_invio = tipoInvio, pfe_auth_url = url + "aruba", pfe_webservice_url = url + "hub/", pfe_username = "utente", pfe_password = "segreta", pfe_company = "carrozzeria" };
        }

        [Fact]
        public void Factory_builds_the_client_the_parameters_row_names()
        {
            // The Aruba client keeps its tokens process-wide (public static field of an internal
            // class): start signed out, as a new process does, whichever test signed in before.
            ((System.Collections.IList)typeof(FeWsClientAruba).Assembly.GetType("FeWebServiceClientAruba.ArubaFeWebServiceClient").GetField("tokens").GetValue(null)).Clear();
            using (var hub = new TestHub())
            {
                // The fake is disposed before the sign-in checks, because the client has already
                // signed in while being made.
                using (var db = new FakeDatabase().Row("parametri_fatturazione_elettronica", Parametri(TipoInvioFE.tipoInvioFullPackCod, hub.Url)))
                {
                    Assert.IsType<FeWsClientAruba>(Factory.MakeFeWebServiceClient());
                    // The parameters are read with a TOP (1) query, the first command the fake
                    // records.
                    Assert.Contains("SELECT TOP (1)", db.Commands[0]);
                    Assert.Contains("FROM [dbo].[parametri_fatturazione_elettronica]", db.Commands[0]);
                }
                // Making the client sends exactly one request: the sign-in at /aruba/auth/signin,
                // with the user name as a form field.
                var signIn = hub.Requests.Single();
                Assert.Equal("/aruba/auth/signin", signIn.Key);
                Assert.Contains("username=utente", signIn.Value);

                // With tipoInvioPridaRoCod the factory builds FeWsClientPridaRo, which sends a
                // connect call while being made.
                using (new FakeDatabase().Row("parametri_fatturazione_elettronica", Parametri(TipoInvioFE.tipoInvioPridaRoCod, hub.Url)))
                    Assert.IsType<FeWebServiceClientPridaRo.FeWsClientPridaRo>(Factory.MakeFeWebServiceClient());
                // The last request is XML whose single connect element holds the user name,
                // password and company, in that order.
                var connect = XDocument.Parse(hub.Requests.Last().Value).Descendants().Single(e => e.Name.LocalName == "connect");
                Assert.Equal(new[] { "utente", "segreta", "carrozzeria" }, connect.Elements().Select(e => e.Value));

                // tipoInvioNessunoCod names no client, so the factory throws
                // FeWsClientFactoryException.
                using (new FakeDatabase().Row("parametri_fatturazione_elettronica", Parametri(TipoInvioFE.tipoInvioNessunoCod, hub.Url)))
                    Assert.Throws<FeWsClientFactoryException>(() => Factory.MakeFeWebServiceClient());
            }
        }

        [Fact]
        public void PridaRo_send_writes_the_descriptor_sends_file_and_descriptor_with_their_SHA256_and_saves_Trasmesso()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The progressive part of the name can hold letters, as 0000A does here.
            string xml = Path.Combine(dir, "IT01234567890_0000A.xml");
            File.WriteAllText(xml, "<FatturaElettronica versione=\"FPR12\" />");
            try
            {
                using (var hub = new TestHub())
                using (var db = new FakeDatabase()
                    .Row("parametri_fatturazione_elettronica", Parametri(TipoInvioFE.tipoInvioPridaRoCod, hub.Url))
                    .Row("documenti", new { doc_cod = "D1", doc_numero = 10, doc_fe_xml_stato = (int)StatoFatturaElettronica.GENERATA, doc_fe_xml_filename = xml }))
                {
                    // The hub answers sendDocument with D1 in state DV.
                    hub.HubResponse = op => op == "sendDocument" ? "<documenti><documento id=\"D1\"><stato>DV</stato></documento></documenti>" : "";

                    using (new TransactionScope())
                        Assert.True(Factory.MakeFeWebServiceClient().sendDocuments(new List<string> { "D1" }));

                    // After the send, a descriptor sits beside the XML, named as the XML plus
                    // .descriptor. Its root is document, its id is the document code, and its
                    // state is the hub's answer.
                    XElement descriptor = XDocument.Load(xml + ".descriptor").Root;
                    Assert.Equal("document", descriptor.Name.LocalName);
                    Assert.Equal("D1", (string)descriptor.Attribute("id"));
                    Assert.Equal("DV", (string)descriptor.Attribute("state"));

                    // Collects the children of the single sendDocument element, keyed by local
                    // name.
                    var send = XDocument.Parse(hub.Requests.Last().Value).Descendants().Single(e => e.Name.LocalName == "sendDocument")
                        .Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
                    // Only the bare file name is sent, not its folder.
                    Assert.Equal("IT01234567890_0000A.xml", send["fileName"]);
                    using (SHA256 sha = SHA256.Create())
                    {
                        // The file and the descriptor each go as Base64 bytes, along with the
                        // Base64 of a SHA-256 hash computed over the same bytes on disk.
                        Assert.Equal(File.ReadAllBytes(xml), Convert.FromBase64String(send["file"]));
                        Assert.Equal(sha.ComputeHash(File.ReadAllBytes(xml)), Convert.FromBase64String(send["hashFile"]));
                        Assert.Equal(File.ReadAllBytes(xml + ".descriptor"), Convert.FromBase64String(send["descriptor"]));
                        Assert.Equal(sha.ComputeHash(File.ReadAllBytes(xml + ".descriptor")), Convert.FromBase64String(send["hashDescriptor"]));
                    }

                    // The document is read by its code, bound as p__linq__0 = D1.
                    Assert.Contains(db.Commands, c => c.Contains("FROM [dbo].[documenti]") && c.Contains("WHERE [Extent1].[doc_cod] = @p__linq__0 -- p__linq__0=D1"));
                    string update = db.Commands.Single(c => c.StartsWith("UPDATE"));
                    Assert.StartsWith("UPDATE [dbo].[documenti]", update);
                    Assert.Contains("SET [doc_fe_xml_stato] = @0", update);
                    // The hub's DV is saved as Trasmesso, in parameter @0.
                    Assert.Contains("@0=" + (int)StatoFatturaElettronica.Trasmesso, update);
                }
            }
            finally
            {
                // Removes the folder together with the XML and its descriptor, even on failure.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void PridaRo_received_list_holds_each_hub_file_once_with_its_invoices_and_its_name()
        {
            using (var hub = new TestHub())
            using (new FakeDatabase().Row("parametri_fatturazione_elettronica", Parametri(TipoInvioFE.tipoInvioPridaRoCod, hub.Url)))
            {
                // One file of the hub that holds two invoices.
                hub.HubResponse = op =>
                    op == "getCedente" ? "<cedenti><cedente idPaese=\"IT\" idFiscale=\"01234567890\"><id>7</id></cedente></cedenti>" :
                    op == "getDocumentsListFP" ? "<documenti><documento id=\"F1\"><cedente><denominazione>Ricambi Spa</denominazione><partitaIva><idPaese>IT</idPaese><idCodice>09876543210</idCodice></partitaIva></cedente>"
                        + "<fatture><fattura><numero>1</numero><data>2024-03-01</data></fattura><fattura><numero>2</numero><data>2024-03-02</data></fattura></fatture><dataRicezione>2024-03-05</dataRicezione><scaricabile>S</scaricabile></documento></documenti>" :
                    op == "getDocumentsFP" ? "<documenti><documento id=\"F1\"><nomeFileOriginale>IT09876543210_0001.xml</nomeFileOriginale></documento></documenti>" : "";

                // The fiscal id matches the cedente the hub reports for getCedente.
                var files = Factory.MakeFeWebServiceClient().getDocumentFileList(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), new FeWsClientInterface.FiscalId { countryCode = "IT", vatCode = "01234567890" });

                // Two invoices in one hub document make one file entry, not two.
                var file = Assert.Single(files);
                // The name comes from nomeFileOriginale in the getDocumentsFP reply, matched by
                // the document id F1.
                Assert.Equal("IT09876543210_0001.xml", file.fileName);
                Assert.Equal(new[] { "1", "2" }, file.documents.Select(d => d.number));
                // The names are asked for once, with the file's id once.
                string names = hub.Requests.Single(r => r.Value.Contains("getDocumentsFP")).Value;
                // Splitting on >F1< gives 2 pieces only when F1 appears exactly once as an
                // element's text; for example, "...<id>F1</id>..." splits into two.
                Assert.Equal(2, names.Split(new[] { ">F1<" }, StringSplitOptions.None).Length);
            }
        }
    }
}
