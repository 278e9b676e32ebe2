/*
 * Maps the reply to sending a document: one documento reporting state, outcome, suspension, error
 * and notice text, with id and file as attributes.
 */
using System.Xml.Serialization;

namespace FeWebServiceClientPridaRo.Messages.sendDocumentResponse
{
	[XmlRoot(ElementName = "documento")]
	public class Documento
	{
		[XmlElement(ElementName = "stato")] public string Stato { set; get; }

		[XmlElement(ElementName = "esito")] public string Esito { set; get; }

		[XmlElement(ElementName = "sospeso")] public string Sospeso { set; get; }

		[XmlElement(ElementName = "errore")] public string Errore { set; get; }

		[XmlElement(ElementName = "segnalazione")]
		public string Segnalazione { set; get; }

		[XmlAttribute(AttributeName = "id")] public string Id { set; get; }

		[XmlAttribute(AttributeName = "file")] public string File { set; get; }
	}

	[XmlRoot(ElementName = "documenti")]
	public class Documenti
	{
		/// <summary>
		/// Documento is a single object rather than a list, so this reply maps one documento child.
		/// </summary>
		[XmlElement(ElementName = "documento")] public Documento Documento { set; get; }
	}
}
