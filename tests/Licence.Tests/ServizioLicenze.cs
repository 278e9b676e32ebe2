using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Linq;

namespace Licence.Tests
{
    /// <summary>
    /// Starts the licence service stand-in on a free port of 127.0.0.1 and runs pieces of a test as
    /// the program would, in their own AppDomain whose .config is this project's app.config pointed
    /// at that port (Mono reads a .config once, so the address can't change in place). A piece is a
    /// lambda that captures nothing and returns a text for the test to check.
    /// </summary>
    public sealed class ServizioLicenze : IDisposable
    {
        private readonly ServiceHost m_Host;

        public ServizioLicenze()
        {
            m_Host = UsSSLicenseService.UsSSLicenseService.Avvia(new Uri("http://127.0.0.1:" + PortaLibera() + "/usssls"));
            Config = ConfigVerso(m_Host.BaseAddresses[0]);
            ConfigSenzaServizio = ConfigVerso(new Uri("http://127.0.0.1:" + PortaLibera() + "/usssls"));
        }

        /// <summary>.config pointing at the running stand-in.</summary>
        public string Config { get; }

        /// <summary>.config pointing at a port where nothing listens.</summary>
        public string ConfigSenzaServizio { get; }

        public static string Esegui(string config, Func<string> pezzo)
        {
            AppDomain dominio = AppDomain.CreateDomain("licenze", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config
            });
            try
            {
                dominio.SetData("pezzo", pezzo);
                dominio.DoCallBack(EseguiPezzo);
                return (string)dominio.GetData("esito");
            }
            finally
            {
                AppDomain.Unload(dominio);
            }
        }

        private static void EseguiPezzo()
        {
            Func<string> pezzo = (Func<string>)AppDomain.CurrentDomain.GetData("pezzo");
            AppDomain.CurrentDomain.SetData("esito", pezzo());
        }

        private static string ConfigVerso(Uri indirizzo)
        {
            XDocument config = XDocument.Load(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath + ".config");
            config.Descendants("endpoint").Single(e => (string)e.Attribute("name") == "BasicHttpBinding_IUsSSLicenseService")
                  .SetAttributeValue("address", indirizzo.ToString());
            string file = Path.GetTempFileName();
            config.Save(file);
            return file;
        }

        private static int PortaLibera()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int porta = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return porta;
        }

        public void Dispose()
        {
            m_Host.Close();
            File.Delete(Config);
            File.Delete(ConfigSenzaServizio);
        }
    }
}
