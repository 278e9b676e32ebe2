/*
 * Declares the get/set contract for one entry of IFatturaElettronicaBodyType.IAllegati: four
 * strings, the raw bytes in Attachment and an integer Id.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IAllegatiType
    {
        /// <remarks/>
        [XmlIgnore]
        int Id
        {
            // XmlIgnore marks Id as outside the XML shape, but attributes on interface members are
            // not inherited, so an implementing class must declare its own.
            get;
            set;
        }

        /// <remarks/>
        string NomeAttachment
        {
            get;
            set;
        }

        /// <remarks/>
        string AlgoritmoCompressione
        {
            get;
            set;
        }

        /// <remarks/>
        string FormatoAttachment
        {
            get;
            set;
        }

        /// <remarks/>
        string DescrizioneAttachment
        {
            get;
            set;
        }
        /// <remarks/>
        byte[] Attachment
        {
            get;
            set;
        }
    }
}
