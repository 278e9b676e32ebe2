/*
 * Looks for a SuperPro key that suits the Touch programs and keeps the outcome in a shared
 * instance. Setup resets outcome, status and messages and picks the first location from the
 * strategy. DoProtSuperpro runs one attempt at ContactHostName: contact, first key and its serial,
 * then the two expiry cells, each only while the status stays Success, then cleanup. To search the
 * network, SetupContactAllSentinelProtectionServer lists the servers and
 * SetNextSentinelProtectionServerHostName aims the host name at one of them before an attempt.
 * Error messages pile up across attempts until the next Setup, and log lines are kept only in log
 * mode.
 */
using System;
using System.Text;
using SuperPro;

namespace DRAROTEC.Touch.SafeNetSuperPro {
    /// <summary>
    /// Search of a SuperPro key suitable for the Touch programs, through the vendor's API: on the
    /// configured Sentinel protection server, on this machine, or on every server of the local
    /// network. Each attempt runs contact, first key, suitability, cleanup; its outcome stays until
    /// the next attempt.
    /// </summary>
    public class HandleSuperpro {

        /// <summary>
        /// Only StandAlone changes behaviour here: Setup sends it to this machine, while Network
        /// and Mixed are handled alike.
        /// </summary>
        public enum SuperProProtectionStrategies {
            StandAlone = 0,
            Network,
            Mixed
        }

        // Celle della chiave con la scadenza della licenza Touch e della demo CinqueStelle.
        private const Int32 CELLA_SCADENZA_TOUCH = 23;
        private const Int32 CELLA_SCADENZA_CINQUESTELLE = 22;

        /// <summary>
        /// Made on first access to Instance and then shared, so every caller sees the last Setup
        /// and attempt.
        /// </summary>
        private static HandleSuperpro m_instance = null;

        public static HandleSuperpro Instance => m_instance ?? (m_instance = new HandleSuperpro());

        private SuperProProtectionStrategies m_Strategy = SuperProProtectionStrategies.StandAlone;
        /// <summary>
        /// Made by each contact, used by the find and read calls, and nulled by CleanupSuperPro.
        /// </summary>
        private SuperProPacket m_Packet = null;
        private SuperProStatus m_State = SuperProStatus.Success;
        private String[] m_SentinelServers = new String[0];
        /// <summary>
        /// Outcome of the last attempt, cleared at each contact: FindFirstSuperPro sets Consumate,
        /// and FindSuperProIdonea sets the other three.
        /// </summary>
        private Boolean m_Idonea = false;
        private Boolean m_NonDisponibile = false;
        private Boolean m_Consumate = false;
        private Boolean m_CinqueStelle = false;
        private Boolean m_IsLogMode = false;
        private readonly StringBuilder m_Log = new StringBuilder();
        /// <summary>
        /// Nothing but Setup clears it, so a network search collects one line per failed step of
        /// every server.
        /// </summary>
        private readonly StringBuilder m_ErrorMessage = new StringBuilder();

        public Boolean IsSuperProStandAloneProtection => (m_Strategy == SuperProProtectionStrategies.StandAlone);
        public Boolean IsSuperProNetworkProtection => (m_Strategy == SuperProProtectionStrategies.Network);
        public Boolean IsSuperProMixedProtection => (m_Strategy == SuperProProtectionStrategies.Mixed);

        /// <summary>
        /// Setup sets these from the strategy, and a caller may switch them between attempts;
        /// ContactHostName reads only the last two.
        /// </summary>
        public Boolean UseSuperProRemoteHostLocation { get; set; } = false;
        public Boolean UseSuperProLocalLocation { get; set; } = false;
        public Boolean UseSuperProAllNetworkHostLocation { get; set; } = false;

        public String SentinelProtectionServerHostName { get; set; } = null;

        public Int32 SerialNumber { get; private set; } = 0;

        public Boolean IsModuloCinqueStelleAttivo => m_CinqueStelle;

        public String Log => m_Log.ToString();

        public String ErrorMessage => m_ErrorMessage.ToString();

