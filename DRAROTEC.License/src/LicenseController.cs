using System;
using UsProtection;
using UsSSClientLibrary;

namespace DRAROTEC.License
{
    /// <summary>
    /// Licence of the e-invoicing of Oltre3D: the product Oltre3d on the SuperPro key attached to this
    /// machine or, without a key, on the software key of the licence service. Creating the XML needs
    /// the product's licence in force; sending it needs the Upload module too.
    /// </summary>
    public static class LicenseController
    {
        private const int PRODOTTO = (int)ProductId.Oltre3d;

        public static void CheckStartUpLicenseExpired()
        {
            if (ChiediAlSentinel(sentinel => sentinel.licenseExists(PRODOTTO) && sentinel.licenseExpired(PRODOTTO)))
            {
                throw new LicenseException("La licenza di Oltre3D è scaduta.");
            }
        }

        public static bool FatturazioneElettronicaXmlCreationEnabled()
        {
            return ChiediAlSentinel(LicenzaInVigore);
        }

        public static bool FatturazioneElettronicaXmlSendingEnabled()
        {
            return ChiediAlSentinel(sentinel => LicenzaInVigore(sentinel) && sentinel.moduleExists(PRODOTTO, (int)GestioneLicenze.Moduli.Upload));
        }

        private static bool LicenzaInVigore(ManSentinel sentinel)
        {
            ManProductLicense licenza = sentinel.getLicense(PRODOTTO);
            return licenza.Exists && !licenza.Disabled && !licenza.Expired;
        }

        /// <summary>
        /// Asks the SuperPro key when one is found, else the software key.
        /// </summary>
        private static bool ChiediAlSentinel(Func<ManSentinel, bool> domanda)
        {
            ManSuperProSentinel chiave = ManSuperProSentinel.getInstance();
            try
            {
                chiave.read();
                return domanda(chiave);
            }
            catch (ManSentinelNotFoundException)
            {
            }
            using (UsManSoftwareSentinel chiaveSoftware = new UsManSoftwareSentinel())
            {
                chiaveSoftware.read();
                return domanda(chiaveSoftware);
            }
        }
    }
}
