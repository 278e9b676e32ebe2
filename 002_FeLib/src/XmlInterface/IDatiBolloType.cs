/*
 * Declares IDatiBollo: an integer BolloVirtualeValue and an ImportoBollo decimal. Because a
 * decimal cannot be null, ImportoBolloSpecified carries whether ImportoBollo is present.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiBolloType
    {
        /// <remarks/>
        int BolloVirtualeValue
        {
            get;
            set;
        }

        /// <remarks/>
        decimal ImportoBollo
        {
            get;
            set;
        }

        /// <remarks/>
        bool ImportoBolloSpecified
        {
            get;
            set;
        }
    }
}
