/*
 * Declares IIscrizioneREA of ICedentePrestatoreType: Ufficio and NumeroREA strings, an optional
 * CapitaleSociale decimal, and integer SocioUnicoValue and StatoLiquidazioneValue codes.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IIscrizioneREAType
    {
        /// <remarks/>
        string Ufficio
        {
            get;
            set;
        }

        /// <remarks/>
        string NumeroREA
        {
            get;
            set;
        }

        /// <remarks/>
        decimal CapitaleSociale
        {
            get;
            set;
        }

        /// <remarks/>
        bool CapitaleSocialeSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        int SocioUnicoValue
        {
            get;
            set;
        }

        /// <remarks/>
        bool SocioUnicoSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        int StatoLiquidazioneValue
        {
            // StatoLiquidazioneValue has no Specified flag, unlike SocioUnicoValue, so under that
            // convention it is always written, 0 included.
            get;
            set;
        }
    }
}
