/*
 * Declares the IdPaese and IdCodice string pair that every IIdFiscaleIVA and IIdTrasmittente
 * member reuses.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IIdFiscaleType
    {
        /// <remarks/>
        string IdPaese
        {
            get;
            set;
        }

        /// <remarks/>
        string IdCodice
        {
            get;
            set;
        }
    }
}
