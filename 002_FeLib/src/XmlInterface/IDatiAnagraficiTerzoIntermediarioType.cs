/*
 * Declares the data behind ITerzoIntermediarioSoggettoEmittenteType, with the same IIdFiscaleIVA,
 * CodiceFiscale and IAnagrafica members as the cessionario and rappresentante variants.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiAnagraficiTerzoIntermediarioType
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
