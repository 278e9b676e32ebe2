/*
 * Maps the documenti reply of the state query, where each documento gives its id as an attribute
 * plus creation and change dates, state and a suspended flag, all as unparsed text.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FeWebServiceClientPridaRo.Messages.getStateResponse
{
	[XmlRoot(ElementName = "documento")]
	public class Documento
	{
		[XmlElement(ElementName = "dataCreazione")]
		public string DataCreazione { set; get; }

		[XmlElement(ElementName = "dataModifica")]
		public string DataModifica { set; get; }

		[XmlElement(ElementName = "stato")] public string Stato { set; get; }

		[XmlElement(ElementName = "sospeso")] public string Sospeso { set; get; }

		[XmlAttribute(AttributeName = "id")] public string Id { set; get; }
	}

	[XmlRoot(ElementName = "documenti")]
	public class Documenti
	{
		[XmlElement(ElementName = "documento")]
		public List<Documento> Documento { set; get; }
	}
}
