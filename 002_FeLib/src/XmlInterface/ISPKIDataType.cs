/*
 * Declares SPKI data: a jagged byte array SPKISexp, in which each inner array is a separate value,
 * plus one XmlElement Any.
 */
using System.Xml;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    public interface ISPKIDataType
    {
        /// <remarks/>
        byte[][] SPKISexp
        {
            get;
            set;
        }

        /// <remarks/>
        XmlElement Any
        {
            get;
            set;
        }
    }
}
