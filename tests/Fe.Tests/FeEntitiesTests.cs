/*
 * Tests FeEntities without a database. SenzaServer fixes the provider manifest token so Entity
 * Framework can build the model offline. One test fills in and strips parts of a loaded invoice;
 * the other checks the SQL that a LINQ query translates to.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using FeLib;
using FeLib.xml_v_1_2_1;
using Xunit;

namespace Fe.Tests
{
    /// <summary>
    /// EF configuration of the tests (App.config codeConfigurationType): the SQL Server version is
    /// given, so FeEntities builds its model and translates queries without a server.
    /// </summary>
    public class SenzaServer : DbConfiguration
    {
        public SenzaServer()
        {
            // Without a resolver Entity Framework opens the connection to ask the server its
            // version; this one answers without connecting.
            SetManifestTokenResolver(new VersioneSqlServer());
        }

        class VersioneSqlServer : IManifestTokenResolver
        {
            public string ResolveManifestToken(DbConnection connection)
            {
                // The token picks the provider manifest used to generate T-SQL, so the generated
                // SQL follows that server version's dialect.
                return "2008";
            }
        }
    }

    public class FeEntitiesTests
    {
        [Fact]
        public void CheckFileFatturaElettronica_CompletaLePartiOpzionaliETogliLaFirma()
        {
            var fattura = (FatturaElettronicaType)FeXml.LoadXml(FeXmlTests.Fattura);
            // A signature is set first so the last assertion can show the check removes it.
            fattura.Signature = new SignatureType();

            new FeEntities().CheckFileFatturaElettronica(fattura);

            var header = fattura.FatturaElettronicaHeader;
            Assert.NotNull(header.DatiTrasmissione.ContattiTrasmittente);
            Assert.NotNull(header.CedentePrestatore.Contatti);
            Assert.NotNull(header.CedentePrestatore.IscrizioneREA);
            Assert.NotNull(header.CessionarioCommittente.DatiAnagrafici.IdFiscaleIVA);
            Assert.All(fattura.FatturaElettronicaBody, body => Assert.NotNull(body.DatiVeicoli));
            Assert.All(fattura.FatturaElettronicaBody, body => Assert.NotNull(body.DatiGenerali.DatiGeneraliDocumento.DatiBollo));
            Assert.Null(fattura.Signature);
        }

        [Fact]
        public void FeEntities_IlModelloTraduceLeQueryInTSql()
        {
            using (var entities = new FeEntities())
            {
                // No migration runs: the test never reaches a server.
                Database.SetInitializer<FeEntities>(null);
                string nome = "IT01234567890_00001.xml";

                // ToString returns the generated SQL without running it; the captured local
                // becomes the parameter @p__linq__0 rather than a literal.
                string sql = entities.FattureElettroniche.Where(x => x.FileName == nome).ToString();

                Assert.Contains("FROM [dbo].[fext_FatturaElettronica]", sql);
                Assert.Contains("[FileName] = @p__linq__0", sql);
            }
        }
    }
}
