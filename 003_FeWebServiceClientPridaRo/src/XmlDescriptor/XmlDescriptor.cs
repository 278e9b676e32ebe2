/*
 * Defines the XML shape of the descriptor sent alongside each invoice file. Document is the root
 * element "document", carrying id, state and info as attributes, plus optional attributes and
 * company child elements. sendDocument serializes it with XmlSerializer after setting only Id and
 * State.
 */
namespace XmlDescriptor
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Serves only as an outer type grouping the nested serializable classes, which are referred to
    /// as XmlDescriptor.XmlDescriptor.Document and so on.
    /// </summary>
    public class XmlDescriptor
    {
        [XmlRootAttribute(ElementName = "attribute")]
        public class Attribute
        {

            [XmlAttribute(AttributeName = "name")]
            public string Name { get; set; }
            [XmlAttribute(AttributeName = "value")]
            public string Value { get; set; }
        }

        [XmlRootAttribute(ElementName = "attributes")]
        public class Attributes
        {

            /// <summary>
            /// Each list item is written as a repeated "attribute" element directly inside
            /// "attributes", with no extra wrapper element.
            /// </summary>
            [XmlElement(ElementName = "attribute")]
            public List<Attribute> Attribute { get; set; }
        }

        /// <summary>
        /// Each field becomes a child element with the lowercase name given. Null fields are left
        /// out of the output by XmlSerializer.
        /// </summary>
        [XmlRootAttribute(ElementName = "company")]
        public class Company
        {

            [XmlElement(ElementName = "name")]
            public string Name { get; set; }
            [XmlElement(ElementName = "surname")]
            public string Surname { get; set; }
            [XmlElement(ElementName = "business")]
            public string Business { get; set; }
            [XmlElement(ElementName = "address")]
            public string Address { get; set; }
            [XmlElement(ElementName = "number")]
            public string Number { get; set; }
            [XmlElement(ElementName = "city")]
            public string City { get; set; }
            [XmlElement(ElementName = "province")]
            public string Province { get; set; }
            [XmlElement(ElementName = "code")]
            public string Code { get; set; }
            [XmlElement(ElementName = "nation")]
            public string Nation { get; set; }
        }

        [XmlRootAttribute(ElementName = "document")]
        public class Document
        {
            [XmlElement(ElementName = "attributes")]
            public Attributes Attributes { get; set; }
            [XmlElement(ElementName = "company")]
            public Company Company { get; set; }
            /// <summary>
            /// Id, State and Info are written as XML attributes of the root element rather than
            /// child elements, and null ones are omitted.
            /// </summary>
            [XmlAttribute(AttributeName = "id")]
            public string Id { get; set; }
            [XmlAttribute(AttributeName = "state")]
            public string State { get; set; }
            [XmlAttribute(AttributeName = "info")]
            public string Info { get; set; }
        }
    }

}
