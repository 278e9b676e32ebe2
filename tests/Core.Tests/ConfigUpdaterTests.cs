/*
 * Runs each config updater's non-public static Program.Main by reflection against an empty exe and
 * its .config in a temporary folder, then reads the rewritten XML back to check settings,
 * endpoints and services. The constructor creates the folder and the exe. Config writes the
 * .config a test starts from. Setting reads one appSettings value, and Dispose deletes the folder
 * with everything in it. AssertExitCodes runs before any .config exists, so it checks only the
 * argument and missing-exe paths.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// The three config updaters (012, 017, 009), each run through its own Main on an exe and its
    /// .config in a temporary folder.
    /// </summary>
    public class ConfigUpdaterTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own GUID-named folder
        /// and no two tests share a .config.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "cfgupd_" + Guid.NewGuid().ToString("N"));
        private readonly string exe;

        public ConfigUpdaterTests()
        {
            Directory.CreateDirectory(dir);
            exe = Path.Combine(dir, "Prog.exe");
            // The exe is left empty: only its path matters, because every check reads the file at
            // exe + ".config".
            File.WriteAllText(exe, "");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Invoke takes the string[] wrapped in an object[] so that it arrives as Main's single
        /// parameter rather than being spread as several arguments. With no args, params gives an
        /// empty array. A missing type or Main leaves main null, and Invoke then throws.
        /// </summary>
        private static int Main(string assembly, params string[] args)
        {
            MethodInfo main = Assembly.Load(assembly).GetType(assembly + ".Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            return (int)main.Invoke(null, new object[] { args });
        }

        private void Config(string xml)
        {
            // Each call overwrites the whole file: an XML declaration, then the fragment inside a
            // configuration root.
            File.WriteAllText(exe + ".config", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>" + xml + "</configuration>");
        }

        private string Setting(string key)
        {
            // SingleOrDefault throws if two add elements share the key, so any read also catches
            // an updater that appended a key a second time.
            XElement add = XDocument.Load(exe + ".config").Descendants("appSettings").Elements("add")
                .SingleOrDefault(e => (string)e.Attribute("key") == key);
            // The conditional binds looser than ??, so a missing key gives null while an add
            // without a value attribute gives "".
            return add == null ? null : (string)add.Attribute("value") ?? "";
        }

        private void AssertExitCodes(string assembly)
        {
            // No arguments and two arguments both give 1, and an exe that does not exist gives 2.
            Assert.Equal(1, Main(assembly));
            Assert.Equal(1, Main(assembly, exe, "altro"));
            Assert.Equal(2, Main(assembly, Path.Combine(dir, "Manca.exe")));
        }

        [Fact]
        public void UsSS_UpgradesVersion0ToVersion2()
        {
            AssertExitCodes("UsSSExeConfigUpdate");
            // Another endpoint comes first and keeps its address; another service is already there.
            Config("<system.serviceModel><services><service name=\"Altro\" /></services><client>" +
                   "<endpoint name=\"BasicHttpBinding_IAltro\" address=\"http://127.0.0.1:9000/altro\" binding=\"basicHttpBinding\" contract=\"IAltro\" />" +
                   "<endpoint name=\"BasicHttpBinding_IUsSSLicenseService\" address=\"http://127.0.0.1:14072/usssls\" binding=\"basicHttpBinding\" contract=\"IUsSSLicenseService\" />" +
                   "</client></system.serviceModel>");

            // The second run on the already updated file checks that nothing is added twice: the
            // service list below would then hold three names.
            Assert.Equal(0, Main("UsSSExeConfigUpdate", exe));
            Assert.Equal(0, Main("UsSSExeConfigUpdate", exe));

            XDocument doc = XDocument.Load(exe + ".config");
            Assert.Equal("2", Setting("ConfigVersion"));
            var endpoints = doc.Descendants("endpoint").ToList();
            // Endpoint order is kept: the unrelated first endpoint keeps its address, and only the
            // second one, the license service's, is rewritten.
            Assert.Equal("http://127.0.0.1:9000/altro", (string)endpoints[0].Attribute("address"));
            Assert.Equal("http://licenses.vendor.example:8000/usssls", (string)endpoints[1].Attribute("address"));
            var services = doc.Descendants("system.serviceModel").Elements("services").Single().Elements("service").ToList();
            // The service that was already there stays first, and the new one is appended after
            // it.
            Assert.Equal(new[] { "Altro", "UsSentinelService" }, services.Select(s => (string)s.Attribute("name")));
            XElement service = services[1];
            Assert.Equal("http://*:8000/usss", (string)service.Descendants("add").Single().Attribute("baseAddress"));
        }

        [Fact]
        public void OPACGalnoren_SetsEndpointAddressOnce()
        {
            AssertExitCodes("OPACGalnorenExeConfigUpdate");
            // The starting file has an address but no ConfigVersion, which the updater treats as a
            // config to upgrade.
            Config("<appSettings><add key=\"EndpointAddress\" value=\"net.tcp://vecchio:1/x\" /></appSettings>");

            Assert.Equal(0, Main("OPACGalnorenExeConfigUpdate", exe));
            Assert.Equal("http://service.example:8002/OPACGalnorenHttpBinding", Setting("EndpointAddress"));
            Assert.Equal("1", Setting("ConfigVersion"));

            // At version 1 an address set since is left alone.
            Config("<appSettings><add key=\"EndpointAddress\" value=\"http://127.0.0.1:8002/x\" /><add key=\"ConfigVersion\" value=\"1\" /></appSettings>");
            // Config replaced the file, so this run sees ConfigVersion 1 with a newer address and
            // must keep it.
            Assert.Equal(0, Main("OPACGalnorenExeConfigUpdate", exe));
            Assert.Equal("http://127.0.0.1:8002/x", Setting("EndpointAddress"));
        }

        [Fact]
        public void Oltre_AddsMissingSettingsAndVersion1()
        {
            AssertExitCodes("OltreExeConfigUpdate");
            // Only one of the three keys exists beforehand. Its value must survive, and the other
            // two must be added, since Setting would return null for an absent key.
            Config("<appSettings><add key=\"NewWusDirPathDrarotec\" value=\"C:\\Wus\" /></appSettings>");

            Assert.Equal(0, Main("OltreExeConfigUpdate", exe));
            Assert.Equal("C:\\Wus", Setting("NewWusDirPathDrarotec"));
            Assert.Equal("False", Setting("VisualizzaAltraBancaDati"));
            Assert.Equal("", Setting("NewWusDirPathQuattroruote"));
            Assert.Equal("1", Setting("ConfigVersion"));
        }
    }
}
