using System;
using ATL;
using SuperPro;
using UsSSClientLibrary;

namespace UsProtection
{
    /// <summary>
    /// Software key: what the licence service answers for a product.
    /// </summary>
    public partial class UsManSoftwareSentinel
    {
        public unsafe UsManSoftwareSentinel()
        {
            sentinel = UsSoftwareSentinel.Crea();
        }

        private unsafe void DestroySentinel()
        {
            UsSoftwareSentinel.Distruggi(sentinel);
            sentinel = null;
        }

        public override ManProductLicense getLicense(int ProductId)
        {
            return new ManProductLicense(licenseExists(ProductId), licenseDisabled(ProductId), licenseExpired(ProductId));
        }

        /// <summary>
        /// The service knows a licence of the product.
        /// </summary>
        public override unsafe bool licenseExists(int ProductId)
        {
            UsSoftwareSentinel.Leggi(sentinel, ProductId);
            return sentinel->idLicenza != 0;
        }

        /// <summary>
        /// The service refuses the product's licence.
        /// </summary>
        public override unsafe bool licenseDisabled(int ProductId)
        {
            UsSoftwareSentinel.Leggi(sentinel, ProductId);
            return sentinel->risultato != 0;
        }

        public override bool licenseExpired(int ProductId)
        {
            return licenseExists(ProductId) && SentinelFunctions.CheckLicenceDuration(ProductId) != 0;
        }

        /// <summary>
        /// An expired licence still lets the data be read.
        /// </summary>
        public override bool licenseReadOnly(int ProductId)
        {
            return licenseExpired(ProductId);
        }

        public override bool moduleExists(int ProductId, int ModuleId)
        {
            return (getModules(ProductId) & Module1.getModuleBit(ModuleId)) != 0;
        }

        /// <summary>
        /// Licence id of the product asked last; 0 when none.
        /// </summary>
        public override unsafe int getId()
        {
            return sentinel->prodotto == -1 ? 0 : sentinel->idLicenza;
        }

        public override unsafe uint getModules(int ProductId)
        {
            UsSoftwareSentinel.Leggi(sentinel, ProductId);
            return sentinel->moduli;
        }

        /// <summary>
        /// Time of the service's last answer; DateTime.MinValue before any.
        /// </summary>
        public override unsafe DateTime getLastRun()
        {
            return sentinel->ultimaLettura == 0 ? DateTime.MinValue : new DateTime(sentinel->ultimaLettura);
        }

        /// <summary>
        /// The service's address comes from the configuration, not from a host name.
        /// </summary>
        public override void read(string sHostName)
        {
            read();
        }

        public override unsafe void read()
        {
            UsSoftwareSentinel.Svuota(sentinel);
        }
    }

    /// <summary>
    /// Hardware key: what the SuperPro key holds, read through Module1's cell functions.
    /// </summary>
    public partial class ManSuperProSentinel
    {
        private unsafe ManSuperProSentinel()
        {
            sentinel = SuperProSentinel.Crea();
        }

        private unsafe void DestroySentinel()
        {
            SuperProSentinel.Distruggi(sentinel);
            sentinel = null;
        }

        /// <summary>
        /// The key needs no subscription: it is read, and it must hold the product's licence, neither
        /// disabled nor expired.
        /// </summary>
        public override int SubscribeLicense(int productId, string fiscalId)
        {
            read();
            if (!licenseExists(productId))
            {
                throw new ManSentinelLicenseNotFoundException(string.Format("La chiave SuperPro non contiene la licenza del prodotto {0}.", productId));
            }
            if (licenseDisabled(productId) || licenseExpired(productId))
            {
                throw new ManSentinelException(string.Format("La licenza del prodotto {0} sulla chiave SuperPro è disabilitata o scaduta.", productId));
            }
            return 0;
        }

        public override ManProductLicense getLicense(int ProductId)
        {
            return new ManProductLicense(licenseExists(ProductId), licenseDisabled(ProductId), licenseExpired(ProductId));
        }

        public override unsafe bool licenseExists(int ProductId)
        {
            if (sentinel->stato != SuperProStatus.Success)
            {
                return false;
            }
            COleDateTime touchExpiry;
            switch ((global::ProductId)ProductId)
            {
                case global::ProductId.Oltre3d:
                    return Module1.ThreedEnabledSuperPro();
                case global::ProductId.Oltre3dCinquestelle:
                    return Module1.CinquestelleEnabledSuperPro();
                case global::ProductId.ProTech:
                    return Module1.ProTechEnabledSuperPro();
                case global::ProductId.CarGest:
                    return Module1.CarGestEnabledSuperPro();
                case global::ProductId.TouchFlow:
                case global::ProductId.TouchFlowManager:
                    return Module1.ReadSuperProTouchExpiryDate(&touchExpiry);
            }
            return false;
        }

