/*
 * Declares the IDatiBeniServizi section of a body: an array of IDettaglioLineeType entries and an
 * array of IDatiRiepilogoType entries.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiBeniServiziType
    {
        /// <remarks/>
        IDettaglioLineeType[] IDettaglioLinee
        {
            get;
            set;
        }

        /// <remarks/>
        IDatiRiepilogoType[] IDatiRiepilogo
        {
            get;
            set;
        }
    }
}
