/*
 * Declares one IDatiSAL entry that holds only a RiferimentoFase string.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiSALType
    {
        /// <remarks/>
        string RiferimentoFase
        {
            get;
            set;
        }
    }
}
