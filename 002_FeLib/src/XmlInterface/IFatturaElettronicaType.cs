/*
 * Declares the root of the document tree, composing one IFatturaElettronicaHeader, an array of
 * IFatturaElettronicaBody entries and an ISignature. It also holds an integer versioneValue, a
 * SistemaEmittente string, and FileName, Id, Stato and Selected members.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IFatturaElettronicaType
    {
        /// <remarks/>
        int Id
        {
            // Unlike the Id members of IAllegatiType, IDatiPagamentoType and
            // IDettaglioPagamentoType, this Id is not tagged XmlIgnore.
            get;
            set;
        }

        /// <remarks/>
        IFatturaElettronicaHeaderType IFatturaElettronicaHeader
        {
            get;
            set;
        }

        /// <remarks/>
        IFatturaElettronicaBodyType[] IFatturaElettronicaBody
        {
            get;
            set;
        }

        /// <remarks/>
        ISignatureType ISignature
        {
            get;
            set;
        }

        /// <remarks/>
        int versioneValue
        {
            get;
            set;
        }

        /// <remarks/>
        string SistemaEmittente
        {
            get;
            set;
        }


        /// <remarks/>
        string FileName
        {
            get;
            set;
        }
        /// <remarks/>
        int Stato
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
