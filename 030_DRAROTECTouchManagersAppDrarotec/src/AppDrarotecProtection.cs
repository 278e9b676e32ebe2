/*
 * Decides whether the running application may be used by checking a SuperPro hardware key through
 * the HandleSuperpro singleton, a Sentinel software key through a service proxy, or both. Callers
 * take the shared instance, call Setup to choose the protection type and the application, then
 * call DoProt or DoProtV2 to run the search. They read the outcome from SuperProIdonea,
 * SoftKeyIdonea, FoundSentinelHostName and ErrorMessage. The SuperPro search moves from the remote
 * host to the local location and then to every network server, and under mixed protection each
 * step is switched on when the one before it fails. The soft key is tried when SoftKey protection
 * is chosen, or under mixed protection when no suitable SuperPro key was found.
 */
using System;
using System.ServiceModel;
using System.IO;
using System.Reflection;

using DRAROTEC.Common.Sys;
using DRAROTEC.Touch.Resources;

using UsSSClientLibrary;
using DRAROTEC.Touch.SafeNetSuperPro;

namespace DRAROTEC.Touch.Managers.AppDrarotecProtection {
    public class AppDrarotecProtection {

        /// <summary>
        /// Stored in FoundSentinelHostName in place of a server name when the soft key is accepted.
        /// </summary>
        public const String USING_SOFTKEY = "SoftKey";

        /// <summary>
        /// Undefined is the value until Setup runs. With Mixed, DoProt searches SuperPro first and
        /// falls back to the soft key.
        /// </summary>
        public enum ProtectionTypes {
            Undefined = 0,
            SuperPro,
            SoftKey,
            Mixed
        }

        private ProtectionTypes m_ProtectionType = ProtectionTypes.Undefined;
        /// <summary>
        /// The setter can only switch the type to SuperPro; assigning false leaves the current type
        /// unchanged.
        /// </summary>
        public Boolean IsSuperProProtection {
            get => (m_ProtectionType == ProtectionTypes.SuperPro);
            private set {
                if (value) {
                    m_ProtectionType = ProtectionTypes.SuperPro;
                }
            }
        }

        public Boolean IsSoftKeyProtection => (m_ProtectionType == ProtectionTypes.SoftKey);

        public Boolean IsMixedProtection => (m_ProtectionType == ProtectionTypes.Mixed);
        /// <summary>
        /// Set from the running application's name in Setup. Its integer value is the application
        /// id passed to every Sentinel service call.
        /// </summary>
        private AppsToProtect m_AppToProtect = AppsToProtect.Undefined;

        private static AppDrarotecProtection m_instance = null;

        private String m_sSuperProResMsg = String.Empty;

        /// <summary>
        /// Created on first access. The constructor is public, so separately constructed instances
        /// keep their own state apart from this one.
        /// </summary>
        public static AppDrarotecProtection Instance => m_instance ?? (m_instance = new AppDrarotecProtection());

        public AppDrarotecProtection() {
        }
        /// <summary>
        /// True when either kind of key is usable.
        /// </summary>
        public Boolean FoundKeyIdonea => (SuperProIdonea || SoftKeyIdonea);

        /// <summary>
        /// Setup and every failure path of SubscribeSoftKeyProtection reset this to false. It
        /// becomes true only from a subscription result that SoftwareProtection reports as OK.
        /// </summary>
        public Boolean SoftKeyIdonea { get; private set; } = false;

        /// <summary>
        /// These three values are recomputed by HandleSuperpro on each read, so they reflect its
        /// state after the last search.
        /// </summary>
        public Boolean SuperProIdonea => HandleSuperpro.Instance.SuperProIdonea();
        public Boolean LicenzaNonDisponibile => HandleSuperpro.Instance.LicenzaSuperProNonDisponibile();

        public Boolean LicenzeConsumate => HandleSuperpro.Instance.LicenzeTouchConsumate();
        /// <summary>
        /// Each protection type consults only its own source; Mixed accepts either one. With
        /// Undefined the result is false.
        /// </summary>
        public Boolean IsModuloCinqueStelleAttivo => (IsSuperProProtection && HandleSuperpro.Instance.IsModuloCinqueStelleAttivo) ||
                                                     (IsSoftKeyProtection && SoftwareProtection.Instance.IsModuloCinqueStelleAttivo) ||
                                                     (IsMixedProtection && (HandleSuperpro.Instance.IsModuloCinqueStelleAttivo || SoftwareProtection.Instance.IsModuloCinqueStelleAttivo));

