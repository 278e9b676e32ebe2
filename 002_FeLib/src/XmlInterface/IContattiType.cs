/*
 * Declares the Telefono, Fax and Email strings of ICedentePrestatoreType.IContatti. All three are
 * plain strings, so no format is checked at this level.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IContattiType
    {
        /// <remarks/>
        string Telefono
        {
            get;
            set;
        }

        /// <remarks/>
        string Fax
        {
            get;
            set;
        }

        /// <remarks/>
        string Email
        {
            get;
            set;
        }
    }
}
