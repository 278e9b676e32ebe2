/*
 * Declares a DSA key value as seven raw byte arrays, one per named parameter. Nothing here relates
 * the arrays or checks their lengths, and an XmlSerializer-based implementation writes each byte[]
 * as base64 text by default.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDSAKeyValueType
    {
        /// <remarks/>
        byte[] P
        {
            get;
            set;
        }
        /// <remarks/>
        byte[] Q
        {
            get;
            set;
        }
        /// <remarks/>
        byte[] G
        {
            get;
            set;
        }
        /// <remarks/>
        byte[] Y
        {
            get;
            set;
        }
        /// <remarks/>
        byte[] J
        {
            get;
            set;
        }
        /// <remarks/>
        byte[] Seed
        {
            get;
            set;
        }
        /// <remarks/>
        byte[] PgenCounter
        {
            get;
            set;
        }
    }
}
