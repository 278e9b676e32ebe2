/*
 * Declares the IAnagrafica block shared by the DatiAnagrafici interfaces: string Items with an int
 * array ItemsElementNameValue beside them, plus Titolo and CodEORI strings.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IAnagraficaType
    {
        /// <remarks/>
        string[] Items
        {
            get;
            set;
        }
        /// <remarks/>
        int[] ItemsElementNameValue
        {
            get;
            set;
        }

        /// <remarks/>
        string Titolo
        {
            get;
            set;
        }

        /// <remarks/>
        string CodEORI
        {
            get;
            set;
        }
    }
}
