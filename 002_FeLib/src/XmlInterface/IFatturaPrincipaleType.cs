/*
 * Declares the IFatturaPrincipale reference in IDatiGeneraliType: a NumeroFatturaPrincipale string
 * and a nullable DataFatturaPrincipale without a Specified flag.
 */
using System;
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IFatturaPrincipaleType
    {
        /// <remarks/>
        string NumeroFatturaPrincipale
        {
            get;
            set;
        }

        /// <remarks/>
        DateTime? DataFatturaPrincipale
        {
            get;
            set;
        }
    }
}
