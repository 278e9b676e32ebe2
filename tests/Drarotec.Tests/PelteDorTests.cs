/*
 * Tests that ConfigManager writes the library's own .config file: it creates the file when absent
 * and upgrades it when an older version is found. After each call the settings are re-read from
 * disk.
 */
using System.Configuration;
using System.IO;
using PelteDor.Config;
using Xunit;

namespace Drarotec.Tests
{
    public class PelteDorTests
    {
        /// <summary>
        /// The file sits next to the ConfigManager assembly, named after it with ".config"
        /// appended.
        /// </summary>
        private static readonly string ConfigPath = typeof(ConfigManager).Assembly.Location + ".config";

        /// <summary>
        /// A mapped configuration reads what is on disk at each call rather than a cached copy.
        /// </summary>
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

            // A version 1 file with an outdated UserService and an extra key: the upgrade must
            // rewrite Version and UserService, add MitoService and keep Altro.
            File.WriteAllText(ConfigPath, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"Version\" value=\"1\" /><add key=\"UserService\" value=\"http://127.0.0.1/old\" /><add key=\"Altro\" value=\"x\" />" +
                "</appSettings></configuration>");
            Assert.True(ConfigManager.ManageExeConfig());
            settings = ReadSettings();
            Assert.Equal("2", settings["Version"].Value);
            Assert.Equal("https://ws.webservices.example/rest/auth", settings["UserService"].Value);
            Assert.Equal("https://ws.webservices.example/rest/services/mito", settings["MitoService"].Value);
            Assert.Equal("x", settings["Altro"].Value);
            // The static endpoint property reports the upgraded file's value.
            Assert.Equal("https://ws.webservices.example/rest/services/mito", ConfigManager.TalvazoMitoServiceEndpoint);
        }
    }
}