        /// <summary>
        /// A licence lock word that can't be read, or that is set, disables the licence.
        /// </summary>
        public override unsafe bool licenseDisabled(int ProductId)
        {
            ushort licenseLock = 0;
            return !Module1.ReadSuperProLicenseLock(&licenseLock) || licenseLock != 0;
        }

        /// <summary>
        /// Past its expiry date, or with no readable expiry date: Touch products have their own
        /// cell, CinqueStelle its demo cell, the others the licence's.
        /// </summary>
        public override unsafe bool licenseExpired(int ProductId)
        {
            COleDateTime expiry;
            bool read;
            switch ((global::ProductId)ProductId)
            {
                case global::ProductId.TouchFlow:
                case global::ProductId.TouchFlowManager:
                    read = Module1.ReadSuperProTouchExpiryDate(&expiry);
                    break;
                case global::ProductId.Oltre3dCinquestelle:
                    read = Module1.ReadSuperProCinqueStelleDemoExpiryDate(&expiry);
                    break;
                default:
                    read = Module1.ReadSuperProLicenseExpiryDate(&expiry);
                    break;
            }
            return !read || expiry.GetDateTime() < DateTime.Today;
        }

        public override bool licenseReadOnly(int ProductId)
        {
            return licenseExpired(ProductId);
        }

        public override bool moduleExists(int ProductId, int ModuleId)
        {
            return (getModules(ProductId) & Module1.getModuleBit(ModuleId)) != 0;
        }

        public override unsafe int getId()
        {
            return sentinel->stato == SuperProStatus.Success ? sentinel->numeroSerie : 0;
        }

        /// <summary>
        /// Bits of the add-on products the key enables, for a product licensed on the key.
        /// </summary>
        public override uint getModules(int ProductId)
        {
            uint modules = 0;
            if (!licenseExists(ProductId))
            {
                return modules;
            }
            if (Module1.QuattroruoteEnabledSuperPro())
            {
                modules |= Module1.getProductBit((int)GestioneLicenze.Prodotti.Quattroruote);
            }
            if (Module1.DatEnabledSuperPro())
            {
                modules |= Module1.getProductBit((int)GestioneLicenze.Prodotti.Dat);
            }
            if (Module1.CinquestelleEnabledSuperPro())
            {
                modules |= Module1.getProductBit((int)GestioneLicenze.Prodotti.CinqueStelle);
            }
            if (Module1.AbsoluteEnabledSuperPro())
            {
                modules |= Module1.getProductBit((int)GestioneLicenze.Prodotti.Absolute);
            }
            if (Module1.ProTechEnabledSuperPro())
            {
                modules |= Module1.getProductBit((int)GestioneLicenze.Prodotti.ProTech);
            }
            if (Module1.RicarautoEnabledSuperPro())
            {
                modules |= Module1.getProductBit((int)GestioneLicenze.Prodotti.Ricarauto);
            }
            return modules;
        }

        public override unsafe DateTime getLastRun()
        {
            COleDateTime lastRun;
            return Module1.ReadSuperProLastRunDate(&lastRun) ? lastRun.GetDateTime() : DateTime.MinValue;
        }

        /// <summary>
        /// Reads the key attached to this machine.
        /// </summary>
        public override void read()
        {
            read(SuperProApi.LocalHostName);
        }

        /// <summary>
        /// Looks for the key at the host's protection server. A key whose last run lies after the
        /// system clock means the clock was turned back; otherwise this run is recorded on the key.
        /// </summary>
        public override unsafe void read(string sHostName)
        {
            SuperProStatus stato = SuperProSentinel.Cerca(sentinel, sHostName);
            if (stato == SuperProStatus.ServerNotFound || stato == SuperProStatus.UnitNotFound)
            {
                throw new ManSentinelNotFoundException(string.Format("Chiave di protezione SuperPro non trovata ({0}).", sHostName));
            }
            if (stato != SuperProStatus.Success)
            {
                throw new ManSentinelException(string.Format("Errore nella lettura della chiave SuperPro ({0}): {1}.", sHostName, stato));
            }
            DateTime now = DateTime.Now;
            if (getLastRun() > now)
            {
                throw new ManSentinelLicenseCorruptedException("La data del sistema è precedente all'ultima esecuzione registrata sulla chiave SuperPro.");
            }
            COleDateTime lastRun = default(COleDateTime);
            lastRun.SetDateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            Module1.WriteSuperProLastRunDate(&lastRun);
        }
    }
}
