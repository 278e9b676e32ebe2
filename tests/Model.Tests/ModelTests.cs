using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using FeLib;
using TalneNex;
using VatAlgorithms;
using WandModel;
using Xunit;

namespace Model.Tests
{
    public class ModelTests
    {
        [Fact]
        public void Model_metadata_loads_from_the_EntityClient_string_and_maps_every_entity_type_to_its_table()
        {
            using (var ctx = new WandEfEntities())
            {
                MetadataWorkspace workspace = ((IObjectContextAdapter)ctx).ObjectContext.MetadataWorkspace;
                workspace.LoadFromAssembly(typeof(WandEfEntities).Assembly);
                var objectItems = (ObjectItemCollection)workspace.GetItemCollection(DataSpace.OSpace);
                Dictionary<string, string> tables = workspace.GetItems<EntityContainerMapping>(DataSpace.CSSpace).Single().EntitySetMappings
                    .SelectMany(m => m.EntityTypeMappings).ToDictionary(m => m.EntityType.Name, m => m.Fragments.Single().StoreEntitySet.Name);

                var entityTypes = workspace.GetItems<EntityType>(DataSpace.CSpace);
                Assert.Equal(59, entityTypes.Count);
                foreach (EntityType type in entityTypes)
                {
                    Assert.Equal("WandModel." + type.Name, objectItems.GetClrType(workspace.GetObjectSpaceType(type)).FullName);
                    Assert.True(tables.ContainsKey(type.Name), type.Name);
                }
                Assert.Equal(new[] { "documenti", "pratiche", "veicoli", "clienti" }, new[] { "Documento", "Pratica", "Veicolo", "Cliente" }.Select(t => tables[t]));

                string sql = ctx.Documenti.Where(d => d.Pratica.Veicolo.Cliente.Nome == "Rossi").Select(d => d.DocCod).ToString();
                foreach (string join in new[] { "[dbo].[pratiche]", "[pra_cod]", "[dbo].[veicoli]", "[vei_cod]", "[dbo].[clienti]", "[cli_cod]", "[cli_nome]" })
                    Assert.Contains(join, sql);
            }
        }

        [Fact]
        public void TalneNex_Count_runs_its_filters_on_documenti_as_TSql()
        {
            using (var db = new FakeDatabase().Row("documenti", new { C1 = 2 }))
            {
                Assert.Equal(2, TalneNexExporter.Count(1, 99, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), 7));
                string sql = db.Commands.Single();
                Assert.Contains("COUNT(1)", sql);
                Assert.Contains("FROM [dbo].[documenti]", sql);
                foreach (string filter in new[] { "[doc_numero] >= @p__linq__0", "[doc_numero] <= @p__linq__1", "[doc_data] >= @p__linq__2", "[doc_data] <= @p__linq__3", "[cau_cod] = @p__linq__4", "p__linq__4=7" })
                    Assert.Contains(filter, sql);
                foreach (int superTipo in new[] { 3, 2, 4 })
                    Assert.Contains("(" + superTipo + " =  CAST( [Extent1].[doc_super_tipo] AS int))", sql);
            }
        }

        [Fact]
        public void FeLib_query_reads_documenti_not_yet_exported_with_its_filters_as_TSql()
        {
            using (var db = new FakeDatabase())
            {
                Assert.Empty(new Fe().query(5, null, null, null, new DateTime(2024, 1, 1), null, null));
                string sql = db.Commands.Single();
                foreach (string filter in new[] { "FROM [dbo].[documenti]", "[doc_numero] >= @p__linq__0", "[doc_data] >= @p__linq__1", "[doc_fe_xml_stato] < 1", "p__linq__0=5" })
                    Assert.Contains(filter, sql);
            }
        }

