/*
 * Declares IDatiGeneraliDocumento: an integer TipoDocumentoValue, Divisa, Data and Numero, and
 * arrays of ritenuta, cassa previdenziale and sconto/maggiorazione entries. It also holds one
 * IDatiBollo, decimal totals and a Causale string array. Optional decimals and Art73Value pair
 * with a ...Specified flag, because value types cannot be null.
 */
using System;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiGeneraliDocumentoType
    {
        /// <remarks/>
        int TipoDocumentoValue
        {
            get;
            set;
        }

        /// <remarks/>
        string Divisa
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? Data
        {
            // Data is nullable but has no Specified flag, unlike the dates in
            // IDatiDocumentiCorrelatiType.
            get;
            set;
        }

        /// <remarks/>
        string Numero
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiRitenutaType[] IDatiRitenuta
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiBolloType IDatiBollo
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiCassaPrevidenzialeType[] IDatiCassaPrevidenziale
        {
            get;
            set;
        }

        /// <remarks/>
        IScontoMaggiorazioneType[] IScontoMaggiorazione
        {
            get;
            set;
        }

        /// <remarks/>
        decimal ImportoTotaleDocumento
        {
            // ImportoTotaleDocumento and Arrotondamento are decimals with Specified flags. When a
            // flag is false, a value such as 0.00 counts as absent rather than as a zero amount.
            get;
            set;
        }

        /// <remarks/>
        bool ImportoTotaleDocumentoSpecified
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
        string[] Causale
        {
            get;
            set;
        }

        /// <remarks/>
        int Art73Value
        {
            get;
            set;
        }

        /// <remarks/>
        bool Art73Specified
        {
            get;
            set;
        }
    }
}
