/*
 * Declares the IDatiAnagrafici data of ICessionarioCommittenteType: an IIdFiscaleType, a
 * CodiceFiscale string and an IAnagraficaType. These are the same three members as the
 * rappresentante, terzo intermediario and vettore variants.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiAnagraficiCessionarioType
    {
        /// <remarks/>
        IIdFiscaleType IIdFiscaleIVA
        {
            get;
            set;
        }


        /// <remarks/>
        string CodiceFiscale
        {
            get;
            set;
        }

        /// <remarks/>
        IAnagraficaType IAnagrafica
        {
            get;
            set;
        }
    }
}