        [Fact]
        public void Export_of_attached_documents_writes_ImportGescom3_xml_with_totals_VAT_lines_and_customers()
        {
            var iva22 = new AliquotaIva { IvaCod = 22, Codice = "22", Descrizione = "Iva 22%", Aliquota = 22, TipoIvaId = (int)TipoIva.TipoIvaEnum.Imponibile };
            var esclusa = new AliquotaIva { IvaCod = 15, Codice = "E15", Descrizione = "Escluso art.15", Aliquota = 0, TipoIvaId = (int)TipoIva.TipoIvaEnum.Escluso };
            var ricambi = new Categoria { CatCod = 1, CodiceConto = "5810" };
            var spese = new Categoria { CatCod = 2, CodiceConto = "5890" };
            var rossi = new Cliente { CliCod = "C1", Id = 11, Nome = "Rossi Srl", PartitaIva = "01111111111", CodiceConto = "1101" };
            var bianchi = new Cliente { CliCod = "C2", Id = 12, Nome = "Bianchi Anna", NomeF = "Anna", NomeL = "Bianchi", Sesso = "F", NascitaData = new DateTime(1980, 5, 4), PersonaFisica = true, CodiceFiscale = "BNCNNA80E44F205X" };
            var fattura = NuovoDocumento("D1", 5, "", new DateTime(2024, 3, 15), Documento.SuperTipoConstants.DocumentoVenditaContabile, 183m, rossi);
            fattura.TotaliCategorieXIva.Add(Totale("D1", ricambi, iva22, 100m, 22m));
            fattura.TotaliCategorieXIva.Add(Totale("D1", spese, iva22, 50m, 11m));
            var notaCredito = NuovoDocumento("D2", 2, "NC", new DateTime(2024, 11, 20), Documento.SuperTipoConstants.NotaAccreditoSemplice, 116m, bianchi);
            notaCredito.TotaliCategorieXIva.Add(Totale("D2", ricambi, iva22, 50m, 11m));
            notaCredito.TotaliCategorieXIva.Add(Totale("D2", spese, esclusa, 55m, 0m));

            using (var db = new FakeDatabase()
                .Row("conti", new { cnt_id = 1, cnt_codice = "1100", cnt_descrizione = "Clienti", cnt_patrimoniale = true, cnt_economico = false, cnt_attivita = true, cnt_passivita = false, cnt_costo = false, cnt_ricavo = false, cnt_clienti = true, cnt_fornitori = false })
                .Row("valute", new { val_cod = 1, val_codice = "EUR", val_descrizione = "Euro", val_valuta_conto = true })
                .Row("parametri_contabilita", new { parcon_id = 1, parcon_codice_conto_clienti = "1100" })
                .Row("carrozzerie", new { car_cod = 1, car_azienda_this = true, car_partita_iva = "01234567890", car_frequenza_liquidazione_iva = "T", regfis_id = "RF04" }))
            using (var ctx = new WandEfEntities())
            {
                ctx.Documenti.Add(fattura);
                ctx.Documenti.Add(notaCredito);

                var import = new ImportGescom3(ctx, null) { ContenutoDistinta = new ImportGescom3ContenutoDistinta(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)) };
                var ns = new XmlSerializerNamespaces();
                ns.Add("", "");
                var xml = new StringWriter();
                new XmlSerializer(typeof(ImportGescom3)).Serialize(xml, import, ns);
                XElement root = XElement.Parse(xml.ToString());

                Assert.Equal("01234567890", (string)root.Element("DistintaInvio").Attribute("PartitaIVAAzienda"));
                XElement attivita = root.Element("TabelleDiBase").Element("DatiAttivitàIVA");
                Assert.Equal(new[] { "2", "T" }, new[] { (string)attivita.Attribute("RegimeIVA"), (string)attivita.Attribute("Periodicità") });
                Assert.Equal(new[] { "1100|C", }, root.Element("TabelleDiBase").Element("PianoDeiConti").Elements("Conti").Select(c => c.Attribute("CodiceConto").Value + "|" + c.Attribute("Contenuto").Value));

                var clienti = root.Elements("ClientiFornitori").ToList();
                Assert.Equal(new[] { "11|Rossi Srl|1|N", "12|Bianchi Anna|3|S" }, clienti.Select(c => string.Join("|", new[] { "CodiceEsterno", "RagioneSociale", "TipoSoggetto", "CliPrivato" }.Select(a => c.Attribute(a).Value))));
                XElement persona = clienti[1].Element("DatiPersFisica");
                Assert.Equal(new[] { "Bianchi", "Anna", "F", "1980-05-04" }, new[] { "Cognome", "Nome", "Sesso", "DataNascita" }.Select(a => persona.Attribute(a).Value));

                var movimenti = root.Elements("MovimentiContabiliIVA").ToList();
                Assert.Equal(new[] { "V|5|3|1|183|D|11|1101", "V|2/NC|11|2|116|A|12|1100" }, movimenti.Select(m => string.Join("|",
                    new[] { "TipoRegistroIVA", "NumeroRegistrazione", "PeriodoIVA", "TipoDocumento", "TotaleDocumento", "SegnoContTestata", "CodiceCliFor", "ContoCliFor" }.Select(a => m.Attribute(a).Value))));
                Assert.Equal(new[] { "2024-04-30", "2024-12-31" }, movimenti.Select(m => m.Element("PartiteContabili").Attribute("DataScadenza").Value));
                Assert.Equal(new[] { "5810|22|100|22|A", "5890|22|50|11|A", "5810|22|50|11|D", "5890|E15|0|0|D" }, movimenti.SelectMany(m => m.Elements("RigheCorpo")).Select(r => string.Join("|",
                    new[] { "CodiceConto", "CodIvaOrigine", "ImponibileUDC", "ImpostaUDC", "SegnoContabile" }.Select(a => r.Attribute(a).Value))));
            }
        }

        [Fact]
        public void MinimizeRoundError_moves_the_rounding_cent_to_the_right_line()
        {
            var iva22 = new AliquotaIva { IvaCod = 22, Aliquota = 22 };
            var a = Totale("D1", new Categoria { CatCod = 1 }, iva22, 10.03m, 2.21m);
            var b = Totale("D1", new Categoria { CatCod = 2 }, iva22, 10.04m, 2.21m);
            var c = Totale("D1", new Categoria { CatCod = 3 }, iva22, 10.08m, 2.22m);

            var algorithm = new MinimizeRoundErrorAlgorithm<TotaleCategoriaXIva> { Items = new[] { a, b, c } };
            algorithm.MinimizeRoundError();

            // 30.15 at 22% gives 6.63 of tax, one cent less than the lines: the line rounded up the
            // most (a) gains cents from the next one (c) until c's tax rounds down.
            Assert.Equal(new[] { 10.05m, 10.04m, 10.06m }, new[] { a, b, c }.Select(t => t.Imponibile.Value));
            Assert.Equal(new[] { 2.21m, 2.21m, 2.21m }, new[] { a, b, c }.Select(t => t.Imposta.Value));
            Assert.Equal(36.78m, new[] { a, b, c }.Sum(t => t.Totale.Value));
        }

        static Documento NuovoDocumento(string docCod, int numero, string serie, DateTime data, Documento.SuperTipoConstants superTipo, decimal totale, Cliente cliente)
        {
            string cod = docCod + cliente.CliCod;
            return new Documento
            {
                DocCod = docCod, Numero = numero, NumeroSerie = serie, Data = data, SuperTipo = (short)superTipo, Totale = totale, PraCod = cod,
                Pratica = new Pratica { PraCod = cod, VeiCod = cod, Veicolo = new Veicolo { VeiCod = cod, CliCod = cliente.CliCod, Cliente = cliente } }
            };
        }

        static TotaleCategoriaXIva Totale(string docCod, Categoria categoria, AliquotaIva iva, decimal imponibile, decimal imposta)
        {
            return new TotaleCategoriaXIva
            {
                DocCod = docCod, CatCod = categoria.CatCod, IvaCod = iva.IvaCod, Categoria = categoria, AliquotaIva = iva,
                Aliquota = iva.Aliquota, Imponibile = imponibile, Imposta = imposta, Totale = imponibile + imposta
            };
        }
    }
}
