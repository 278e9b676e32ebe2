/*
 * Declares the ICedentePrestatore party of the header by composing other interfaces:
 * IDatiAnagrafici, two IIndirizzoType members, IIscrizioneREA and IContatti, plus a free
 * RiferimentoAmministrazione string.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ICedentePrestatoreType
    {
        /// <remarks/>
        IDatiAnagraficiCedenteType IDatiAnagrafici
        {
            get;
            set;
        }

        /// <remarks/>
        IIndirizzoType ISede
        {
            // ISede and IStabileOrganizzazione share IIndirizzoType, so one implementation class
            // serves both.
            get;
            set;
        }

        /// <remarks/>
        IIndirizzoType IStabileOrganizzazione
        {
            get;
            set;
        }

        /// <remarks/>
        IIscrizioneREAType IIscrizioneREA
        {
            get;
            set;
        }

        /// <remarks/>
        IContattiType IContatti
        {
            get;
            set;
        }

        /// <remarks/>
        string RiferimentoAmministrazione
        {
            get;
            set;
        }
    }
}
