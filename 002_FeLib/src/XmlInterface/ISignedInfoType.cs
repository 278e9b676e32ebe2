/*
 * Declares ISignedInfo of ISignatureType: the canonicalization and signature method entries, an
 * IReference array whose entries each carry their own digest, and an Id.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ISignedInfoType
    {
        /// <remarks/>
        ICanonicalizationMethodType ICanonicalizationMethod
        {
            get;
            set;
        }

        /// <remarks/>
        ISignatureMethodType ISignatureMethod
        {
            get;
            set;
        }

        /// <remarks/>
        IReferenceType[] IReference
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
