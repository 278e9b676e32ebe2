/*
 * Declares one IDatiRitenuta entry: integer TipoRitenutaValue and CausalePagamentoValue codes with
 * ImportoRitenuta and AliquotaRitenuta decimals. None of them is optional, as no Specified flag
 * exists.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiRitenutaType
    {
        /// <remarks/>
        int TipoRitenutaValue
        {
            get;
            set;
        }

        /// <remarks/>
        decimal ImportoRitenuta
        {
            get;
            set;
        }

        /// <remarks/>
        decimal AliquotaRitenuta
        {
            get;
            set;
        }

        /// <remarks/>
        int CausalePagamentoValue
        {
            get;
            set;
        }
    }
}
