/*
 * Declares one IDatiDDT entry: NumeroDDT, a nullable DataDDT with no Specified flag, and a
 * RiferimentoNumeroLinea string array, so line numbers are kept as text.
 */
using System;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiDDTType
    {
        /// <remarks/>
        string NumeroDDT
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? DataDDT
        {
            get;
            set;
        }

        /// <remarks/>
        string[] RiferimentoNumeroLinea
        {
            get;
            set;
        }
    }
}
