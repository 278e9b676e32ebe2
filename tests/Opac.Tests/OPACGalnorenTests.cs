/*
 * Three tests of OPACGalnoren pieces. The first checks that the Bollino authority setter accepts
 * the code computed from the sticker's fields and rejects a different one. The second checks
 * FtpOPACSettings saving to and loading from an XML file. The third runs HandleDB's range check
 * and insert against FakeSqlServer, whose scripted row and output values drive the answers and
 * whose Commands list records each SQL text with its parameters. Each test creates its own
 * temporary file or server and releases it at the end.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Core.Tests;
using DRAROTEC.OPACGalnoren.Data;
using DRAROTEC.OPACGalnorenServiceContract;
using OPACGalnoren.Properties;
using Xunit;

namespace Opac.Tests
{
    public class OPACGalnorenTests
    {
        [Fact]
        public void Bollino_AuthorityGiustaAccettata_SbagliataRifiutata()
        {
            // Galnoren R 10, bollino A 5, richiesta 2: (10 + 5) * 87 * 2 = 2610 -> "R2610A"
            Bollino boll = new Bollino { BollTipo = TipiBollino.OPAC, BollSerie = 'A', BollNumero = 5, BollProgrRichiestaAuthority = 2 };
            // The Galnoren series and number are set after the initializer, but they still enter
            // the expected code together with BollNumero and BollProgrRichiestaAuthority.
            boll.BollSerieGalnoren = 'R';
            boll.BollNrGalnoren = 10;

            boll.BollAuthority = "R2610A";
            Assert.True(boll.IsAuthorityImpostata);

            // A code one away from the expected value is rejected with the invalid-authority
            // message. The next assertion shows that a rejected set leaves the previous code in
            // place.
            ApplicationException ex = Assert.Throws<ApplicationException>(() => boll.BollAuthority = "R2611A");
            Assert.Equal(Resources.APPSTR_TIP_INVALID_AUTHORITY, ex.Message);
            Assert.Equal("R2610A", boll.BollAuthority);
        }

        [Fact]
        public void FtpOPACSettings_SoloHostCambiato_SalvateERilette()
        {
            // A GUID-named path that does not exist yet, so LoadState takes its no-file branch.
            string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            StringBuilder sbMsg = new StringBuilder();
            try
            {
                // senza file: i valori di default delle risorse
                FtpOPACSettings sett = FtpOPACSettings.LoadState(strFile, sbMsg);
                Assert.Equal(Resources.APPSTR_FTPOPAC_HOSTNAME, sett.HostName);

                // the window pushes host then folder, user then password: only the host changes
                sett.HostName = "127.0.0.1";
                sett.FolderPath = sett.FolderPath;
                sett.UserName = sett.UserName;
                sett.Password = sett.Password;
                Assert.True(sett.IsModified);
                // SaveState returns false on failure and explains why in sbMsg, which is passed as
                // the assertion message.
                Assert.True(sett.SaveState(sbMsg), sbMsg.ToString());

                FtpOPACSettings letto = FtpOPACSettings.LoadState(strFile, sbMsg);
                // sbMsg is shared by every call, so a length of zero shows that neither load nor
                // save wrote a message.
                Assert.Equal(0, sbMsg.Length);
                Assert.Equal("127.0.0.1", letto.HostName);
                // Properties that were never changed come back as the resource defaults.
                Assert.Equal(Resources.APPSTR_FTPOPAC_FOLDER_PATH, letto.FolderPath);
                Assert.Equal(Resources.APPSTR_FTPOPAC_DEFAULT_USERNAME, letto.UserName);
            }
            finally
            {
                File.Delete(strFile);
            }
        }

        [Fact]
        public void HandleDB_Scarico_LeggeIlRangeEInserisceIBolliniConParametri()
        {
            using (FakeSqlServer server = new FakeSqlServer())
            {
                // as "scarico datasource=... " with a user: the local database on the same server
                HandleDB db = new HandleDB();
                // The main connection string points at FakeSqlServer, and the local database
                // copies its DataSource before SetOPACGalnorenDbConnString builds the local
                // connection.
                db.OltreConnString.ConnectionString = server.ConnectionString;
                db.OPACGalnorenDbConnString.DataSource = db.OltreConnString.DataSource;
                db.SetOPACGalnorenDbConnString();
                StringBuilder sbMsg = new StringBuilder();
                string strParametri = "@boll_tipo=2, @boll_serie=A, @boll_numero_da=1, @boll_numero_a=50";

                // the range is not in the local table yet: its stickers are inserted
                server.Row = new object[] { 0 };
                server.Output["@bollini_inseriti"] = 50;
                Assert.False(db.RangeGiaScaricato(TipiBollino.OPAC, 'A', 1, 50, sbMsg));
                Assert.True(db.InsertBollini(TipiBollino.OPAC, 'A', 1, 50, sbMsg));
                Assert.Equal(0, sbMsg.Length);

                // a range already there is reported, from first to last sticker
                server.Row = new object[] { 3 };
                Assert.True(db.RangeGiaScaricato(TipiBollino.OPAC, 'A', 1, 50, sbMsg));
                // Numbers are padded to five digits after the series, so 1 becomes A00001 and 50
                // becomes A00050.
                Assert.Equal("Bollini già scaricati: da A00001 a A00050.", sbMsg.ToString());
                db.CloseOPACGalnorenDbConn(true);

                string strLettura = "SELECT COUNT(*) FROM bollini WHERE boll_tipo = @boll_tipo AND boll_serie = @boll_serie AND boll_numero BETWEEN @boll_numero_da AND @boll_numero_a -- " + strParametri;
                // Commands records each statement followed by its parameters after "--". The order
                // is count query, stored procedure, count query, so the second range check issues
                // no insert.
                Assert.Equal(new[] { strLettura, "p_inserisci_bollini -- " + strParametri, strLettura }, server.Commands);
            }
        }
    }
}
