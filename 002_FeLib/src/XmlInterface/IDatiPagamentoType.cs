/*
 * Declares one IDatiPagamento entry of a body: an Id, an integer CondizioniPagamentoValue and an
 * array of IDettaglioPagamentoType details.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiPagamentoType
    {
        /// <remarks/>
        [XmlIgnore]
        int Id
        {
            // Id is marked XmlIgnore, like IAllegatiType.Id and IDettaglioPagamentoType.Id.
            get;
            set;
        }

        /// <remarks/>
        int CondizioniPagamentoValue
        {
            get;
            set;
        }

        /// <remarks/>
        IDettaglioPagamentoType[] IDettaglioPagamento
        {
            get;
            set;
        }
    }
}
