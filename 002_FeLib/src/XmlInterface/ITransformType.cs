/*
 * Declares one transform step: an Algorithm string, untyped object Items and mixed Text strings.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ITransformType
    {
        /// <remarks/>
        object[] Items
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
        string Algorithm
        {
            get;
            set;
        }
    }
}
