/*
 * Declares an array of IReferenceType entries with an Id, the same reference shape that
 * ISignedInfoType uses.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IManifestType
    {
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
