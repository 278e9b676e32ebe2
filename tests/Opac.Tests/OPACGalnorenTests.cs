using System;
using System.Data;
using System.IO;
using System.Text;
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
            boll.BollSerieGalnoren = 'R';
            boll.BollNrGalnoren = 10;

            boll.BollAuthority = "R2610A";
            Assert.True(boll.IsAuthorityImpostata);

            ApplicationException ex = Assert.Throws<ApplicationException>(() => boll.BollAuthority = "R2611A");
            Assert.Equal(Resources.APPSTR_TIP_INVALID_AUTHORITY, ex.Message);
            Assert.Equal("R2610A", boll.BollAuthority);
        }

        [Fact]
        public void FtpOPACSettings_SalvateERilette()
        {
            string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            StringBuilder sbMsg = new StringBuilder();
            try
            {
                // senza file: i valori di default delle risorse
                FtpOPACSettings sett = FtpOPACSettings.LoadState(strFile, sbMsg);
                Assert.Equal(Resources.APPSTR_FTPOPAC_HOSTNAME, sett.HostName);

                sett.HostName = "127.0.0.1";
                sett.FolderPath = "opac";
                sett.UserName = "utente";
                sett.Password = "segreta";
                Assert.True(sett.SaveState(sbMsg), sbMsg.ToString());

                FtpOPACSettings letto = FtpOPACSettings.LoadState(strFile, sbMsg);
                Assert.Equal(0, sbMsg.Length);
                Assert.Equal("127.0.0.1", letto.HostName);
                Assert.Equal("/opac", letto.FolderPath);
                Assert.Equal("utente", letto.UserName);
                Assert.Equal("segreta", letto.Password);
            }
            finally
            {
                File.Delete(strFile);
            }
        }

        [Fact]
        public void HandleDB_SqlDiLetturaEAggiornamento()
        {
            HandleDB db = new HandleDB();

            var lettura = db.GetRangeGiaScaricatoCmd(TipiBollino.Galnoren, 'B', 1, 100);
            Assert.Equal("SELECT COUNT(*) FROM bollini WHERE boll_tipo = @boll_tipo AND boll_serie = @boll_serie "
                       + "AND boll_numero BETWEEN @boll_numero_da AND @boll_numero_a", lettura.CommandText);
            Assert.Equal((byte)1, lettura.Parameters["@boll_tipo"].Value);
            Assert.Equal("B", lettura.Parameters["@boll_serie"].Value);
            Assert.Equal(100, lettura.Parameters["@boll_numero_a"].Value);

            OltreEntityData pratica = new OltreEntityData { PraCod = "A'12" };
            var aggiornamento = db.GetUpdateStatiTrasmissioniCmd(pratica);
            Assert.Equal("UPDATE trasmissioni SET tra_stato = @tra_stato_nuovo WHERE pra_cod = @pra_cod "
                       + "AND tra_tipo_prot = @tra_tipo_prot AND tra_stato = @tra_stato", aggiornamento.CommandText);
            Assert.Equal("A'12", aggiornamento.Parameters["@pra_cod"].Value);
            Assert.Equal((byte)StatiTrasmissioniOPAC.RicevutaAuthority, aggiornamento.Parameters["@tra_stato_nuovo"].Value);
            Assert.Equal((byte)StatiTrasmissioniOPAC.InviataRichiestaAuthority, aggiornamento.Parameters["@tra_stato"].Value);
            Assert.Equal((short)12, aggiornamento.Parameters["@tra_tipo_prot"].Value);
        }
    }
}
