using System;

namespace DRAROTEC.Touch.SafeNetSuperPro {
    /// <summary>
    /// Result of the software key (licence service) for the running Touch program.
    /// </summary>
    public class SoftwareProtection {

        /// <summary>
        /// Codes of the licence service: 0 grants the licence, any other code refuses it. Undefined
        /// (-1): no answer.
        /// </summary>
        public enum SentinelSoftwareResults {
            Undefined = -1,
            Ok = 0
        }

        // Bit del prodotto CinqueStelle nella maschera dei moduli della licenza.
        private const UInt16 BIT_CINQUESTELLE = 0x10;

        private static SoftwareProtection m_instance = null;

        public static SoftwareProtection Instance => m_instance ?? (m_instance = new SoftwareProtection());

        public SentinelSoftwareResults SentinelSoftwareResult { get; set; } = SentinelSoftwareResults.Undefined;

        public Boolean IsSentinelSoftwareResultOk => (SentinelSoftwareResult == SentinelSoftwareResults.Ok);

        public UInt16 Moduli3D { get; set; } = 0;

        public Boolean IsModuloCinqueStelleAttivo => IsSentinelSoftwareResultOk && ((Moduli3D & BIT_CINQUESTELLE) != 0);

        public String Message {
            get {
                if (SentinelSoftwareResult == SentinelSoftwareResults.Undefined) {
                    return Resources.Properties.Resources.USRMSGTXT_SOFTKEY_NESSUNA_RISPOSTA;
                }
                return IsSentinelSoftwareResultOk ? String.Empty : String.Format(Resources.Properties.Resources.USRMSGTXT_SOFTKEY_NON_CONCESSA, (Int32)SentinelSoftwareResult);
            }
        }
    }
}
