using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Services.Tests
{
    /// <summary>
    /// Runs a piece of a test as the program would: in its own AppDomain whose entry assembly is
    /// this executable and whose .config holds the given appSettings. The piece must be a lambda
    /// that captures nothing; it returns a text for the test to check.
    /// </summary>
    public static class Ospite
    {
        public static string Esegui(Func<string> pezzo, params string[] impostazioni)
        {
            string config = Path.GetTempFileName();
            // Mono gives a connection back to its pool only some time after a response stream the
            // clients read to the end but never close; with the default two connections a host,
            // a busy machine then leaves a later request waiting until its timeout.
            new XElement("configuration", new XElement("appSettings",
                impostazioni.Select(i => i.Split(new[] { '=' }, 2)).Select(kv => new XElement("add", new XAttribute("key", kv[0]), new XAttribute("value", kv[1])))),
                new XElement("system.net", new XElement("connectionManagement", new XElement("add", new XAttribute("address", "*"), new XAttribute("maxconnection", "16")))))
                .Save(config);
            AppDomain dominio = AppDomain.CreateDomain("ospite", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config
            });
            try
            {
                dominio.SetData("pezzo", pezzo);
                dominio.ExecuteAssembly(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                return (string)dominio.GetData("esito");
            }
            finally
            {
                AppDomain.Unload(dominio);
                File.Delete(config);
            }
        }

        public static void Main()
        {
            var pezzo = (Func<string>)AppDomain.CurrentDomain.GetData("pezzo");
            AppDomain.CurrentDomain.SetData("esito", pezzo());
        }
    }
}
