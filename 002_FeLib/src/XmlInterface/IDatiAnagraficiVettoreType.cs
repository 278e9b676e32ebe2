/*
 * Declares the data of IDatiTrasportoType.IDatiAnagraficiVettore: the usual IIdFiscaleIVA,
 * CodiceFiscale and IAnagrafica members, plus a NumeroLicenzaGuida string.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiAnagraficiVettoreType
    {
        /// <remarks/>
        IIdFiscaleType IIdFiscaleIVA
        {
            get;
            set;
        }

        /// <remarks/>
        string CodiceFiscale
        {
            get;
            set;
        }

        /// <remarks/>
        IAnagraficaType IAnagrafica
        {
            get;
            set;
        }

        /// <remarks/>
        string NumeroLicenzaGuida
        {
            get;
            set;
        }
    }
}
