/*
 * Declares a key value that holds a single untyped object Item plus mixed Text strings.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IKeyValueType
    {
        /// <remarks/>
        object Item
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
    }
}
