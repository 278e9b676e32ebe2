/*
 * Declares the signature value as raw bytes in Value plus an Id string.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ISignatureValueType
    {
        /// <remarks/>
        string Id
        {
            get;
            set;
        }

        /// <remarks/>
        byte[] Value
        {
            get;
            set;
        }
    }
}
