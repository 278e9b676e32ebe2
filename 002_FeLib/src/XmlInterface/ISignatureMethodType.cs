/*
 * Declares the ISignatureMethod of ISignedInfoType: an Algorithm string, HMACOutputLength kept as
 * a string rather than a number, and arbitrary child XmlNode content.
 */
using System.Xml;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ISignatureMethodType
    {
        /// <remarks/>
        string HMACOutputLength
        {
            get;
            set;
        }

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
