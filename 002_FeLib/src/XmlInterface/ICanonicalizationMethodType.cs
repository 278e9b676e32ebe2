/*
 * Declares the canonicalization entry used by ISignedInfoType: an Algorithm identifier string plus
 * arbitrary child XmlNode content, kept unparsed.
 */
using System.Xml;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ICanonicalizationMethodType
    {
        /// <remarks/>
        XmlNode[] Any
        {
            get;
            set;
        }

        /// <remarks/>
        string Algorithm
        {
            get;
            set;
        }
    }
}