        public String ErrorMessage {
            get => m_sSuperProResMsg;
            set => m_sSuperProResMsg = value;
        }

        public String LogSuperPro => HandleSuperpro.Instance.Log;

        /// <summary>
        /// Holds the server where a SuperPro key was found suitable or had all its licences
        /// consumed, or USING_SOFTKEY when the soft key was accepted. Setup resets it to null.
        /// </summary>
        public String FoundSentinelHostName { get; set; } = null;

        /// <summary>
        /// Must run before GetLicenseId, DoProt or DoProtV2, because it sets the protection type
        /// and the application id those methods use. It clears the results of any earlier search
        /// and forwards the strategy and server settings to HandleSuperpro.
        /// </summary>
        public void Setup(ProtectionTypes ProtectionType,
                          HandleSuperpro.SuperProProtectionStrategies SuperProProtectionStrategy,
                          String sRunningAppName,
                          Boolean IsLogSuperProMode,
                          String sSentinelProtectionServerHostName,
                          UInt32 uiNumTouchFlowRunning) {

            m_ProtectionType = ProtectionType;
            m_AppToProtect = ResourceUtility.ToAppToProtect(sRunningAppName);

            FoundSentinelHostName = null;
            SoftKeyIdonea = false;
            HandleSuperpro.Instance.Setup(SuperProProtectionStrategy,
                                          sRunningAppName,
                                          IsLogSuperProMode,
                                          sSentinelProtectionServerHostName, uiNumTouchFlowRunning);
        }

        /// <summary>
        /// Returns 0 when no licence is found. For SoftKey the id comes from the Sentinel service,
        /// and a service client exception leaves it at 0. Every other type, Undefined included,
        /// takes the SuperPro path and returns the serial number of the first key found.
        /// </summary>
        public Int32 GetLicenseId() {
            Int32 iLicenseId = 0;

            if (IsSoftKeyProtection) {
                try {
                    UsSentinelServiceClientProxy sentinelService = UsSentinelServiceClientProxy.getDefaultSentinelService();
                    if (sentinelService != null) {
                        sentinelService.getLicenseId((Int32)m_AppToProtect, ref iLicenseId);
                    }
                }
                catch (UsSentinelServiceClientException) {
                }
            }
            else {
                HandleSuperpro.Instance.SetupContactSentinelProtectionServer();
                if (HandleSuperpro.Instance.IsSuperProStateSuccess()) {
                    HandleSuperpro.Instance.FindFirstSuperPro();
                    if (HandleSuperpro.Instance.IsSuperProStateSuccess()) {
                        // La protezione Superpro è OK e Touch è idoneo ad essere utilizzato
                        iLicenseId = HandleSuperpro.Instance.SerialNumber;
                    }

                    // Cleanup is reached only after a successful contact with the protection
                    // server, because this check sits inside that branch.
                    if (HandleSuperpro.Instance.IsDLLInternalError()) {
                        // In questo caso la cleanup genera un'Assert fallito nella DLL di Sentinel.
                    }
                    else {
                        HandleSuperpro.Instance.CleanupSuperPro();
                    }
                }
            }

            return iLicenseId;
        }

