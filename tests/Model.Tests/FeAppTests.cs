/*
 * Drives the program's invoice jobs end to end against a FakeDatabase filled with rows and, for
 * sending and state refresh, a TestHub that answers the provider requests. Each test opens a
 * TransactionScope inside the fake so that SaveChanges can run. It then checks the files on disk,
 * the requests the hub received and the T-SQL the fake recorded. Parametri builds the single
 * parameters row, which picks the provider and points it at the hub. Tests that write files use a
 * fresh temporary folder and delete it in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Transactions;
using FeLib;
using FeLib.xml_v_1_2_1;
using FeWsClientFactory;
using WandModel;
using Xunit;

namespace Model.Tests
{
    /// <summary>
    /// FeApp's jobs as its window joins them: Fe's query and createXmls for "Crea XML", the client
    /// the Factory makes for "Invia XML" and "Aggiorna Stato".
    /// </summary>
    public class FeAppTests
    {
        /// <summary>
        /// A base url U gives U+"aruba" as the sign-in URL and U+"hub/" as the service URL, so both
        /// providers reach the one TestHub. cartella is the folder the XML files are written to;
        /// when it is null, the column reads back as null.
        /// </summary>
        static object Parametri(int tipoInvio, string url, string cartella = null)
        {
            return new { pfe_id = 1, pfe_tipo_invio = tipoInvio, pfe_auth_url = url + "aruba", pfe_webservice_url = url + "hub/", pfe_username = "utente", pfe_password = "segreta", pfe_company = "carrozzeria", pfe_percorso_file_xml_generati = cartella };
        }

        [Fact]
        public void Create_writes_the_invoice_of_the_document_with_its_lines_and_totals_and_saves_state_and_counter()
        {
            // A new GUID-named folder for each run keeps files from other runs out of the expected
            // list of names.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The rows form one chain: document D1 of practice P1, vehicle V1 and customer C1,
                // with two lines, one VAT rate and its totals. tipoInvioNessunoCod is used because
                // creating files needs no provider. The progressivi counter starts at 41.
                using (var db = new FakeDatabase()
                    .Row("parametri_fatturazione_elettronica", Parametri(TipoInvioFE.tipoInvioNessunoCod, "http://127.0.0.1:1/", dir))
                    .Row("carrozzerie", new { car_cod = 1, car_azienda_this = true, car_nome = "Carrozzeria Bianchi srl", car_tipo_soggetto = "G", car_partita_iva = "01234567890", car_codice_fiscale = "01234567890", car_id_iso_nazione = "IT", regfis_id = "RF01", car_indirizzo = "Via Po", car_indirizzo_numero = "1", car_cap = "10121", car_comune = "Torino", car_provincia = "TO", car_indirizzo_id_paese = "IT", car_trasmittente_id_paese = "IT", car_trasmittente_id_codice = "01234567890" })
                    .Row("regimi_fiscali", new { regfis_id = "RF01" })
                    .Row("progressivi", new { prog_doc_tipo = (short)9, prog_anno = 0, prog_serie = "", prog_counter = 41 })
                    .Row("documenti", new { doc_cod = "D1", pra_cod = "P1", doc_numero = 5, doc_numero_serie = "A", doc_data = new DateTime(2024, 3, 15), doc_super_tipo = (short)3, doc_totale = 183m, doc_fe_xml_stato = 0, tipdocfe_id = "TD01", doc_bound = true })
                    .Row("pratiche", new { pra_cod = "P1", vei_cod = "V1" })
                    .Row("veicoli", new { vei_cod = "V1", cli_cod = "C1" })
                    .Row("clienti", new { cli_cod = "C1", cli_id = 11, cli_nome = "Rossi Srl", cli_partita_iva = "01111111111", cli_persona_fisica = false, cli_id_iso_nazione = "IT", cli_id_iso_nazione_sede = "IT", cli_indirizzo = "Via Roma", cli_indirizzo_numero = "10", cli_cap = "10121", cli_citta = "Torino", cli_provincia = "TO", cli_destinatario_codice = "ABC1234" })
                    .Row("voci", new { voc_id = 1, doc_cod = "D1", voc_numero = 1, voc_tipo = 0, voc_unita_misura = 0, voc_descrizione = "Paraurti", voc_quantita = 1.0, voc_prezzo = 100m, voc_imponibile = 100m, voc_aliquota_iva = 22m, iva_cod = 22 })
                    .Row("voci", new { voc_id = 2, doc_cod = "D1", voc_numero = 2, voc_tipo = 0, voc_unita_misura = 0, voc_descrizione = "Manodopera", voc_quantita = 2.0, voc_prezzo = 25m, voc_imponibile = 50m, voc_aliquota_iva = 22m, iva_cod = 22 })
                    .Row("aliquote_iva", new { iva_cod = 22, iva_codice = "22", iva_descrizione = "Iva 22%", iva_aliquota = 22m, tipiva_id = 0 })
                    .Row("totali_iva", new { doc_cod = "D1", iva_cod = 22, totiva_aliquota = 22m, totiva_imponibile = 150m, totiva_imposta = 33m }))
                using (new TransactionScope())
                {
                    var fe = new Fe();
                    // The fake applies no WHERE, so whatever the arguments select, the query reads
                    // the single documenti row.
                    List<Documento> docs = fe.query(5, 5, null, null, null, null, null);
                    List<string> files = fe.createXmls(docs, true, new FeOptionsCLI());

                    // Expects exactly one file, in the folder the parameters row names, named from
                    // the carrozzerie row's country and code followed by the progressive.
                    Assert.Equal(new[] { Path.Combine(dir, "IT01234567890_00016.xml") }, files);
                    var fattura = (FatturaElettronicaType)FeXml.LoadXml(files[0]);
                    // The progressive matches the file name: 16 padded with zeros to five
                    // characters gives 00016.
                    Assert.Equal("16", fattura.FatturaElettronicaHeader.DatiTrasmissione.ProgressivoInvio);
                    // The buyer is the clienti row at the end of the chain documenti, pratiche,
                    // veicoli.
                    Assert.Equal("Rossi Srl", fattura.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.Anagrafica.Denominazione);
                    var body = fattura.FatturaElettronicaBody.Single();
                    // The number and series are joined by a slash: doc_numero 5 and series A give
                    // 5/A.
                    Assert.Equal("5/A", body.DatiGenerali.DatiGeneraliDocumento.Numero);
                    // Quantity times unit price gives the line total, two hours of labour included.
                    Assert.Equal(new[] { "Paraurti|1.00|100.00|100.00", "Manodopera|2.00|25.00|50.00" }, body.DatiBeniServizi.DettaglioLinee.Select(l => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}|{1:0.00}|{2:0.00}|{3:0.00}", l.Descrizione, l.Quantita, l.PrezzoUnitario, l.PrezzoTotale)));
                    var riepilogo = body.DatiBeniServizi.DatiRiepilogo.Single();
                    // The summary takes the totals row: taxable 100 + 50 = 150, and 22% of 150 =
                    // 33, which with the 150 makes the document total of 183.
                    Assert.Equal(new[] { 150m, 33m }, new[] { riepilogo.ImponibileImporto, riepilogo.Imposta });

                    // The documenti update carries 1 as its first parameter, together with the
                    // path of the written file.
                    Assert.Contains(db.Commands, c => c.StartsWith("UPDATE [dbo].[documenti]") && c.Contains("@0=1") && c.Contains(files[0]));
                    // The counter is saved one past its stored value, so 41 becomes 42.
                    Assert.Contains(db.Commands, c => c.StartsWith("UPDATE [dbo].[progressivi]") && c.Contains("=42"));
                }
            }
            finally
            {
                // The recursive delete in finally removes the folder and its XML even when an
                // assertion fails.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Refresh_saves_the_state_each_provider_reports_for_the_document()
        {
            // One TestHub serves both providers in turn; only the parameters row changes between
            // them.
            using (var hub = new TestHub())
            {
                // The hub reports D1 in state CO for getState; every other operation gets an empty
                // body.
                hub.HubResponse = op => op == "getState" ? "<documenti><documento id=\"D1\"><stato>CO</stato></documento></documenti>" : "";
                // The tipoInvioFullPackCod client asks by the bare file name of
                // doc_fe_xml_filename, without its folder. The reply marks the invoice Rifiutata.
                hub.ArubaResponse = path => path == "/services/invoice/out/getByFilename?filename=IT01234567890_00016.xml"
                    ? "{\"filename\":\"IT01234567890_00016.xml\",\"invoices\":[{\"invoiceDate\":\"\\/Date(1710460800000)\\/\",\"number\":\"5/A\",\"status\":\"Rifiutata\"}]}" : "";
                // Each provider is paired with the state its reply must map to: CO becomes
                // Consegnato, and Rifiutata becomes RIFIUTATA.
                foreach (var provider in new[] { new { tipo = TipoInvioFE.tipoInvioPridaRoCod, stato = StatoFatturaElettronica.Consegnato }, new { tipo = TipoInvioFE.tipoInvioFullPackCod, stato = StatoFatturaElettronica.RIFIUTATA } })
                {
                    // A fresh fake for each provider keeps Commands to that provider's commands,
                    // so Single finds exactly one UPDATE. Both providers start from Trasmesso.
                    using (var db = new FakeDatabase()
                        .Row("parametri_fatturazione_elettronica", Parametri(provider.tipo, hub.Url))
                        .Row("documenti", new { doc_cod = "D1", doc_numero = 5, doc_numero_serie = "A", doc_data = new DateTime(2024, 3, 15), doc_fe_xml_stato = (int)StatoFatturaElettronica.Trasmesso, doc_fe_xml_filename = "/fe/IT01234567890_00016.xml" }))
                    using (new TransactionScope())
                    {
                        Assert.True(Factory.MakeFeWebServiceClient().refreshDocumentsStatus(new List<string> { "D1" }));
                        string update = db.Commands.Single(c => c.StartsWith("UPDATE"));
                        Assert.Contains("SET [doc_fe_xml_stato] = @0", update);
                        // The new state goes into parameter @0 as its integer value.
                        Assert.Contains("@0=" + (int)provider.stato, update);
                    }
                }
            }
        }

        [Fact]
        public void Aruba_send_uploads_the_file_renames_it_as_answered_and_saves_INVIATA()
        {
            // Uses a fresh folder per run. The XML can be minimal because the test checks its
            // bytes, not its content.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string xml = Path.Combine(dir, "IT01234567890_00016.xml");
            File.WriteAllText(xml, "<FatturaElettronica versione=\"FPR12\" />");
            try
            {
                using (var hub = new TestHub())
                using (var db = new FakeDatabase()
                    .Row("parametri_fatturazione_elettronica", Parametri(TipoInvioFE.tipoInvioFullPackCod, hub.Url))
                    .Row("documenti", new { doc_cod = "D1", doc_numero = 5, doc_fe_xml_stato = (int)StatoFatturaElettronica.GENERATA, doc_fe_xml_filename = xml }))
                {
                    // The upload reply names the stored file with .p7m added, and the client must
                    // adopt that name.
                    hub.ArubaResponse = path => path == "/services/invoice/upload" ? "{\"errorCode\":\"0000\",\"errorDescription\":\"\",\"uploadFileName\":\"IT01234567890_00016.xml.p7m\"}" : "";

                    // The scope is disposed without Complete, but the fake has already recorded
                    // the UPDATE, so the checks after it can still read it.
                    using (new TransactionScope())
                        Assert.True(Factory.MakeFeWebServiceClient().sendDocuments(new List<string> { "D1" }));

                    // Requests are keyed by path, and exactly one upload is expected.
                    var upload = hub.Requests.Single(r => r.Key == "/services/invoice/upload");
                    // The upload body carries the file's bytes in Base64.
                    Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("<FatturaElettronica versione=\"FPR12\" />")), upload.Value);
                    // The file is renamed, not copied: the .xml is gone and the answered .p7m name
                    // sits in the same folder.
                    Assert.False(File.Exists(xml));
                    Assert.True(File.Exists(xml + ".p7m"));
                    string update = db.Commands.Single(c => c.StartsWith("UPDATE"));
                    Assert.Contains("@0=" + (int)StatoFatturaElettronica.INVIATA, update);
                    // The document row is saved with INVIATA and the new .p7m path.
                    Assert.Contains(xml + ".p7m", update);
                }
            }
            finally
            {
                // Removes the folder and whatever the client left in it, even on failure.
                Directory.Delete(dir, true);
            }
        }
    }
}
