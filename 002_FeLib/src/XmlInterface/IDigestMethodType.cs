/*
 * Declares the IDigestMethod of an IReferenceType: an Algorithm string plus arbitrary child
 * XmlNode content, kept unparsed.
 */
using System.Xml;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDigestMethodType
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
