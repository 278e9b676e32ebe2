/*
 * Declares a retrieval method: an ITransforms array plus URI and Type strings, the same three
 * members IReferenceType has, without the digest data.
 */
using System;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IRetrievalMethodType
    {
        /// <remarks/>
        ITransformType[] ITransforms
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
