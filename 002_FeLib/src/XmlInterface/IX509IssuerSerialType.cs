/*
 * Declares X509IssuerName and X509SerialNumber, both kept as strings, so serial numbers of any
 * size fit without a numeric type.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IX509IssuerSerialType
    {
        /// <remarks/>
        string X509IssuerName
        {
            get;
            set;
        }

        /// <remarks/>
        string X509SerialNumber
        {
            get;
            set;
        }
    }
}
