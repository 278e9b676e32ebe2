/*
 * Declares the IDatiVeicoli block of a body: a nullable Data without a Specified flag and
 * TotalePercorso held as a string.
 */
using System;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiVeicoliType
    {
        /// <remarks/>
        DateTime? Data
        {
            get;
            set;
        }

        /// <remarks/>
        string TotalePercorso
        {
            get;
            set;
        }
    }
}
