/*
 * Declares the header of the document tree: IDatiTrasmissione, the ICedentePrestatore and
 * ICessionarioCommittente parties, IRappresentanteFiscale, ITerzoIntermediarioOSoggettoEmittente,
 * and an integer SoggettoEmittenteValue with its Specified flag.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IFatturaElettronicaHeaderType
    {
        /// <remarks/>
        IDatiTrasmissioneType IDatiTrasmissione
        {
            get;
            set;
        }

        /// <remarks/>
        ICedentePrestatoreType ICedentePrestatore
        {
            get;
            set;
        }

        /// <remarks/>
        IRappresentanteFiscaleType IRappresentanteFiscale
        {
            // This IRappresentanteFiscaleType wraps IDatiAnagraficiRappresentanteType, unlike the
            // cessionario's IRappresentanteFiscaleCessionarioType, which holds its fields
            // directly.
            get;
            set;
        }

        /// <remarks/>
        ICessionarioCommittenteType ICessionarioCommittente
        {
            get;
            set;
        }

        /// <remarks/>
        ITerzoIntermediarioSoggettoEmittenteType ITerzoIntermediarioOSoggettoEmittente
        {
            get;
            set;
        }

        /// <remarks/>
        int SoggettoEmittenteValue
        {
            get;
            set;
        }

        /// <remarks/>
        bool SoggettoEmittenteSpecified
        {
            get;
            set;
        }
    }
}
