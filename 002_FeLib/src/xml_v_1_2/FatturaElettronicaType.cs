/*
 * Reads a FatturaPA 1.2 invoice by handing the whole root element to the 1.2.1 schema classes.
 * ReadXml replaces a private 1.2.1 instance, and every interface property reads and writes through
 * to that instance. Writing is refused, so serializing this type throws.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using FeLib.XmlInterface;

namespace FeLib.xml_v_1_2
{
    /// <summary>
    /// FatturaPA 1.2 document, read only. Its shape is the 1.2.1 one, so the document is read into
    /// the 1.2.1 classes; this class wraps them instead of deriving from them because FeEntities
    /// maps every class derived from one of its entities.
    /// </summary>
    [XmlRoot("FatturaElettronica", Namespace = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2", IsNullable = false)]
    public class FatturaElettronicaType : IFatturaElettronicaType, IXmlSerializable
    {
        /// <summary>
        /// Starts as an empty 1.2.1 instance so the properties work before any read. ReadXml swaps
        /// in a new object, so parts fetched through the properties earlier belong to the discarded
        /// one.
        /// </summary>
        xml_v_1_2_1.FatturaElettronicaType fattura = new xml_v_1_2_1.FatturaElettronicaType();

        public int Id { get => fattura.Id; set => fattura.Id = value; }
        public IFatturaElettronicaHeaderType IFatturaElettronicaHeader { get => fattura.IFatturaElettronicaHeader; set => fattura.IFatturaElettronicaHeader = value; }
        /// <summary>
        /// The cast is needed because the 1.2.1 class implements the array-typed member explicitly,
        /// while its public member of the same name returns an FeList.
        /// </summary>
        public IFatturaElettronicaBodyType[] IFatturaElettronicaBody { get => ((IFatturaElettronicaType)fattura).IFatturaElettronicaBody; set => ((IFatturaElettronicaType)fattura).IFatturaElettronicaBody = value; }
        public ISignatureType ISignature { get => fattura.ISignature; set => fattura.ISignature = value; }
        public int versioneValue { get => fattura.versioneValue; set => fattura.versioneValue = value; }
        public string SistemaEmittente { get => fattura.SistemaEmittente; set => fattura.SistemaEmittente = value; }
        public string FileName { get => fattura.FileName; set => fattura.FileName = value; }
        public int Stato { get => fattura.Stato; set => fattura.Stato = value; }
        public bool Selected { get => fattura.Selected; set => fattura.Selected = value; }

        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            // A new serializer is built on each read. It consumes the current element, leaving the
            // reader past it for the outer serializer.
            fattura = (xml_v_1_2_1.FatturaElettronicaType)new XmlSerializer(typeof(xml_v_1_2_1.FatturaElettronicaType)).Deserialize(reader);
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            throw new NotSupportedException("I documenti FatturaPA 1.2 si leggono soltanto: si scrivono in versione 1.2.1.");
        }
    }
}
