/*
 * Declares one IDatiRiepilogo entry of IDatiBeniServiziType: an AliquotaIVA rate, optional integer
 * codes and decimals, ImponibileImporto and Imposta, and a RiferimentoNormativo string.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiRiepilogoType
    {

        /// <remarks/>
        decimal AliquotaIVA
        {
            get;
            set;
        }

        /// <remarks/>
        int NaturaValue
        {
            // NaturaValue and EsigibilitaIVAValue are plain ints. Under the XmlSerializer
            // convention, a false NaturaSpecified or EsigibilitaIVASpecified leaves the member
            // out, whatever its int value.
            get;
            set;
        }

        /// <remarks/>
        bool NaturaSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        decimal SpeseAccessorie
        {
            get;
            set;
        }

        /// <remarks/>
        bool SpeseAccessorieSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        decimal Arrotondamento
        {
            get;
            set;
        }

        /// <remarks/>
        bool ArrotondamentoSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        decimal ImponibileImporto
        {
            // ImponibileImporto and Imposta have no Specified flag, so a serializer using that
            // convention always writes them, 0 included.
            get;
            set;
        }

        /// <remarks/>
        decimal Imposta
        {
            get;
            set;
        }

        /// <remarks/>
        int EsigibilitaIVAValue
        {
            get;
            set;
        }

        /// <remarks/>
        bool EsigibilitaIVASpecified
        {
            get;
            set;
        }

        /// <remarks/>
        string RiferimentoNormativo
        {
            get;
            set;
        }
    }
}