        /// <summary>
        /// Runs up to three SuperPro stages, then the soft key fallback. Example with Mixed and the
        /// remote location on: the remote key is not suitable and there is no DLL error, so the
        /// local flag is set; the local key is not suitable either, so the all-network flag is set
        /// and every server is tried in turn.
        /// </summary>
        public void DoProt() {
            if (IsSuperProProtection || IsMixedProtection) {
                // Inizializzazioni preliminari
                if (HandleSuperpro.Instance.UseSuperProRemoteHostLocation == true) {

                    // The remote stage runs only for the mixed or network strategies; a
                    // stand-alone strategy goes straight to the local stage.
                    if (HandleSuperpro.Instance.IsSuperProMixedProtection ||
                        HandleSuperpro.Instance.IsSuperProNetworkProtection) {

                        HandleSuperpro.Instance.SetupContactSentinelProtectionServer();
                        if (HandleSuperpro.Instance.IsSuperProStateSuccess()) {
                            // Trovo la prima Key SuperPro
                            HandleSuperpro.Instance.FindFirstSuperPro();
                            if (HandleSuperpro.Instance.IsSuperProStateSuccess()) {
                                // Controllo se la key trovata è idonea ad essere usata da Touch
                                HandleSuperpro.Instance.FindSuperProIdonea();
                            }
                        }

                        {
                            // Only a mixed strategy falls through to the local stage. A DLL
                            // internal error stops the escalation.
                            if (!HandleSuperpro.Instance.SuperProIdonea() &&
                                !HandleSuperpro.Instance.IsDLLInternalError() &&
                                 HandleSuperpro.Instance.IsSuperProMixedProtection) {
                                HandleSuperpro.Instance.UseSuperProLocalLocation = true;
                            }
                        }

                        if (HandleSuperpro.Instance.IsDLLInternalError()) {
                            // In questo caso la cleanup genera un'Assert fallito nella DLL di Sentinel.
                        }
                        else {
                            HandleSuperpro.Instance.CleanupSuperPro();
                        }
                    }
                }

                if (HandleSuperpro.Instance.UseSuperProLocalLocation == true) {

                    // The local stage runs for the mixed or stand-alone strategies.
                    if (HandleSuperpro.Instance.IsSuperProMixedProtection ||
                        HandleSuperpro.Instance.IsSuperProStandAloneProtection) {

                        HandleSuperpro.Instance.SetupContactSentinelProtectionServer();
                        if (HandleSuperpro.Instance.IsSuperProStateSuccess()) {
                            // Trovo la prima Key SuperPro
                            HandleSuperpro.Instance.FindFirstSuperPro();
                            if (HandleSuperpro.Instance.IsSuperProStateSuccess()) {
                                // Controllo se la key trovata è idonea ad essere usata da Touch
                                HandleSuperpro.Instance.FindSuperProIdonea();
                            }
                        }

                        if (!HandleSuperpro.Instance.SuperProIdonea() &&
                            !HandleSuperpro.Instance.IsDLLInternalError() &&
                             HandleSuperpro.Instance.IsSuperProMixedProtection) {
                            HandleSuperpro.Instance.UseSuperProAllNetworkHostLocation = true;
                        }

                        if (HandleSuperpro.Instance.IsDLLInternalError()) {
                            // In questo caso la cleanup genera un'Assert fallito nella DLL di Sentinel.
                        }
                        else {
                            HandleSuperpro.Instance.CleanupSuperPro();
                        }
                    }
                }

                // Provo a ottenere la licenza in tutta la rete locale
                if (HandleSuperpro.Instance.UseSuperProAllNetworkHostLocation &&
                    HandleSuperpro.Instance.IsSuperProMixedProtection) {
                    // HandleSuperpro fills in the server count; when it is 0 the loop below does
                    // not run.
                    Int32 nServers = 0;

                    // Ricavo la lista di server Sentinel collegati in rete
                    // Inizializzo il puntatore al primo server Sentinel
                    HandleSuperpro.Instance.SetupContactAllSentinelProtectionServer(out nServers);

                    // Each server gets its own contact, search and cleanup. The loop stops at the
                    // first server where the key is suitable or its licences are consumed.
                    for (Int32 i = 0; i < nServers; i++) {

                        // Imposto il server Sentinel su cui verificare la licenza
                        HandleSuperpro.Instance.SetNextSentinelProtectionServerHostName(i);

                        HandleSuperpro.Instance.SetupContactSentinelProtectionServer();
                        if (HandleSuperpro.Instance.IsSuperProStateSuccess()) {
                            // Trovo la prima Key SuperPro
                            HandleSuperpro.Instance.FindFirstSuperPro();
                            if (HandleSuperpro.Instance.IsSuperProStateSuccess()) {
                                // Controllo se la key trovata è idonea ad essere usata da Touch
                                HandleSuperpro.Instance.FindSuperProIdonea();
                            }
                        }

                        if (HandleSuperpro.Instance.IsDLLInternalError()) {
                            // In questo caso la cleanup genera un'Assert fallito nella DLL di Sentinel.
                        }
                        else {
                            HandleSuperpro.Instance.CleanupSuperPro();
                        }

                        //se la chiave è idonea OPPURE se la chiave è valida ma cosuntata, setto l'host name
                        if (HandleSuperpro.Instance.SuperProIdonea() || HandleSuperpro.Instance.LicenzeTouchConsumate()) {
                            // The host is also recorded when the licences are consumed, so the
                            // caller can tell which server holds the exhausted key.
                            FoundSentinelHostName = HandleSuperpro.Instance.SentinelProtectionServerHostName;
                            break;
                        }
                    }
                }
                // Runs once after all stages, so only the SuperPro message as it stands at the end
                // is copied.
                ErrorMessage = ErrorMessage.AppendLineIfNotEmpty();
                // The SuperPro messages are added on a new line after any text already held in ErrorMessage.
                ErrorMessage += HandleSuperpro.Instance.ErrorMessage;
            }

            // A SuperPro-only configuration never reaches the soft key. With Undefined neither
            // this block nor the SuperPro block runs.
            if (IsSoftKeyProtection || (IsMixedProtection && !HandleSuperpro.Instance.SuperProIdonea())) {
                SubscribeSoftKeyProtection();
                if (SoftKeyIdonea) {
                    FoundSentinelHostName = USING_SOFTKEY;
                }
            }
        }

