/*
 * Declares the data wrapped by IRappresentanteFiscaleType: an IIdFiscaleType for IIdFiscaleIVA, a
 * CodiceFiscale string and an IAnagraficaType block.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiAnagraficiRappresentanteType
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
    }
}
