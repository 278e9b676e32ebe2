/*
 * Declares a group of ISignaturePropertyType entries with an Id for the group.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ISignaturePropertiesType
    {
        /// <remarks/>
        ISignaturePropertyType[] ISignatureProperty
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
