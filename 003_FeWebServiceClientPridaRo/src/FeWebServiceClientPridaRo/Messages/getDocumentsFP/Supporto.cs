/*
 * Describes the documenti response of the detailed document query and provides an entry point that
 * turns its XML text into objects. Documenti.deserialize feeds the whole string to XmlSerializer,
 * which builds each documento with its storage media, preservation state, invoices, sources and
 * notifications. All values stay as strings, including totals and dates, so callers parse them as
 * needed.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace FeWebServiceClientPridaRo.Messages.getDocumentsFP
{
	[XmlRoot(ElementName = "supporto")]
	public class Supporto
	{
		[XmlElement(ElementName = "nome")] public string Nome { set; get; }

		[XmlElement(ElementName = "dataCreazione")]
		public string DataCreazione { set; get; }
	}

	[XmlRoot(ElementName = "conservazione")]
	public class Conservazione
	{
		[XmlElement(ElementName = "stato")] public string Stato { set; get; }

		[XmlElement(ElementName = "data")] public string Data { set; get; }
	}

	[XmlRoot(ElementName = "fattura")]
	public class Fattura
	{
		[XmlElement(ElementName = "numero")] public string Numero { set; get; }

		[XmlElement(ElementName = "data")] public string Data { set; get; }

		[XmlElement(ElementName = "tipo")] public string Tipo { set; get; }

		[XmlElement(ElementName = "totale")] public string Totale { set; get; }

		[XmlElement(ElementName = "divisa")] public string Divisa { set; get; }

		[XmlElement(ElementName = "stato")] public string Stato { set; get; }

		[XmlElement(ElementName = "destinatario")]
		public string Destinatario { set; get; }

		[XmlElement(ElementName = "attachment")]
		public string Attachment { set; get; }

		[XmlElement(ElementName = "dataModifica")]
		public string DataModifica { set; get; }

		[XmlAttribute(AttributeName = "posizione")]
		public string Posizione { set; get; }
	}

	[XmlRoot(ElementName = "fatture")]
	public class Fatture
	{
		[XmlElement(ElementName = "fattura")] public List<Fattura> Fattura { set; get; }
	}


	[XmlRoot(ElementName = "notifica")]
	public class Notifica
	{
		/// <summary>
		/// File here is the text of a file child inside notifica, unlike Documento.File, which is
		/// read from an attribute.
		/// </summary>
		[XmlElement(ElementName = "file")] public string File { set; get; }

		[XmlElement(ElementName = "tipo")] public string Tipo { set; get; }

		[XmlElement(ElementName = "data")] public string Data { set; get; }
	}

	[XmlRoot(ElementName = "notifiche")]
	public class Notifiche
	{
		[XmlElement(ElementName = "notifica")] public List<Notifica> Notifica { set; get; }
	}

	[XmlRoot(ElementName = "documento")]
	public class Documento
	{
		[XmlElement(ElementName = "nomeFileOriginale")]
		public string NomeFileOriginale { set; get; }

		[XmlElement(ElementName = "identificativoSdi")]
		public string IdentificativoSdi { set; get; }

		[XmlElement(ElementName = "dataCreazione")]
		public string DataCreazione { set; get; }

		[XmlElement(ElementName = "dataModifica")]
		public string DataModifica { set; get; }

		[XmlElement(ElementName = "stato")] public string Stato { set; get; }

		[XmlElement(ElementName = "supporto")]
		public Supporto Supporto { set; get; }

		[XmlElement(ElementName = "conservazione")]
		public Conservazione Conservazione { set; get; }

		[XmlElement(ElementName = "fatture")] public Fatture Fatture { set; get; }

		/// <summary>
		/// Fonte is a list, so every fonte child of documento is kept; the listing message in
		/// getDocumentsListFP maps fonte as a single string instead.
		/// </summary>
		[XmlElement(ElementName = "fonte")] public List<string> Fonte { set; get; }

		[XmlElement(ElementName = "codiceDestinatario")]
		public string CodiceDestinatario { set; get; }

		[XmlElement(ElementName = "formatoFattura")]
		public string FormatoFattura { set; get; }

		[XmlElement(ElementName = "notifiche")]
		public Notifiche Notifiche { set; get; }

		[XmlAttribute(AttributeName = "id")] public string Id { set; get; }

		[XmlAttribute(AttributeName = "file")] public string File { set; get; }
	}

	[XmlRoot(ElementName = "documenti")]
	public class Documenti
	{
		[XmlElement(ElementName = "documento")]
		public List<Documento> Documento { set; get; }

		/// <summary>
		/// Builds a serializer for Documenti on every call, wraps the text in a StringReader and
		/// casts the result. A null text makes the StringReader constructor throw
		/// ArgumentNullException, and XML that is malformed or whose root is not documenti makes
		/// Deserialize throw InvalidOperationException.
		/// </summary>
		public static Documenti deserialize(string text)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(Documenti));
			using(TextReader reader = new StringReader(text))
			{
				// The using block disposes the reader once the result is returned from inside it.
				Documenti result = (Documenti) serializer.Deserialize(reader);
				return result;
			}

		}
	}
}
