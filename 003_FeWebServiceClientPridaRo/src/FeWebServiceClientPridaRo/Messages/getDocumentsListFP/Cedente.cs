/*
 * Maps the documenti response of the document listing call, a lighter view than getDocumentsFP
 * that names the buyer and seller of each document and lists its invoices. Class names such as
 * Documento, Fattura and Fatture repeat those of getDocumentsFP. Inside this namespace, its own
 * declarations are found before the imported ones, so unqualified names here refer to these types.
 * Unlike getDocumentsFP.Documenti, this Documenti has no deserialize method, so callers use their
 * own XmlSerializer for it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using FeWebServiceClientPridaRo.Messages.getDocumentsFP;

namespace FeWebServiceClientPridaRo.Messages.getDocumentsListFP
{
	/// <summary>
	/// PartitaIva is shared by cessionario and cedente, so each party's VAT number arrives as
	/// separate idPaese and idCodice text.
	/// </summary>
	[XmlRoot(ElementName = "partitaIva")]
	public class PartitaIva
	{
		[XmlElement(ElementName = "idPaese")] public string IdPaese { set; get; }

		[XmlElement(ElementName = "idCodice")] public string IdCodice { set; get; }
	}

	[XmlRoot(ElementName = "cessionario")]
	public class Cessionario
	{
		[XmlElement(ElementName = "denominazione")]
		public string Denominazione { set; get; }

		[XmlElement(ElementName = "partitaIva")]
		public PartitaIva PartitaIva { set; get; }

		[XmlElement(ElementName = "codiceFiscale")]
		public string CodiceFiscale { set; get; }

		/// <summary>
		/// Only the cessionario carries an id attribute; the cedente block has none.
		/// </summary>
		[XmlAttribute(AttributeName = "id")] public string Id { set; get; }
	}

	[XmlRoot(ElementName = "cedente")]
	public class Cedente
	{
		[XmlElement(ElementName = "denominazione")]
		public string Denominazione { set; get; }

		[XmlElement(ElementName = "partitaIva")]
		public PartitaIva PartitaIva { set; get; }

		[XmlElement(ElementName = "codiceFiscale")]
		public string CodiceFiscale { set; get; }
	}

	[XmlRoot(ElementName = "fattura")]
	public class Fattura
	{
		[XmlElement(ElementName = "numero")] public string Numero { set; get; }

		[XmlElement(ElementName = "data")] public string Data { set; get; }

		[XmlElement(ElementName = "totale")] public string Totale { set; get; }

		[XmlElement(ElementName = "tipo")] public string Tipo { set; get; }

		[XmlElement(ElementName = "stato")] public string Stato { set; get; }

		[XmlElement(ElementName = "divisa")] public string Divisa { set; get; }

		[XmlElement(ElementName = "destinatario")]
		public string Destinatario { set; get; }

		[XmlElement(ElementName = "attachment")]
		public string Attachment { set; get; }

		[XmlAttribute(AttributeName = "posizione")]
		public string Posizione { set; get; }
	}

	[XmlRoot(ElementName = "fatture")]
	public class Fatture
	{
		[XmlElement(ElementName = "fattura")] public List<Fattura> Fattura { set; get; }
	}

	[XmlRoot(ElementName = "documento")]
	public class Documento
	{
		[XmlElement(ElementName = "stato")] public string Stato { set; get; }

		[XmlElement(ElementName = "cessionario")]
		public Cessionario Cessionario { set; get; }

		[XmlElement(ElementName = "cedente")] public Cedente Cedente { set; get; }

		[XmlElement(ElementName = "fatture")] public Fatture Fatture { set; get; }

		[XmlElement(ElementName = "dataRicezione")]
		public string DataRicezione { set; get; }

		[XmlElement(ElementName = "fonte")] public string Fonte { set; get; }

		/// <summary>
		/// storicizzato and scaricabile are text flags; interpreting their values is left to the
		/// caller.
		/// </summary>
		[XmlElement(ElementName = "storicizzato")]
		public string Storicizzato { set; get; }

		[XmlElement(ElementName = "scaricabile")]
		public string Scaricabile { set; get; }

		[XmlElement(ElementName = "identificativoSdi")]
		public string IdentificativoSdi { set; get; }

		[XmlElement(ElementName = "codiceDestinatario")]
		public string CodiceDestinatario { set; get; }

		[XmlElement(ElementName = "pecDestinatario")]
		public string PecDestinatario { set; get; }

		/// <summary>
		/// id is read from an attribute of documento and is the only attribute mapped on it.
		/// </summary>
		[XmlAttribute(AttributeName = "id")] public string Id { set; get; }
	}

	[XmlRoot(ElementName = "documenti")]
	public class Documenti
	{
		[XmlElement(ElementName = "documento")]
		public List<Documento> Documento { set; get; }
	}
}
