/*
 * Maps the XML returned for the cedente lookup onto plain classes that XmlSerializer fills. A
 * cedenti root holds repeated cedente entries, and each entry carries flat text fields plus nested
 * phone, subcontracting, transmitter, issuer and service blocks. Every leaf is kept as a string,
 * so dates, flags and amounts arrive as raw text that is never parsed or validated here. An
 * element missing from the XML leaves its property null. The XmlRoot names only matter when a
 * class is itself deserialized as the document root; when a class is nested, the element name
 * comes from the XmlElement attribute on the owning property.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FeWebServiceClientPridaRo.Messages.getCedente
{
	/// <summary>
	/// Telefono1 and Telefono2 have the same three children but are distinct types, so code
	/// handling both numbers cannot pass them through one parameter type without converting.
	/// </summary>
	[XmlRoot(ElementName = "telefono1")]
	public class Telefono1
	{
		[XmlElement(ElementName = "tipo")] public string Tipo { set; get; }

		[XmlElement(ElementName = "prefisso")] public string Prefisso { set; get; }

		[XmlElement(ElementName = "numero")] public string Numero { set; get; }
	}

	[XmlRoot(ElementName = "telefono2")]
	public class Telefono2
	{
		[XmlElement(ElementName = "tipo")] public string Tipo { set; get; }

		[XmlElement(ElementName = "prefisso")] public string Prefisso { set; get; }

		[XmlElement(ElementName = "numero")] public string Numero { set; get; }
	}

	[XmlRoot(ElementName = "subfornitura")]
	public class Subfornitura
	{
		/// <summary>
		/// azienda is read from an attribute of the subfornitura element rather than from a child
		/// element.
		/// </summary>
		[XmlAttribute(AttributeName = "azienda")]
		public string Azienda { set; get; }
	}

	[XmlRoot(ElementName = "trasmittente")]
	public class Trasmittente
	{
		[XmlElement(ElementName = "idPaese")] public string IdPaese { set; get; }

		[XmlElement(ElementName = "idFiscale")]
		public string IdFiscale { set; get; }
	}

	[XmlRoot(ElementName = "emittente")]
	public class Emittente
	{
		[XmlElement(ElementName = "idPaese")] public string IdPaese { set; get; }

		[XmlElement(ElementName = "idFiscale")]
		public string IdFiscale { set; get; }

		[XmlElement(ElementName = "tipo")] public string Tipo { set; get; }
	}

	[XmlRoot(ElementName = "servizio")]
	public class Servizio
	{
		[XmlElement(ElementName = "codice")] public string Codice { set; get; }

		[XmlElement(ElementName = "descrizione")]
		public string Descrizione { set; get; }
	}

	[XmlRoot(ElementName = "servizi")]
	public class Servizi
	{
		/// <summary>
		/// With XmlElement on a list, each servizio child appears directly inside servizi with no
		/// extra wrapper, and every occurrence is added in document order.
		/// </summary>
		[XmlElement(ElementName = "servizio")] public List<Servizio> Servizio { set; get; }
	}

	[XmlRoot(ElementName = "cedente")]
	public class Cedente
	{
		[XmlElement(ElementName = "id")] public string Id { set; get; }

		[XmlElement(ElementName = "codiceFiscale")]
		public string CodiceFiscale { set; get; }

		[XmlElement(ElementName = "progressivoInvio")]
		public string ProgressivoInvio { set; get; }

		[XmlElement(ElementName = "denominazione")]
		public string Denominazione { set; get; }

		[XmlElement(ElementName = "nome")] public string Nome { set; get; }

		[XmlElement(ElementName = "cognome")] public string Cognome { set; get; }

		[XmlElement(ElementName = "indirizzo")]
		public string Indirizzo { set; get; }

		[XmlElement(ElementName = "numero")] public string Numero { set; get; }

		[XmlElement(ElementName = "comune")] public string Comune { set; get; }

		[XmlElement(ElementName = "localita")] public string Localita { set; get; }

		[XmlElement(ElementName = "provincia")]
		public string Provincia { set; get; }

		[XmlElement(ElementName = "cap")] public string Cap { set; get; }

		[XmlElement(ElementName = "nazione")] public string Nazione { set; get; }

		[XmlElement(ElementName = "telefono1")]
		public Telefono1 Telefono1 { set; get; }

		[XmlElement(ElementName = "telefono2")]
		public Telefono2 Telefono2 { set; get; }

		[XmlElement(ElementName = "email")] public string Email { set; get; }

		[XmlElement(ElementName = "siglaProvinciaRi")]
		public string SiglaProvinciaRi { set; get; }

		[XmlElement(ElementName = "numeroRi")] public string NumeroRi { set; get; }

		[XmlElement(ElementName = "capitaleSociale")]
		public string CapitaleSociale { set; get; }

		[XmlElement(ElementName = "soci")] public string Soci { set; get; }

		[XmlElement(ElementName = "statoLiquidazione")]
		public string StatoLiquidazione { set; get; }

		[XmlElement(ElementName = "matricola")] public string Matricola { set; get; }

		/// <summary>
		/// attivo, dataAttivazione and dataScadenza stay text, so comparing activation or expiry
		/// dates needs parsing by the caller, in whatever format the service sends.
		/// </summary>
		[XmlElement(ElementName = "attivo")] public string Attivo { set; get; }

		[XmlElement(ElementName = "dataAttivazione")]
		public string DataAttivazione { set; get; }

		[XmlElement(ElementName = "dataScadenza")]
		public string DataScadenza { set; get; }

		[XmlElement(ElementName = "subfornitura")]
		public Subfornitura Subfornitura { set; get; }

		[XmlElement(ElementName = "trasmittente")]
		public Trasmittente Trasmittente { set; get; }

		[XmlElement(ElementName = "emittente")]
		public Emittente Emittente { set; get; }

		[XmlElement(ElementName = "firmaB2B")] public string FirmaB2B { set; get; }

		[XmlElement(ElementName = "tipologia")]
		public string Tipologia { set; get; }

		[XmlElement(ElementName = "noTramitazione")]
		public string NoTramitazione { set; get; }

		[XmlElement(ElementName = "caricamentoAsincronoSftp")]
		public string CaricamentoAsincronoSftp { set; get; }

		[XmlElement(ElementName = "conguaglioCedenti")]
		public string ConguaglioCedenti { set; get; }

		[XmlElement(ElementName = "servizi")] public Servizi Servizi { set; get; }

		/// <summary>
		/// idPaese and idFiscale come from attributes on the cedente element itself, separate from
		/// the same-named child elements inside trasmittente and emittente.
		/// </summary>
		[XmlAttribute(AttributeName = "idPaese")]
		public string IdPaese { set; get; }

		[XmlAttribute(AttributeName = "idFiscale")]
		public string IdFiscale { set; get; }
	}

	[XmlRoot(ElementName = "cedenti")]
	public class Cedenti
	{
		/// <summary>
		/// Each cedente element directly under cedenti becomes one entry, in the order it appears
		/// in the XML.
		/// </summary>
		[XmlElement(ElementName = "cedente")] public List<Cedente> Cedente { set; get; }
	}
}
