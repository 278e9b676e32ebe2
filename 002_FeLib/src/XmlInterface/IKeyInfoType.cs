/*
 * Declares IKeyInfo for ISignatureType: object Items with an int array ItemsElementNameValue
 * beside them, mixed Text strings and an Id.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IKeyInfoType
    {
        /// <remarks/>
        object[] Items
        {
            get;
            set;
        }

        /// <remarks/>
        int[] ItemsElementNameValue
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
        string Id
        {
            get;
            set;
        }
    }
}
