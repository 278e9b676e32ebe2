/*
 * Declares one reference shape reused by five IDatiGeneraliType arrays, from IDatiOrdineAcquisto
 * to IDatiFattureCollegate. It holds an IdDocumento, an optional Data, line numbers as strings and
 * several code strings.
 */
using System;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiDocumentiCorrelatiType
    {
        /// <remarks/>
        string[] RiferimentoNumeroLinea
        {
        	// Line numbers are strings, not ints, so nothing here checks that they match
        	// NumeroLinea values in IDettaglioLineeType.
        	get;
        	set;
    	}

        /// <remarks/>
        string IdDocumento
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? Data
        {
            get;
            set;
        }

        /// <remarks/>
        bool DataSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        string NumItem
        {
            get;
            set;
        }

        /// <remarks/>
        string CodiceCommessaConvenzione
        {
            get;
            set;
        }

        /// <remarks/>
        string CodiceCUP
        {
            get;
            set;
        }

        /// <remarks/>
        string CodiceCIG
        {
            get;
            set;
        }
    }
}