        /// <summary>
        /// Uses the same three-stage escalation as DoProt, but each attempt is delegated to
        /// DoProtSuperpro with the company fiscal id. This method itself calls no contact or
        /// cleanup, and the local stage does not check the strategy.
        /// </summary>
        public void DoProtV2(String companyFiscalId) {
            if (IsSuperProProtection || IsMixedProtection) {
                // Inizializzazioni preliminari
                if (HandleSuperpro.Instance.UseSuperProRemoteHostLocation == true) {
                    HandleSuperpro.Instance.DoProtSuperpro(companyFiscalId);

                    if (!HandleSuperpro.Instance.SuperProIdonea() &&
                        !HandleSuperpro.Instance.IsDLLInternalError() &&
                         HandleSuperpro.Instance.IsSuperProMixedProtection) {
                        HandleSuperpro.Instance.UseSuperProLocalLocation = true;
                    }
                }

                if (HandleSuperpro.Instance.UseSuperProLocalLocation == true) {
                    // The literal host name "no-net" is set before the local attempt and is read
                    // by HandleSuperpro.
                    HandleSuperpro.Instance.SentinelProtectionServerHostName = "no-net";
                    HandleSuperpro.Instance.DoProtSuperpro(companyFiscalId);

                    if (!HandleSuperpro.Instance.SuperProIdonea() &&
                        !HandleSuperpro.Instance.IsDLLInternalError() &&
                         HandleSuperpro.Instance.IsSuperProMixedProtection) {
                        HandleSuperpro.Instance.UseSuperProAllNetworkHostLocation = true;
                    }
                }

                // Provo a ottenere la licenza in tutta la rete locale
                if (HandleSuperpro.Instance.UseSuperProAllNetworkHostLocation &&
                    HandleSuperpro.Instance.IsSuperProMixedProtection) {
                    Int32 nServers = 0;

                    // Ricavo la lista di server Sentinel collegati in rete
                    // Inizializzo il puntatore al primo server Sentinel
                    HandleSuperpro.Instance.SetupContactAllSentinelProtectionServer(out nServers);

                    for (Int32 i = 0; i < nServers; i++) {
                        // Imposto il server Sentinel su cui verificare la licenza
                        HandleSuperpro.Instance.SetNextSentinelProtectionServerHostName(i);

                        HandleSuperpro.Instance.DoProtSuperpro(companyFiscalId);

                        //se la chiave è idonea OPPURE se la chiave è valida ma cosuntata, setto l'host name
                        if (HandleSuperpro.Instance.SuperProIdonea() || HandleSuperpro.Instance.LicenzeTouchConsumate()) {
                            FoundSentinelHostName = HandleSuperpro.Instance.SentinelProtectionServerHostName;
                            break;
                        }
                    }
                }
                ErrorMessage = ErrorMessage.AppendLineIfNotEmpty();
                ErrorMessage += HandleSuperpro.Instance.ErrorMessage;
            }

            if (IsSoftKeyProtection || (IsMixedProtection && !HandleSuperpro.Instance.SuperProIdonea())) {
                // The fiscal id is also passed to the soft key subscription.
                SubscribeSoftKeyProtection(companyFiscalId);
                if (SoftKeyIdonea) {
                    FoundSentinelHostName = USING_SOFTKEY;
                }
            }
        }

