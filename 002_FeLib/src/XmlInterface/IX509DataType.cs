/*
 * Declares X.509 data as untyped object Items with an int array ItemsElementNameValue beside them.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IX509DataType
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
