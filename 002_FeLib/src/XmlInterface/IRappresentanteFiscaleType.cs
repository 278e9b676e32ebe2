/*
 * Declares a wrapper whose only member is an IDatiAnagraficiRappresentanteType.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IRappresentanteFiscaleType
    {
         /// <remarks/>
        IDatiAnagraficiRappresentanteType IDatiAnagrafici
        {
            get;
            set;
        }
    }
}
