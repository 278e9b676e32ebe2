/*
 * Declares a wrapper whose only member is IDatiAnagraficiTerzoIntermediarioType data.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ITerzoIntermediarioSoggettoEmittenteType
    {
        /// <remarks/>
        IDatiAnagraficiTerzoIntermediarioType IDatiAnagrafici
        {
            get;
            set;
        }
    }
}
