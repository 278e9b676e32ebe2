/*
 * Declares six strings reused by ISede, IStabileOrganizzazione and IIndirizzoResa. CAP and
 * NumeroCivico are strings, so leading zeros survive and no numeric parsing happens at this level.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IIndirizzoType
    {
        /// <remarks/>
        string Indirizzo
        {
            get;
            set;
        }

        /// <remarks/>
        string NumeroCivico
        {
            get;
            set;
        }

        /// <remarks/>
        string CAP
        {
            get;
            set;
        }


        /// <remarks/>
        string Comune
        {
            get;
            set;
        }

        /// <remarks/>
        string Provincia
        {
            get;
            set;
        }

        /// <remarks/>
        string Nazione
        {
            get;
            set;
        }
    }
}
