/*
 * Declares PGP data as untyped object Items with an int array ItemsElementNameValue beside them.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IPGPDataType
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
    }
}
