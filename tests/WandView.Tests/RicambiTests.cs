using System;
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
    /// The spare-parts view model as the shop program opens it on a document: the version's parts,
    /// the labour-time matrix of the selected part, the aftermarket search through 001's client.
    /// </summary>
    public class RicambiTests
    {
        /// <summary>The host's side of the window (IRicambiWindowViewModel): difficulty M, adds nothing.</summary>
        private class Ospitante : IRicambiWindowViewModel
        {
            public void Update() { }
            public bool CheckedPart(Parte parte) { return true; }
            public bool CheckedArticle(string codiceCostruttore, string descrizione, decimal prezzo, decimal quantita, decimal tempoSR, decimal tempoLA, decimal tempoVE, decimal tempoME, char difficoltaSR, char difficoltaLA, char difficoltaVE) { return true; }
            public bool UncheckedPart(Parte parte) { return true; }
            public bool UncheckedArticle(string partNumber) { return true; }
            public char GetDiffSelezionata() { return 'M'; }
        }

        [Fact]
        public void VersionPartsWithAftermarketsAndTimes_AftermarketSearchThroughWebApi()
        {
            using (var server = new StandIn("BancaDatiWebApiServer/bancadati_server.py", "client@partsdata.example"))
            {
                string esito = Ospite.Esegui(() =>
                {
                    var documento = (DocumentoDoc)new SuperPratica(Guid.NewGuid().ToString("N")).GetListSubPra()[0].CreateNewConsuntivo();
                    var versione = new Versione("PANDA-12", "Fiat Panda 1.2 Easy", new Modello(10, 1, "Panda"));
                    var paraurti = new Parte(1, "P1", "Paraurti anteriore", false);
                    decimal[,,] tempi = new decimal[5, 6, 3];
                    tempi[1, 3, 0] = 1.2m; tempi[1, 3, 1] = 1.5m; tempi[2, 2, 2] = 0.8m;
                    // The times of a new document are those of the price list (owner TEMPARIO).
                    paraurti.SetTempi(ParteCheckable.OWNER_COD_TEMPARIO, tempi);
                    versione.parti.AddRange(new[] { new Parte(2, "F1", "Faro", false), new Parte(1, "P1A", "Paraurti equivalente", true), paraurti });
                    documento.SetVersione(VeicoliBancadati.Aggiornato, versione);

                    var vm = new RicambiWindowViewModel(documento, new Ospitante());
                    string parti = string.Join(",", vm.parti.Select(p => p.descrizione + "+" + p.aftermarkets.Count));
                    vm.selectedPart = vm.parti[0];
                    string matrice = string.Join(",", vm.SRMMin, vm.SRMMed, vm.SR, vm.LAGMax, vm.VEMMin);

                    // The view's filter cell holds the typed manufacturer code (WPF can't build the view here).
                    var view = (RicambiView)FormatterServices.GetUninitializedObject(typeof(RicambiView));
                    var cella = (System.Windows.Controls.ContentControl)FormatterServices.GetUninitializedObject(typeof(System.Windows.Controls.ContentControl));
                    typeof(RicambiView).GetField("codiceCostruttoreFilterCell", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(view, cella);
                    cella.Content = "51847441";
                    vm.ricambiView = view;
                    vm.searchOnlineCommand.Execute(null);
                    // A second search of the same code adds no article twice.
                    vm.searchOnlineCommand.Execute(null);
                    return string.Join("|", parti, matrice, string.Join(",", vm.parti.Skip(2).Select(p => p.codiceCostruttore + ":" + p.descrizione + ":" + p.prezzo)));
                }, "BancaDatiWebApiUrl=" + server.Url);

                Assert.Equal("Paraurti anteriore+1,Faro+0|1.2,1.5,1.2,0.8,0|51847441:Faro anteriore sinistro:189.9", esito);
            }
        }
    }
}
