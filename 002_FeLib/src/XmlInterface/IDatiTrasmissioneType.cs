/*
 * Declares the IDatiTrasmissione part of the header: the IIdTrasmittente, a ProgressivoInvio
 * string, an integer FormatoTrasmissioneValue, CodiceDestinatario, IContattiTrasmittente and
 * PECDestinatario. ProgressivoInvio is text, so the interface keeps no numeric order.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiTrasmissioneType
    {
        /// <remarks/>
        IIdFiscaleType IIdTrasmittente
        {
            get;
            set;
        }

        /// <remarks/>
        string ProgressivoInvio
        {
            get;
            set;
        }

        /// <remarks/>
        int FormatoTrasmissioneValue
        {
            get;
            set;
        }


        /// <remarks/>
        string CodiceDestinatario
        {
            get;
            set;
        }

        /// <remarks/>
        IContattiTrasmittenteType IContattiTrasmittente
        {
            get;
            set;
        }


        /// <remarks/>
        string PECDestinatario
        {
            get;
            set;
        }
    }
}
