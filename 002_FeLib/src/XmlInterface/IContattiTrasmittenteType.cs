/*
 * Declares the Telefono and Email strings used by IDatiTrasmissioneType; unlike IContattiType, it
 * has no Fax.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IContattiTrasmittenteType
    {
        /// <remarks/>
        string Telefono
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
