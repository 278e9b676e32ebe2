using System.Xml.Serialization;

namespace FeLib
{
    /// <summary>
    /// An object that completes itself once XmlSerializerEx has set all its properties.
    /// </summary>
    public interface IXmlDeserializable
    {
        void OnXmlDeserialized(XmlSerializer serializer);
    }
}
