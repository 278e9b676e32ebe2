/*
 * Declares one IScontoMaggiorazione entry, used by IDatiGeneraliDocumentoType and
 * IDettaglioLineeType: an integer TipoValue and Percentuale and Importo decimals, each with its
 * own Specified flag. Nothing here requires exactly one of them or derives one from the other.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IScontoMaggiorazioneType
    {
        /// <remarks/>
        int TipoValue
        {
            get;
            set;
        }

        /// <remarks/>
        decimal Percentuale
        {
            get;
            set;
        }

        /// <remarks/>
        bool PercentualeSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        decimal Importo
        {
            get;
            set;
        }

        /// <remarks/>
        bool ImportoSpecified
        {
            get;
            set;
        }
    }
}
