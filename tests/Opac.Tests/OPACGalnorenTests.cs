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
        public void FtpOPACSettings_SoloHostCambiato_SalvateERilette()
        {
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
                Assert.True(sett.SaveState(sbMsg), sbMsg.ToString());

                FtpOPACSettings letto = FtpOPACSettings.LoadState(strFile, sbMsg);
                Assert.Equal(0, sbMsg.Length);
                Assert.Equal("127.0.0.1", letto.HostName);
                Assert.Equal(Resources.APPSTR_FTPOPAC_FOLDER_PATH, letto.FolderPath);
                Assert.Equal(Resources.APPSTR_FTPOPAC_DEFAULT_USERNAME, letto.UserName);
            }
            finally
            {
                File.Delete(strFile);
            }
        }
    }
}