        /// <summary>
        /// Network and Mixed start on the configured server, StandAlone on this machine.
        /// </summary>
        public void Setup(SuperProProtectionStrategies SuperProProtectionStrategy,
                          String sRunningAppName,
                          Boolean IsLogSuperProMode,
                          String sSentinelProtectionServerHostName,
                          UInt32 uiNumTouchFlowRunning) {
            m_Strategy = SuperProProtectionStrategy;
            m_IsLogMode = IsLogSuperProMode;
            SentinelProtectionServerHostName = sSentinelProtectionServerHostName;
            UseSuperProRemoteHostLocation = !IsSuperProStandAloneProtection;
            UseSuperProLocalLocation = IsSuperProStandAloneProtection;
            UseSuperProAllNetworkHostLocation = false;
            m_SentinelServers = new String[0];
            m_State = SuperProStatus.Success;
            m_Idonea = m_NonDisponibile = m_Consumate = m_CinqueStelle = false;
            SerialNumber = 0;
            m_Log.Clear();
            m_ErrorMessage.Clear();
            AddLog(String.Format("Setup {0}: {1}, server {2}, TouchFlow in esecuzione {3}", sRunningAppName, m_Strategy, sSentinelProtectionServerHostName, uiNumTouchFlowRunning));
        }

        /// <summary>
        /// These three read false after Setup and after each new contact, until a step of the
        /// attempt sets them.
        /// </summary>
        public Boolean SuperProIdonea() => m_Idonea;

        public Boolean LicenzaSuperProNonDisponibile() => m_NonDisponibile;

        public Boolean LicenzeTouchConsumate() => m_Consumate;

        /// <summary>
        /// Also true right after Setup, before any API call.
        /// </summary>
        public Boolean IsSuperProStateSuccess() => (m_State == SuperProStatus.Success);

        /// <summary>
        /// The API was called in a state it does not accept; a cleanup would fail too.
        /// </summary>
        public Boolean IsDLLInternalError() => (m_State == SuperProStatus.InvalidPacket);

        /// <summary>
        /// This machine ("no-net") while the local attempt runs, else the server host name.
        /// </summary>
        private String ContactHostName => (UseSuperProLocalLocation && !UseSuperProAllNetworkHostLocation) ? SuperProApi.LocalHostName : SentinelProtectionServerHostName;

        public void SetupContactSentinelProtectionServer() {
            m_Idonea = m_NonDisponibile = m_Consumate = m_CinqueStelle = false;
            SerialNumber = 0;
            m_Packet = new SuperProPacket();
            // If Initialize fails, SetContactServer is skipped, and the Initialize status is the
            // one logged and reported.
            m_State = SuperProApi.Initialize(m_Packet);
            if (m_State == SuperProStatus.Success) {
                m_State = SuperProApi.SetContactServer(m_Packet, ContactHostName);
            }
            AddLog(String.Format("Contatto {0}: {1}", ContactHostName, m_State));
            if (m_State == SuperProStatus.ServerNotFound) {
                AddError(String.Format(Resources.Properties.Resources.USRMSGTXT_SUPERPRO_SERVER_NON_TROVATO, ContactHostName));
            }
            else if (m_State != SuperProStatus.Success) {
                AddError(String.Format(Resources.Properties.Resources.USRMSGTXT_SUPERPRO_ERRORE_DLL, m_State));
            }
        }

        public void FindFirstSuperPro() {
            m_State = SuperProApi.FindFirstUnit(m_Packet);
            if (m_State == SuperProStatus.Success) {
                Int32 iSerialNumber;
                // This status replaces the find status, so a failed serial read stops
                // DoProtSuperpro before the expiry check.
                m_State = SuperProApi.GetSerialNumber(m_Packet, out iSerialNumber);
                SerialNumber = iSerialNumber;
            }
            AddLog(String.Format("Ricerca chiave {0}: {1}", ContactHostName, m_State));
            if (m_State == SuperProStatus.NoLicenseAvailable) {
                // La chiave c'è, ma tutte le sue licenze sono in uso.
                m_Consumate = true;
                AddError(String.Format(Resources.Properties.Resources.USRMSGTXT_SUPERPRO_LICENZE_CONSUMATE, ContactHostName));
            }
            else if (m_State == SuperProStatus.UnitNotFound) {
                AddError(String.Format(Resources.Properties.Resources.USRMSGTXT_SUPERPRO_CHIAVE_NON_TROVATA, ContactHostName));
            }
            else if (m_State != SuperProStatus.Success) {
                AddError(String.Format(Resources.Properties.Resources.USRMSGTXT_SUPERPRO_ERRORE_DLL, m_State));
            }
        }

