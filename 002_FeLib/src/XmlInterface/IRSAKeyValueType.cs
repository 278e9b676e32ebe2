/*
 * Declares an RSA key value as raw Modulus and Exponent byte arrays, with no length checks at this
 * level.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IRSAKeyValueType
    {
        /// <remarks/>
        byte[] Modulus
        {
            get;
            set;
        }
        /// <remarks/>
        byte[] Exponent
        {
            get;
            set;
        }
    }
}
