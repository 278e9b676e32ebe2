/*
 * Declares an ordered array of ITransformType steps.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ITransformsType
    {
        /// <remarks/>
        ITransformType[] ITransform
        {
            get;
            set;
        }
    }
}
