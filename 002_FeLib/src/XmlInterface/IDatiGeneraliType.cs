/*
 * Declares the IDatiGenerali section of a body, built only from other interfaces: one
 * IDatiGeneraliDocumento, five IDatiDocumentiCorrelatiType arrays, IDatiSAL and IDatiDDT arrays,
 * IDatiTrasporto and IFatturaPrincipale. Because every member is typed by an interface, any
 * implementing class can be plugged in, but each array element must itself implement the declared
 * interface.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiGeneraliType
    {
        /// <remarks/>
        IDatiGeneraliDocumentoType IDatiGeneraliDocumento
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiDocumentiCorrelatiType[] IDatiOrdineAcquisto
        {
            // These five arrays share one element type, so only the property that holds an entry
            // tells the kinds apart.
            get;
            set;
        }

        /// <remarks/>
        IDatiDocumentiCorrelatiType[] IDatiContratto
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiDocumentiCorrelatiType[] IDatiConvenzione
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiDocumentiCorrelatiType[] IDatiRicezione
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiDocumentiCorrelatiType[] IDatiFattureCollegate
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiSALType[] IDatiSAL
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiDDTType[] IDatiDDT
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiTrasportoType IDatiTrasporto
        {
            get;
            set;
        }

        /// <remarks/>
        IFatturaPrincipaleType IFatturaPrincipale
        {
            get;
            set;
        }
    }
}