        /// <summary>
        /// Reports its outcome through SoftKeyIdonea, ErrorMessage and SoftwareProtection.Instance
        /// rather than a return value. The fiscal id defaults to empty for callers that have none.
        /// </summary>
        public void SubscribeSoftKeyProtection(String companyFiscalId = "") {
            // On a handled exception it logs the error, marks the soft key as unusable and
            // replaces ErrorMessage with the exception text instead of appending to it.
            Action<Exception> logExceptionAndCleanup = (exc) => {
                ExceptionsLogManager.WriteLog(exc, Assembly.GetCallingAssembly().FullName, null);
                SoftKeyIdonea = false;
                ErrorMessage = exc.Message;
            };

            try {
                int? resultSubscribe = null;
                UsSentinelServiceClientProxy sentinelService = UsSentinelServiceClientProxy.getDefaultSentinelService();
                if (sentinelService != null) {
                    resultSubscribe = sentinelService.Subscribe((Int32)m_AppToProtect, companyFiscalId);

                    // A null result becomes -1 before the cast to the result enum, and
                    // SoftwareProtection decides whether that value counts as OK.
                    SoftwareProtection.Instance.SentinelSoftwareResult = (SoftwareProtection.SentinelSoftwareResults)(resultSubscribe ?? -1);
                    SoftKeyIdonea = SoftwareProtection.Instance.IsSentinelSoftwareResultOk;
                }
                if (!SoftKeyIdonea) {
                    // The SoftwareProtection message is added on a new line after any SuperPro
                    // text already held.
                    ErrorMessage += Environment.NewLine + SoftwareProtection.Instance.Message;
                }
                else {
                    // Recupero Moduli 3D dalla SoftKey
                    UInt16 bitmaskforModuli3D = 0;
                    // A return code of 0 is taken as success, and the bitmask is stored as
                    // Moduli3D. Any other code leaves Moduli3D unchanged.
                    if (sentinelService.getModules((Int32)m_AppToProtect, ref bitmaskforModuli3D) == 0) {
                        SoftwareProtection.Instance.Moduli3D = bitmaskforModuli3D;
                    }
                }
            }
            catch (System.ServiceModel.ActionNotSupportedException actionNotSupportedException) {
                logExceptionAndCleanup(actionNotSupportedException);
                // The resource text overwrites the exception message that the lambda has just set.
                // Exceptions not caught by these clauses propagate to the caller.
                ErrorMessage = Touch.Resources.Properties.Resources.USRMSGTXT_SOFTKEY_USSS_OLD;
            }
            catch (FileNotFoundException fileNotFoundException) {
                logExceptionAndCleanup(fileNotFoundException);
            }
            catch (UsSentinelServiceClientException utcEx) {
                logExceptionAndCleanup(utcEx);
            }
        }

        /// <summary>
        /// Clears ErrorMessage, then returns at once without contacting the service when a suitable
        /// SuperPro key exists.
        /// </summary>
        public void UnsubscribeSoftKeyProtection() {
            ErrorMessage = string.Empty;
            if (SuperProIdonea)
                return;
            int? result = null;
            // The result is reset to Undefined first, so when no proxy is available the OK check
            // below judges Undefined rather than a value left over from an earlier subscription.
            SoftwareProtection.Instance.SentinelSoftwareResult = SoftwareProtection.SentinelSoftwareResults.Undefined;
            UsSentinelServiceClientProxy sentinelService = UsSentinelServiceClientProxy.getDefaultSentinelService();
            if (sentinelService != null) {
                result = sentinelService.Unsubscribe((Int32)m_AppToProtect);
                SoftwareProtection.Instance.SentinelSoftwareResult = (SoftwareProtection.SentinelSoftwareResults)(result ?? -1);
            }
            if (!SoftwareProtection.Instance.IsSentinelSoftwareResultOk) {
                ErrorMessage += Environment.NewLine + SoftwareProtection.Instance.Message;
            }
        }
    }
}