        /// <summary>
        /// The key found suits Touch while its Touch licence has not expired.
        /// </summary>
        public void FindSuperProIdonea() {
            // A failed read or an impossible date gives null, which counts as unsuitable for Touch
            // and as no CinqueStelle.
            DateTime? scadenzaTouch = ReadDate(CELLA_SCADENZA_TOUCH);
            DateTime? scadenzaCinqueStelle = ReadDate(CELLA_SCADENZA_CINQUESTELLE);
            // The expiry day itself still counts: both sides are dates at midnight and the test is
            // >=.
            m_Idonea = scadenzaTouch.HasValue && scadenzaTouch.Value >= DateTime.Today;
            m_NonDisponibile = !m_Idonea;
            // A CinqueStelle date in force is ignored when the Touch licence has expired.
            m_CinqueStelle = m_Idonea && scadenzaCinqueStelle.HasValue && scadenzaCinqueStelle.Value >= DateTime.Today;
            AddLog(String.Format("Chiave {0} idonea: {1}", SerialNumber, m_Idonea));
            if (m_NonDisponibile) {
                AddError(String.Format(Resources.Properties.Resources.USRMSGTXT_SUPERPRO_LICENZA_NON_DISPONIBILE, ContactHostName));
            }
        }

        public void CleanupSuperPro() {
            if (m_Packet != null) {
                SuperProApi.Cleanup(m_Packet);
                m_Packet = null;
            }
        }

        /// <summary>
        /// One whole attempt at the current location.
        /// </summary>
        public void DoProtSuperpro(String companyFiscalId) {
            // companyFiscalId is only logged.
            AddLog(String.Format("Verifica per {0}", companyFiscalId));
            SetupContactSentinelProtectionServer();
            if (IsSuperProStateSuccess()) {
                FindFirstSuperPro();
                if (IsSuperProStateSuccess()) {
                    FindSuperProIdonea();
                }
            }
            // After InvalidPacket, cleanup is skipped and m_Packet stays set until the next
            // contact replaces it.
            if (!IsDLLInternalError()) {
                CleanupSuperPro();
            }
        }

        public void SetupContactAllSentinelProtectionServer(out Int32 nServers) {
            m_State = SuperProApi.EnumServers(out m_SentinelServers);
            // On failure nServers is 0 whatever the out array holds, and only the no-server
            // message is added, not the status.
            nServers = (m_State == SuperProStatus.Success) ? m_SentinelServers.Length : 0;
            AddLog(String.Format("Server Sentinel in rete: {0}", nServers));
            if (nServers == 0) {
                AddError(Resources.Properties.Resources.USRMSGTXT_SUPERPRO_NESSUN_SERVER);
            }
        }

        public void SetNextSentinelProtectionServerHostName(Int32 iServer) {
            // iServer must lie in 0..nServers-1 of the last enumeration; the name is used only if
            // UseSuperProLocalLocation is false or UseSuperProAllNetworkHostLocation is true.
            SentinelProtectionServerHostName = m_SentinelServers[iServer];
        }

        /// <summary>
        /// Date cell packed as (year - 1980) &lt;&lt; 9 | month &lt;&lt; 5 | day; null when unreadable.
        /// </summary>
        private DateTime? ReadDate(Int32 iCell) {
            UInt16 cella;
            // A failed read returns null without changing m_State, so it adds no DLL error.
            if (SuperProApi.Read(m_Packet, iCell, out cella) != SuperProStatus.Success) {
                return null;
            }
            try {
                // Bits 9-15 give the year offset (1980 to 2107), bits 5-8 the month and bits 0-4
                // the day. Raw 32 gives month 1, day 0, which DateTime rejects, so the result is
                // null.
                return new DateTime(1980 + (cella >> 9), (cella >> 5) & 0xF, cella & 0x1F);
            }
            catch (ArgumentOutOfRangeException) {
                return null;
            }
        }

        private void AddLog(String sLine) {
            // Lines are dropped when log mode is off; kept ones end with a newline.
            if (m_IsLogMode) {
                m_Log.AppendLine(sLine);
            }
        }

        private void AddError(String sMessage) {
            // The break goes only between messages, so a single error has no trailing newline.
            if (m_ErrorMessage.Length > 0) {
                m_ErrorMessage.AppendLine();
            }
            m_ErrorMessage.Append(sMessage);
        }
    }
}
