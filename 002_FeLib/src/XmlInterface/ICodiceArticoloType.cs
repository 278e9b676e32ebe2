/*
 * Declares one article code as a CodiceTipo and CodiceValore string pair; IDettaglioLineeType
 * holds an array of them.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface ICodiceArticoloType
    {
        /// <remarks/>
        string CodiceTipo
        {
            get;
            set;
        }

        /// <remarks/>
        string CodiceValore
        {
            get;
            set;
        }
    }
}
