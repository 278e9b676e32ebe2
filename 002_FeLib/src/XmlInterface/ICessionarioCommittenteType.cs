/*
 * Declares the ICessionarioCommittente party of the header: IDatiAnagrafici, ISede and
 * IStabileOrganizzazione, and an IRappresentanteFiscale whose type differs from the header-level
 * IRappresentanteFiscaleType.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ICessionarioCommittenteType
    {
        /// <remarks/>
        IDatiAnagraficiCessionarioType IDatiAnagrafici
        {
            get;
            set;
        }

        /// <remarks/>
        IIndirizzoType ISede
        {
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
        IRappresentanteFiscaleCessionarioType IRappresentanteFiscale
        {
            get;
            set;
        }
    }
}
