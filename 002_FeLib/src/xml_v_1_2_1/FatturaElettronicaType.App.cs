using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml.Serialization;

namespace FeLib.xml_v_1_2_1
{
    // Members the application adds to the schema classes: identifiers and states of FeEntities, the
    // received file's name, and the names of the Anagrafica choice and the line numbers of
    // DatiDocumentiCorrelati, which FeEntities stores in columns and rows of their own.

    public partial class FatturaElettronicaType
    {
        [XmlAttribute] public string SistemaEmittente { get; set; }
        [XmlIgnore] public string FileName { get; set; }
        // Date the received file came in (023 PrisaNix sets it on import; an automatic migration adds the column).
        [XmlIgnore] public DateTime? receiptDate { get; set; }
        [XmlIgnore] public int Stato { get; set; }
        [XmlIgnore, NotMapped] public bool Selected { get; set; }
        [XmlIgnore, NotMapped] public FeList<FatturaElettronicaBodyType> IFatturaElettronicaBody => FatturaElettronicaBody;
    }

    public partial class FatturaElettronicaBodyType
    {
        [XmlIgnore] public int Stato { get; set; }
        [XmlIgnore] public int feb_pn_id { get; set; }
        [XmlIgnore, NotMapped] public bool Selected { get; set; }
    }

    public partial class AnagraficaType : IXmlDeserializable
    {
        [XmlIgnore] public string Denominazione { get; set; }
        [XmlIgnore] public string Nome { get; set; }
        [XmlIgnore] public string Cognome { get; set; }

        public void OnXmlDeserialized(XmlSerializer serializer)
        {
            Denominazione = Item(ItemsChoiceType.Denominazione);
            Nome = Item(ItemsChoiceType.Nome);
            Cognome = Item(ItemsChoiceType.Cognome);
        }

        string Item(ItemsChoiceType name)
        {
            int i = ItemsElementName == null ? -1 : Array.IndexOf(ItemsElementName, name);
            return i < 0 ? null : Items[i];
        }
    }

    public partial class RappresentanteFiscaleCessionarioType : IXmlDeserializable
    {
        [XmlIgnore] public string Denominazione { get; set; }
        [XmlIgnore] public string Nome { get; set; }
        [XmlIgnore] public string Cognome { get; set; }

        public void OnXmlDeserialized(XmlSerializer serializer)
        {
            Denominazione = Item(ItemsChoiceType1.Denominazione);
            Nome = Item(ItemsChoiceType1.Nome);
            Cognome = Item(ItemsChoiceType1.Cognome);
        }

        string Item(ItemsChoiceType1 name)
        {
            int i = ItemsElementName == null ? -1 : Array.IndexOf(ItemsElementName, name);
            return i < 0 ? null : Items[i];
        }
    }

    public partial class DatiDocumentiCorrelatiType : IXmlDeserializable
    {
        [XmlIgnore] public FeList<DatiDocumentiCorrelatiLineaType> Linee { get; set; }

        public void OnXmlDeserialized(XmlSerializer serializer)
        {
            Linee = RiferimentoNumeroLinea?.Select(x => new DatiDocumentiCorrelatiLineaType { RiferimentoNumeroLinea = x }).ToArray();
        }
    }

    /// <summary>
    /// One RiferimentoNumeroLinea of a DatiDocumentiCorrelati, as FeEntities stores it.
    /// </summary>
    [Table("fext_DatiDocumentiCorrelatiLinee")]
    public class DatiDocumentiCorrelatiLineaType
    {
        public int Id { get; set; }
        public string RiferimentoNumeroLinea { get; set; }
    }
}
