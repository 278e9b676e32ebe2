/*
 * Declares one IAltriDatiGestionali entry of IDettaglioLineeType: a TipoDato string plus optional
 * text, decimal and date references.
 */
using System;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IAltriDatiGestionaliType
    {
        /// <remarks/>
        string TipoDato
        {
            get;
            set;
        }

        /// <remarks/>
        string RiferimentoTesto
        {
            get;
            set;
        }

        /// <remarks/>
        decimal RiferimentoNumero
        {
            // A decimal is never null, so RiferimentoNumeroSpecified carries presence. Under the
            // XmlSerializer ...Specified convention, false leaves the number out even when it is
            // 0.
            get;
            set;
        }

        /// <remarks/>
        bool RiferimentoNumeroSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? RiferimentoData
        {
            get;
            set;
        }

        /// <remarks/>
        bool RiferimentoDataSpecified
        {
            get;
            set;
        }
    }
}
