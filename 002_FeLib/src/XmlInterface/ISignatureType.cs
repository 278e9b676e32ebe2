/*
 * Declares the signature tree attached to the document root: ISignedInfo, ISignatureValue,
 * IKeyInfo, an IObject array and an Id. It only holds data; signing and verification are not part
 * of this contract.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ISignatureType
    {
        /// <remarks/>
        ISignedInfoType ISignedInfo
        {
            get;
            set;
        }

        /// <remarks/>
        ISignatureValueType ISignatureValue
        {
            get;
            set;
        }

        /// <remarks/>
        IKeyInfoType IKeyInfo
        {
            get;
            set;
        }

        /// <remarks/>
        IObjectType[] IObject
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
