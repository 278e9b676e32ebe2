using System.Configuration;
using System.IO;
using System.Linq;
using PelteDor.Config;
using PelteDor.Models;
using PelteDor.PlateFinder;
using Xunit;

namespace Drarotec.Tests
{
    public class PelteDorTests
    {
        private static readonly string ConfigPath = typeof(ConfigManager).Assembly.Location + ".config";

        private static KeyValueConfigurationCollection ReadSettings()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = ConfigPath };
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;
        }

        [Fact]
        public void ManageExeConfig_CreatesAFreshFileThenUpgradesAnOldOne()
        {
            File.Delete(ConfigPath);
            Assert.True(ConfigManager.ManageExeConfig());
            KeyValueConfigurationCollection settings = ReadSettings();
            Assert.Equal("2", settings["Version"].Value);
            Assert.Equal("https://ws.webservices.example/rest/auth", settings["UserService"].Value);
            Assert.Equal("https://ws.webservices.example/rest/services/mito", settings["MitoService"].Value);

            File.WriteAllText(ConfigPath, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"Version\" value=\"1\" /><add key=\"UserService\" value=\"http://127.0.0.1/old\" /><add key=\"Altro\" value=\"x\" />" +
                "</appSettings></configuration>");
            Assert.True(ConfigManager.ManageExeConfig());
            settings = ReadSettings();
            Assert.Equal("2", settings["Version"].Value);
            Assert.Equal("https://ws.webservices.example/rest/auth", settings["UserService"].Value);
            Assert.Equal("https://ws.webservices.example/rest/services/mito", settings["MitoService"].Value);
            Assert.Equal("x", settings["Altro"].Value);
            Assert.Equal("https://ws.webservices.example/rest/services/mito", ConfigManager.TalvazoMitoServiceEndpoint);
        }

        [Fact]
        public void PlateFinderIniFile_IsReadIntoVehicles()
        {
            string strIni = Path.GetTempFileName();
            File.WriteAllLines(strIni, new[]
            {
                "; prodotto da PlateFinder",
                "[MAIN]",
                "ModelCount = 1",
                "VersionCount = 2",
                "InsuranceCompany = Assicura",
                "VehiclePlate = AB123CD",
                "[ Model_001 ]",
                "ModelName = Panda",
                "ModelCode = 12",
                "[Version_001]",
                "ModelCode=001",
                "Doors=5",
                "PowerKW=51",
                "[Version_002]",
                "ModelCode=002",
            });

            VehicleInfo vehicle = PlateFinderManager.ReadPlateFinderIniFile(strIni).Single();

            Assert.Equal("Panda", vehicle.ModelName);
            Assert.Equal(5, vehicle.Doors);
            Assert.Equal(51, vehicle.PowerKW);
            Assert.Equal(-1, vehicle.PowerCV);
            Assert.Equal("Assicura", vehicle.GeneralInfo.InsuranceCompany);
            Assert.False(File.Exists(strIni));
        }
    }
}
