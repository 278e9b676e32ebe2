/*
 * Tests licence checking against the licence service that the ServizioLicenze fixture starts;
 * xUnit creates that fixture once and shares it among all tests of the class. Code that reads the
 * service address from configuration runs inside ServizioLicenze.Esegui with either Config or
 * ConfigSenzaServizio. It returns its results as one string, which the test compares. The SuperPro
 * test calls its sentinel directly and expects no key to be found.
 */
using System;
using DRAROTEC.License;
using DRAROTEC.Touch.Managers.AppDrarotecProtection;
using DRAROTEC.Touch.SafeNetSuperPro;
using UsProtection;
using Xunit;
using Servizio = UsSSLicenseService.UsSSLicenseService;

namespace Licence.Tests
{
    public class LicenceTests : IClassFixture<ServizioLicenze>
    {
        /// <summary>
        /// The shared fixture, received through the constructor.
        /// </summary>
        private readonly ServizioLicenze m_Servizio;

        public LicenceTests(ServizioLicenze servizio)
        {
            m_Servizio = servizio;
        }

        [Fact]
        public void ChiaveSoftware_SubscribeEUnsubscribe_RestituisconoIlRifiutoDelServizio()
        {
            string esito = ServizioLicenze.Esegui(m_Servizio.Config, () =>
            {
                using (UsManSoftwareSentinel sentinel = new UsManSoftwareSentinel())
                {
                    // Both results are joined into one string because only the returned text comes
                    // back from the other domain.
                    return sentinel.SubscribeLicense((int)ProductId.Oltre3d, "01234567890") + " " + sentinel.UnsubscribeLicense((int)ProductId.Oltre3d);
                }
            });

            // Subscribe and Unsubscribe are each expected to return the service's NessunaLicenza
            // code.
            Assert.Equal(Servizio.NessunaLicenza + " " + Servizio.NessunaLicenza, esito);
        }

        [Fact]
        public void ChiaveSuperPro_NonTrovata()
        {
            ManSuperProSentinel sentinel = ManSuperProSentinel.getInstance();

            // Reading and subscribing throw when no key is found. getLicense, getId and
            // UnsubscribeLicense instead return empty results: no license, 0 and 0.
            Assert.Throws<ManSentinelNotFoundException>(() => sentinel.read());
            Assert.Throws<ManSentinelNotFoundException>(() => sentinel.SubscribeLicense((int)ProductId.Oltre3d, "01234567890"));
            Assert.False(sentinel.getLicense((int)ProductId.TouchFlow).Exists);
            Assert.Equal(0, sentinel.getId());
            Assert.Equal(0, sentinel.UnsubscribeLicense((int)ProductId.Oltre3d));
        }

        [Fact]
        public void AppDrarotecProtection_DoProt_SoftKeyEMixed_Rifiutati()
        {
            string esito = ServizioLicenze.Esegui(m_Servizio.Config, () =>
            {
                AppDrarotecProtection protezione = new AppDrarotecProtection();
                protezione.Setup(AppDrarotecProtection.ProtectionTypes.SoftKey, HandleSuperpro.SuperProProtectionStrategies.Mixed, "TouchFlow", false, "server-sentinel", 0);
                protezione.DoProt();
                // Each run is captured as key found, host name and error message separated by "|",
                // with "#" between the two runs.
                string softKey = protezione.FoundKeyIdonea + "|" + protezione.FoundSentinelHostName + "|" + protezione.ErrorMessage;
                protezione.Setup(AppDrarotecProtection.ProtectionTypes.Mixed, HandleSuperpro.SuperProProtectionStrategies.Mixed, "TouchFlow", false, "server-sentinel", 0);
                protezione.DoProt();
                return softKey + "#" + protezione.FoundKeyIdonea + "|" + protezione.FoundSentinelHostName + "|" + protezione.ErrorMessage;
            });

            // The refusal text opens with a line break, which the expected SoftKey result shows at
            // the very start of ErrorMessage.
            string rifiuto = Environment.NewLine + "Licenza software non concessa dal servizio licenze (codice " + Servizio.NessunaLicenza + ").";
            string superPro = "Server di protezione Sentinel non trovato: server-sentinel." + Environment.NewLine +
                              "Chiave SuperPro non trovata: no-net." + Environment.NewLine +
                              "Nessun server di protezione Sentinel trovato nella rete locale.";
            // Setup keeps ErrorMessage: the Mixed run adds its messages on a new line.
            Assert.Equal("False||" + rifiuto + "#False||" + rifiuto + Environment.NewLine + superPro + rifiuto, esito);
        }

        [Fact]
        public void AppDrarotecProtection_ServizioNonRaggiungibile_ChiaveSoftwareNonIdonea()
        {
            string esito = ServizioLicenze.Esegui(m_Servizio.ConfigSenzaServizio, () =>
            {
                AppDrarotecProtection protezione = new AppDrarotecProtection();
                protezione.Setup(AppDrarotecProtection.ProtectionTypes.SoftKey, HandleSuperpro.SuperProProtectionStrategies.Mixed, "TouchFlow", false, "server-sentinel", 0);
                protezione.DoProt();
                return protezione.SoftKeyIdonea + "|" + protezione.ErrorMessage;
            });

            // Nothing listens on the port in ConfigSenzaServizio, so the software key is not
            // suitable and the message begins with the unreachable-service text.
            Assert.StartsWith("False|Servizio licenze non raggiungibile", esito);
        }

        [Fact]
        public void LicenseController_FatturazioneElettronicaNonAbilitata()
        {
            string esito = ServizioLicenze.Esegui(m_Servizio.Config, () =>
            {
                // The startup check runs first, in the same domain as the two queries, so both
                // flags are read after it.
                LicenseController.CheckStartUpLicenseExpired();
                return LicenseController.FatturazioneElettronicaXmlCreationEnabled() + " " + LicenseController.FatturazioneElettronicaXmlSendingEnabled();
            });

            Assert.Equal("False False", esito);
        }
    }
}
