/*
 * Checks how a statement document and RicambiWindowViewModel agree on spare parts. Each test
 * builds a fresh job in the folder set by the static constructor and gives it the two-part version
 * from Panda(). It adds lines with a part code or a manufacturer code, and the view model, built
 * on the document and the Ospitante host, opens with the parts and articles the document already
 * holds checked. Other tests save and reopen the job, edit its saved JSON to set the OPAC lock,
 * check cent rounding of the engine's amounts, and run the aftermarket search against a local
 * server.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using DRAROTEC.BancaDati.Modello;
using DRAROTEC.Oltre3D.ManSPratica;
using Services.Tests;
using WandView.ViewModels;
using WandView.Views;
using Xunit;

namespace WandView.Tests
{
    /// <summary>
    /// The spare parts of a document as the shop program keeps them: lines with a part code or a
    /// manufacturer code, the vehicle version saved with the job, the amounts of the engine, the
    /// aftermarket search through the view's code field.
    /// </summary>
    public class DocumentoRicambiTests
    {
        /// <summary>
        /// Same folder as DocumentiTests, set before any job of this class is created; the OPAC
        /// test finds the saved file there through the same variable.
        /// </summary>
        static DocumentoRicambiTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "WandView.Tests.Pratiche");
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("OLTRE3D_PRATICHE_DIR", dir);
        }

        /// <summary>The host's side of the window: difficulty M, accepts every change.</summary>
        private class Ospitante : IRicambiWindowViewModel
        {
            public void Update() { }
            /// <summary>
            /// Every check and uncheck answer is true, so a refusal seen in a test comes from the
            /// document, as in the OPAC test.
            /// </summary>
            public bool CheckedPart(Parte parte) { return true; }
            public bool CheckedArticle(string codiceCostruttore, string descrizione, decimal prezzo, decimal quantita, decimal tempoSR, decimal tempoLA, decimal tempoVE, decimal tempoME, char difficoltaSR, char difficoltaLA, char difficoltaVE) { return true; }
            public bool UncheckedPart(Parte parte) { return true; }
            public bool UncheckedArticle(string partNumber) { return true; }
            public char GetDiffSelezionata() { return 'M'; }
        }

        private static DocumentoDoc NuovoConsuntivo(out SuperPratica pratica)
        {
            pratica = new SuperPratica(Guid.NewGuid().ToString("N"));
            // The cast holds only while CreateNewConsuntivo returns a DocumentoDoc; otherwise it
            // throws InvalidCastException.
            DocumentoDoc documento = (DocumentoDoc)pratica.GetListSubPra()[0].CreateNewConsuntivo();
            Assert.Empty(documento.Voci);
            return documento;
        }

        private static VoceDoc NuovaVoce(DocumentoDoc documento)
        {
            VoceDoc voce = new VoceDoc(documento);
            // AddVoce must accept the line, or the test stops here.
            Assert.True(documento.AddVoce(voce));
            return voce;
        }

        private static Versione Panda()
        {
            Versione versione = new Versione("PANDA-12", "Fiat Panda 1.2 Easy", new Modello(10, 1, "Panda"));
            Parte paraurti = new Parte(1, "P1", "Paraurti anteriore", false);
            decimal[,,] tempi = new decimal[5, 6, 3];
            // The only non-zero time, 1.2 at [1,3,0], is what the version test reads back as
            // SRMMin once the bumper is selected.
            tempi[1, 3, 0] = 1.2m;
            paraurti.SetTempi(ParteCheckable.OWNER_COD_TEMPARIO, tempi);
            // Tests reach the bumper as parti[0] and the headlight as parti[1], so this order
            // matters.
            versione.parti.AddRange(new[] { paraurti, new Parte(2, "F1", "Faro", false) });
            return versione;
        }

        [Fact]
        public void SparePartLines_FoundInDocument_PartsOpenChecked()
        {
            DocumentoDoc documento = NuovoConsuntivo(out _);
            Versione versione = Panda();
            documento.SetVersione(VeicoliBancadati.Aggiornato, versione);
            // The bumper is matched by part code, the second line only by manufacturer code.
            NuovaVoce(documento).ParCodice = "P1";
            VoceDoc generico = NuovaVoce(documento);
            generico.CodiceCostruttore = "51847441";

            Assert.True(documento.IsParteInDocument(versione.parti[0]));
            Assert.False(documento.IsParteInDocument(versione.parti[1]));
            Assert.Same(generico, documento.FindDocVoceRicambioGen("51847441"));
            // FindDocVoceRicambioGen looks up manufacturer codes: "P1" is only a part code here,
            // so it finds nothing.
            Assert.Null(documento.FindDocVoceRicambioGen("P1"));

            RicambiWindowViewModel vm = new RicambiWindowViewModel(documento, new Ospitante());
            // P1 opens checked because a line carries its code; F1 has no line and opens
            // unchecked.
            Assert.Equal(new[] { "P1:True", "F1:False" }, vm.parti.Select(p => p.parte.codice + ":" + p.check));
        }

        [Fact]
        public void Version_GivenBackThroughAnotherWrapperAndAfterSaveAndReopen()
        {
            DocumentoDoc documento = NuovoConsuntivo(out SuperPratica pratica);
            documento.SetVersione(VeicoliBancadati.Aggiornato, Panda());
            // A second wrapper taken from the sub-file sees the version at once, before any save.
            Assert.Equal("PANDA-12", ((DocumentoDoc)pratica.GetListSubPra()[0].GetDocCli()[0]).GetVersione(VeicoliBancadati.Aggiornato).codice);
            pratica.Save();

            DocumentoDoc riaperto = (DocumentoDoc)new SuperPratica(documento.GetOwnPraCod()).GetListSubPra()[0].GetDocCli()[0];
            // Only the Aggiornato slot was set, so the Pratica slot stays empty after reopening.
            Assert.Null(riaperto.GetVersione(VeicoliBancadati.Pratica));
            RicambiWindowViewModel vm = new RicambiWindowViewModel(riaperto, new Ospitante());
            // Selecting the bumper fills the time fields read below, giving SRMMin 1.2.
            vm.selectedPart = vm.parti[0];
            Assert.Equal("Fiat Panda 1.2 Easy|Panda|Paraurti anteriore,Faro|1.2", string.Join("|", vm.descrizioneVeicoloBancadati,
                riaperto.GetModello(VeicoliBancadati.Aggiornato).descrizione, string.Join(",", vm.parti.Select(p => p.descrizione)), vm.SRMMin));
        }

        [Fact]
        public void OpacLockedDocument_PartNotChecked_OpacMessageShown()
        {
            DocumentoDoc documento = NuovoConsuntivo(out SuperPratica pratica);
            documento.SetVersione(VeicoliBancadati.Aggiornato, Panda());
            pratica.Save();
            // The OPAC certification locks the document; it is not fiscally locked.
            string file = Path.Combine(Environment.GetEnvironmentVariable("OLTRE3D_PRATICHE_DIR"), documento.GetOwnPraCod() + ".json");
            // Replace needs the exact text with one space after the colon; if the saved JSON were
            // laid out otherwise, the file would be written back unchanged.
            File.WriteAllText(file, File.ReadAllText(file).Replace("\"opacLocked\": 0", "\"opacLocked\": 1"));

            DocumentoDoc bloccato = (DocumentoDoc)new SuperPratica(documento.GetOwnPraCod()).GetListSubPra()[0].GetDocCli()[0];
            Assert.False(bloccato.IsDocFiscLocked());
            RicambiWindowViewModel vm = new RicambiWindowViewModel(bloccato, new Ospitante());
            // Setting checkUi stands for the user's click; check stays false and the last message
            // box names the OPAC certification.
            vm.parti[0].checkUi = true;
            Assert.False(vm.parti[0].check);
            Assert.Contains("certificazione OPAC", System.Windows.MessageBox.Shown.Last());
        }

        [Fact]
        public void Amounts_DecimalRoundedToTheCent_CategoryTaxAsVatTotal()
        {
            DocumentoDoc documento = NuovoConsuntivo(out _);
            VoceDoc ricambio = NuovaVoce(documento);
            ricambio.Prezzo = 5.75m;
            VoceDoc costo = NuovaVoce(documento);
            costo.Prezzo = 1.005m;
            // The cost takes VAT code 4, read back as Esente; the part keeps the default 22%.
            costo.IvaCod = 4;
            documento.Calcola();

            // 1.005 becomes 1.01, so a midpoint goes up rather than to the even cent.
            Assert.Equal(1.01m, costo.Imponibile);
            // 22% of 5.75 is 1.265, kept as 1.27.
            Assert.Equal(new[] { "Iva 22%:5.75:1.27", "Esente:1.01:0" }, documento.TotaliIva.Select(t => $"{t.Descrizione}:{t.Imponibile:0.##}:{t.Imposta:0.##}"));
            // Both lines keep category 0: 5.75 + 1.01 = 6.76, with the same 1.27 tax as the VAT
            // total.
            Assert.Equal(new[] { "Categoria 0:6.76:1.27" }, documento.TotaliCategoria.Select(t => $"{t.Descrizione}:{t.Imponibile:0.##}:{t.Imposta:0.##}"));
            // 5.75 + 1.01 + 1.27 = 8.03, which shows the tax was rounded before the total; 1.265
            // would give 8.025.
            Assert.Equal(8.03m, documento.TotGenerale);
        }

        [Fact]
        public void AftermarketSearch_CodeTypedInTheViewField_ArticleInDocumentChecked()
        {
            // The server started from the script lives until the using block ends, after the
            // assertion.
            using (var server = new StandIn("BancaDatiWebApiServer/bancadati_server.py", "client@partsdata.example"))
            {
                // Esegui gets the test body and a setting that gives BancaDatiWebApiUrl the
                // server's URL; the string the body returns is checked at the end.
                string esito = Ospite.Esegui(() =>
                {
                    DocumentoDoc documento = NuovoConsuntivo(out _);
                    documento.SetVersione(VeicoliBancadati.Aggiornato, Panda());
                    // The same code is typed in the field below, so the article the search adds
                    // opens checked.
                    NuovaVoce(documento).CodiceCostruttore = "51847441";
                    var vm = new RicambiWindowViewModel(documento, new Ospitante());

                    // WPF can't build the view here: its code field (a ContentControl, as in its XAML) is set by reflection.
                    var view = (RicambiView)FormatterServices.GetUninitializedObject(typeof(RicambiView));
                    var campo = new System.Windows.Controls.ContentControl();
                    // If the private field were renamed, GetField would return null and SetValue
                    // would throw NullReferenceException.
                    typeof(RicambiView).GetField("codiceCostruttoreFilterCell", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(view, campo);
                    vm.ricambiView = view;
                    // The field is still empty, so the search only shows a message, kept in vuoto.
                    vm.searchOnlineCommand.Execute(null);
                    string vuoto = System.Windows.MessageBox.Shown.LastOrDefault();
                    // What the user types in the field is its content.
                    campo.Content = "51847441";
                    vm.searchOnlineCommand.Execute(null);
                    // Skip(2) drops the two version parts, leaving only the articles the search
                    // added.
                    return vuoto + "|" + string.Join(",", vm.parti.Skip(2).Select(p => p.codiceCostruttore + ":" + p.check));
                }, "BancaDatiWebApiUrl=" + server.Url);

                // First the empty-field message, then the found article, checked because a
                // document line carries its code.
                Assert.Equal("Digitare un codice costruttore o parte di esso nella barra dei filtri|51847441:True", esito);
            }
        }
    }
}
