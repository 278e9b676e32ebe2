/*
 * Declares one signature reference: an ITransforms array in order, an IDigestMethod, the
 * DigestValue bytes, and Id, URI and Type strings. The interface neither computes nor checks
 * DigestValue; it only holds the bytes.
 */
using System;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IReferenceType
    {
        /// <remarks/>
        ITransformType[] ITransforms
        {
            get;
            set;
        }

        /// <remarks/>
        IDigestMethodType IDigestMethod
        {
            get;
            set;
        }

        /// <remarks/>
        byte[] DigestValue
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

        /// <remarks/>
        string URI
        {
            get;
            set;
        }

        /// <remarks/>
        string Type
        {
            get;
            set;
        }
    }
}
