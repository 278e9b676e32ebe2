/*
 * Declares one signature property: XmlElement Items and mixed Text strings as content, plus Target
 * and Id strings.
 */
using System.Xml;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ISignaturePropertyType
    {
        /// <remarks/>
        XmlElement[] Items
        {
            get;
            set;
        }

        /// <remarks/>
        string[] Text
        {
            get;
            set;
        }

        /// <remarks/>
        string Target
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
    }
}
