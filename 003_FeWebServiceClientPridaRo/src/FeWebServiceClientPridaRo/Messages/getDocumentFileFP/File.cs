/*
 * Defines two shapes for a file element: File carries a name, base64 content and SHA-256 text,
 * while FileStoricizzato carries only an outcome and a message, so the caller must pick the type
 * that matches the response.
 */
using System.Xml.Serialization;
using FeWebServiceClientPridaRo.Messages.getDocumentsFP;

namespace FeWebServiceClientPridaRo.Messages.getDocumentFileFP
{
	[XmlRoot(ElementName = "file")]
	public class File
	{
		[XmlElement(ElementName = "nome")] public string Nome { set; get; }

		[XmlElement(ElementName = "base64")] public string Base64 { set; get; }

		[XmlElement(ElementName = "sha256")] public string Sha256 { set; get; }
	}

	[XmlRoot(ElementName = "file")]
	public class FileStoricizzato
	{
		[XmlElement(ElementName = "esito")] public string esito { set; get; }

		[XmlElement(ElementName = "messaggio")]
		public string messaggio { set; get; }
	}
}
