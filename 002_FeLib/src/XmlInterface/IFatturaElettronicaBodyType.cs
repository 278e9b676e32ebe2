/*
 * Declares one body of the document tree: IDatiGenerali, IDatiBeniServizi, IDatiVeicoli, arrays of
 * IDatiPagamento and IAllegati entries, and Stato, feb_pn_id and Selected alongside the data.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IFatturaElettronicaBodyType
    {
        /// <remarks/>
        IDatiGeneraliType IDatiGenerali
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiBeniServiziType IDatiBeniServizi
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiVeicoliType IDatiVeicoli
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiPagamentoType[] IDatiPagamento
        {
            get;
            set;
        }

        /// <remarks/>
        IAllegatiType[] IAllegati
        {
            get;
            set;
        }

        /// <remarks/>
        int Stato
        {
            // Stato, feb_pn_id and Selected carry no XmlIgnore here, unlike the Id members of
            // IAllegatiType and IDatiPagamentoType.
            get;
            set;
        }
        /// <remarks/>
        int feb_pn_id
        {
            get;
            set;
        }
        /// <remarks/>
        bool Selected
        {
            get;
            set;
        }
    }
}
