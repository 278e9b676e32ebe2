/*
 * Declares the IRappresentanteFiscale of ICessionarioCommittenteType without a DatiAnagrafici
 * wrapper: an IIdFiscaleIVA and string Items with an int array ItemsElementNameValue beside them.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IRappresentanteFiscaleCessionarioType
    {
        /// <remarks/>
        IIdFiscaleType IIdFiscaleIVA
        {
            get;
            set;
        }

        /// <remarks/>
        string[] Items
        {
            get;
            set;
        }

        /// <remarks/>
        int[] ItemsElementNameValue
        {
            get;
            set;
        }
    }
}
