/*
 * Declares an entry of ISignatureType.IObject: arbitrary child XmlNode content kept unparsed, plus
 * Id, MimeType and Encoding strings.
 */
using System.Xml;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IObjectType
    {
        /// <remarks/>
        XmlNode[] Any
        {
            get;
            set;
        }

        /// <remarks/>
        string Id
        {
            get;
            set;
        }

        /// <remarks/>
        string MimeType
        {
            get;
            set;
        }

        /// <remarks/>
        string Encoding
        {
            get;
            set;
        }
    }
}
