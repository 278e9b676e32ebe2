// STAND-IN (stubs/UsSSLicenseService): replaces the product's licence web service (contract
// IUsSSLicenseService over BasicHttpBinding), which can't be had here. It holds no licence at all:
// every request is refused and no module is granted. Nothing (key, date, setting) changes that.
using System;
using System.ServiceModel;
using System.Threading;
using UsSSLicenseServiceClientLibrary;

namespace UsSSLicenseService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UsSSLicenseService : IUsSSLicenseService
    {
        /// <summary>
        /// Refusal code: no licence for the product (one of the codes the protection library passes
        /// back as a refusal).
        /// </summary>
        public const int NessunaLicenza = 102;

        public int Subscribe(int productId, string fiscalId)
        {
            Console.WriteLine("Subscribe({0}, {1}) -> {2}", productId, fiscalId, NessunaLicenza);
            return NessunaLicenza;
        }

        public int Unsubscribe(int productId)
        {
            Console.WriteLine("Unsubscribe({0}) -> {1}", productId, NessunaLicenza);
            return NessunaLicenza;
        }

        public int getLicenseId(int productId, ref int licenseId)
        {
            licenseId = 0;
            Console.WriteLine("getLicenseId({0}) -> {1}", productId, NessunaLicenza);
            return NessunaLicenza;
        }

        public int getModules(int productId, ref ushort modules)
        {
            modules = 0;
            Console.WriteLine("getModules({0}) -> {1}", productId, NessunaLicenza);
            return NessunaLicenza;
        }

        /// <summary>
        /// Opens the service at the given address (BasicHttpBinding).
        /// </summary>
        public static ServiceHost Avvia(Uri indirizzo)
        {
            ServiceHost host = new ServiceHost(new UsSSLicenseService(), indirizzo);
            host.AddServiceEndpoint(typeof(IUsSSLicenseService), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        /// <summary>
        /// UsSSLicenseService.exe [address], default http://127.0.0.1:14072/usssls; runs until stopped.
        /// </summary>
        static int Main(string[] args)
        {
            Uri indirizzo = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:14072/usssls");
            ServiceHost host = Avvia(indirizzo);
            Console.WriteLine("Servizio licenze (stand-in, rifiuta ogni richiesta) in ascolto su {0}", indirizzo);
            Thread.Sleep(Timeout.Infinite);
            host.Close();
            return 0;
        }
    }
}
