/*
 * Declares one IDettaglioPagamento entry of IDatiPagamentoType: an Id, Beneficiario, an integer
 * ModalitaPagamentoValue, term dates, ImportoPagamento, quietanzante strings, bank code strings,
 * and the anticipato and penalty terms with their dates. Among the decimals, only ImportoPagamento
 * lacks a Specified flag, so a serializer using that convention always writes it.
 */
using System;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDettaglioPagamentoType
    {
        /// <remarks/>
        [XmlIgnore]
        int Id
        {
            // Id is tagged XmlIgnore. As with IAllegatiType, the attribute stays on the interface
            // member, and an implementing class must declare its own to skip the value.
            get;
            set;
        }

        /// <remarks/>
        string Beneficiario
        {
            get;
            set;
        }

        /// <remarks/>
        int ModalitaPagamentoValue
        {
            get;
            set;
        }
        /// <remarks/>
        DateTime? DataRiferimentoTerminiPagamento
        {
            get;
            set;
        }

        /// <remarks/>
        bool DataRiferimentoTerminiPagamentoSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        string GiorniTerminiPagamento
        {
            // GiorniTerminiPagamento is a string, so a day count is not parsed or range-checked
            // here. No computation links it to DataRiferimentoTerminiPagamento or
            // DataScadenzaPagamento.
            get;
            set;
        }

        /// <remarks/>
        DateTime? DataScadenzaPagamento
        {
            get;
            set;
        }

        /// <remarks/>
        bool DataScadenzaPagamentoSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        decimal ImportoPagamento
        {
            get;
            set;
        }

        /// <remarks/>
        string CodUfficioPostale
        {
            get;
            set;
        }

        /// <remarks/>
        string CognomeQuietanzante
        {
            get;
            set;
        }

        /// <remarks/>
        string NomeQuietanzante
        {
            get;
            set;
        }

        /// <remarks/>
        string CFQuietanzante
        {
            get;
            set;
        }

        /// <remarks/>
        string TitoloQuietanzante
        {
            get;
            set;
        }

        /// <remarks/>
        string IstitutoFinanziario
        {
            get;
            set;
        }

        /// <remarks/>
        string IBAN
        {
            // IBAN, ABI, CAB and BIC are plain strings with no format or length check at this
            // level, so any text, including an empty string, is accepted.
            get;
            set;
        }

        /// <remarks/>
        string ABI
        {
            get;
            set;
        }

        /// <remarks/>
        string CAB
        {
            get;
            set;
        }

        /// <remarks/>
        string BIC
        {
            get;
            set;
        }

        /// <remarks/>
        decimal ScontoPagamentoAnticipato
        {
            // ScontoPagamentoAnticipato, PenalitaPagamentiRitardati and their dates each carry
            // their own flag, so an amount can be present while its date is not.
            get;
            set;
        }

        /// <remarks/>
        bool ScontoPagamentoAnticipatoSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? DataLimitePagamentoAnticipato
        {
            get;
            set;
        }

        /// <remarks/>
        bool DataLimitePagamentoAnticipatoSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        decimal PenalitaPagamentiRitardati
        {
            get;
            set;
        }

        /// <remarks/>
        bool PenalitaPagamentiRitardatiSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? DataDecorrenzaPenale
        {
            get;
            set;
        }

        /// <remarks/>
        bool DataDecorrenzaPenaleSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        string CodicePagamento
        {
            get;
            set;
        }
    }
}
