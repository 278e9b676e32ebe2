// Classes of the FatturaPA 1.2.1 schema (Schema_1.2.1.xsd, namespace .../fatture/v1.2), in the
// style of xsd.exe output, each implementing its FeLib.XmlInterface interface. Repeated elements
// whose type FeEntities stores are FeList (a List that also takes the arrays Fe assigns); the
// tables are those of FeLib's migrations (fext_*). Members beyond the schema are in
// FatturaElettronicaType.App.cs.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using FeLib.XmlInterface;

namespace FeLib.xml_v_1_2_1
{
    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_FatturaElettronica")]
    [XmlRoot("FatturaElettronica", Namespace = Ns.Fatture, IsNullable = false)]
    public partial class FatturaElettronicaType : IFatturaElettronicaType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FatturaElettronicaHeaderType FatturaElettronicaHeader { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<FatturaElettronicaBodyType> FatturaElettronicaBody { get; set; }
        [XmlElement(Namespace = Ns.Dsig)] public SignatureType Signature { get; set; }
        [XmlAttribute] public FormatoTrasmissioneType versione { get; set; }
        [XmlIgnore, NotMapped] public IFatturaElettronicaHeaderType IFatturaElettronicaHeader { get => FatturaElettronicaHeader; set => FatturaElettronicaHeader = (FatturaElettronicaHeaderType)value; }
        IFatturaElettronicaBodyType[] IFatturaElettronicaType.IFatturaElettronicaBody { get => FatturaElettronicaBody?.ToArray(); set => FatturaElettronicaBody = value?.Cast<FatturaElettronicaBodyType>().ToArray(); }
        [XmlIgnore, NotMapped] public ISignatureType ISignature { get => Signature; set => Signature = (SignatureType)value; }
        [XmlIgnore, NotMapped] public int versioneValue { get => (int)versione; set => versione = (FormatoTrasmissioneType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_FatturaElettronicaHeader")]
    public partial class FatturaElettronicaHeaderType : IFatturaElettronicaHeaderType
    {
        [XmlIgnore, Key] public int FatturaElettronicaHeaderId { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiTrasmissioneType DatiTrasmissione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public CedentePrestatoreType CedentePrestatore { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public RappresentanteFiscaleType RappresentanteFiscale { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public CessionarioCommittenteType CessionarioCommittente { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TerzoIntermediarioSoggettoEmittenteType TerzoIntermediarioOSoggettoEmittente { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public SoggettoEmittenteType SoggettoEmittente { get; set; }
        [XmlIgnore, NotMapped] public bool SoggettoEmittenteSpecified { get; set; }
        [XmlIgnore, NotMapped] public IDatiTrasmissioneType IDatiTrasmissione { get => DatiTrasmissione; set => DatiTrasmissione = (DatiTrasmissioneType)value; }
        [XmlIgnore, NotMapped] public ICedentePrestatoreType ICedentePrestatore { get => CedentePrestatore; set => CedentePrestatore = (CedentePrestatoreType)value; }
        [XmlIgnore, NotMapped] public IRappresentanteFiscaleType IRappresentanteFiscale { get => RappresentanteFiscale; set => RappresentanteFiscale = (RappresentanteFiscaleType)value; }
        [XmlIgnore, NotMapped] public ICessionarioCommittenteType ICessionarioCommittente { get => CessionarioCommittente; set => CessionarioCommittente = (CessionarioCommittenteType)value; }
        [XmlIgnore, NotMapped] public ITerzoIntermediarioSoggettoEmittenteType ITerzoIntermediarioOSoggettoEmittente { get => TerzoIntermediarioOSoggettoEmittente; set => TerzoIntermediarioOSoggettoEmittente = (TerzoIntermediarioSoggettoEmittenteType)value; }
        [XmlIgnore, NotMapped] public int SoggettoEmittenteValue { get => (int)SoggettoEmittente; set => SoggettoEmittente = (SoggettoEmittenteType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_FatturaElettronicaBody")]
    public partial class FatturaElettronicaBodyType : IFatturaElettronicaBodyType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiGeneraliType DatiGenerali { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiBeniServiziType DatiBeniServizi { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiVeicoliType DatiVeicoli { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<DatiPagamentoType> DatiPagamento { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<AllegatiType> Allegati { get; set; }
        [XmlIgnore, NotMapped] public IDatiGeneraliType IDatiGenerali { get => DatiGenerali; set => DatiGenerali = (DatiGeneraliType)value; }
        [XmlIgnore, NotMapped] public IDatiBeniServiziType IDatiBeniServizi { get => DatiBeniServizi; set => DatiBeniServizi = (DatiBeniServiziType)value; }
        [XmlIgnore, NotMapped] public IDatiVeicoliType IDatiVeicoli { get => DatiVeicoli; set => DatiVeicoli = (DatiVeicoliType)value; }
        IDatiPagamentoType[] IFatturaElettronicaBodyType.IDatiPagamento { get => DatiPagamento?.ToArray(); set => DatiPagamento = value?.Cast<DatiPagamentoType>().ToArray(); }
        IAllegatiType[] IFatturaElettronicaBodyType.IAllegati { get => Allegati?.ToArray(); set => Allegati = value?.Cast<AllegatiType>().ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiTrasmissione")]
    public partial class DatiTrasmissioneType : IDatiTrasmissioneType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IdFiscaleType IdTrasmittente { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string ProgressivoInvio { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FormatoTrasmissioneType FormatoTrasmissione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodiceDestinatario { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ContattiTrasmittenteType ContattiTrasmittente { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string PECDestinatario { get; set; }
        [XmlIgnore, NotMapped] public IIdFiscaleType IIdTrasmittente { get => IdTrasmittente; set => IdTrasmittente = (IdFiscaleType)value; }
        [XmlIgnore, NotMapped] public int FormatoTrasmissioneValue { get => (int)FormatoTrasmissione; set => FormatoTrasmissione = (FormatoTrasmissioneType)value; }
        [XmlIgnore, NotMapped] public IContattiTrasmittenteType IContattiTrasmittente { get => ContattiTrasmittente; set => ContattiTrasmittente = (ContattiTrasmittenteType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), ComplexType]
    public partial class IdFiscaleType : IIdFiscaleType
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string IdPaese { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string IdCodice { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), ComplexType]
    public partial class ContattiTrasmittenteType : IContattiTrasmittenteType
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Telefono { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Email { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiGenerali")]
    public partial class DatiGeneraliType : IDatiGeneraliType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiGeneraliDocumentoType DatiGeneraliDocumento { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<DatiDocumentiCorrelatiType> DatiOrdineAcquisto { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<DatiDocumentiCorrelatiType> DatiContratto { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<DatiDocumentiCorrelatiType> DatiConvenzione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<DatiDocumentiCorrelatiType> DatiRicezione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<DatiDocumentiCorrelatiType> DatiFattureCollegate { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiSALType[] DatiSAL { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiDDTType[] DatiDDT { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiTrasportoType DatiTrasporto { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FatturaPrincipaleType FatturaPrincipale { get; set; }
        [XmlIgnore, NotMapped] public IDatiGeneraliDocumentoType IDatiGeneraliDocumento { get => DatiGeneraliDocumento; set => DatiGeneraliDocumento = (DatiGeneraliDocumentoType)value; }
        IDatiDocumentiCorrelatiType[] IDatiGeneraliType.IDatiOrdineAcquisto { get => DatiOrdineAcquisto?.ToArray(); set => DatiOrdineAcquisto = value?.Cast<DatiDocumentiCorrelatiType>().ToArray(); }
        IDatiDocumentiCorrelatiType[] IDatiGeneraliType.IDatiContratto { get => DatiContratto?.ToArray(); set => DatiContratto = value?.Cast<DatiDocumentiCorrelatiType>().ToArray(); }
        IDatiDocumentiCorrelatiType[] IDatiGeneraliType.IDatiConvenzione { get => DatiConvenzione?.ToArray(); set => DatiConvenzione = value?.Cast<DatiDocumentiCorrelatiType>().ToArray(); }
        IDatiDocumentiCorrelatiType[] IDatiGeneraliType.IDatiRicezione { get => DatiRicezione?.ToArray(); set => DatiRicezione = value?.Cast<DatiDocumentiCorrelatiType>().ToArray(); }
        IDatiDocumentiCorrelatiType[] IDatiGeneraliType.IDatiFattureCollegate { get => DatiFattureCollegate?.ToArray(); set => DatiFattureCollegate = value?.Cast<DatiDocumentiCorrelatiType>().ToArray(); }
        IDatiSALType[] IDatiGeneraliType.IDatiSAL { get => DatiSAL; set => DatiSAL = value?.Cast<DatiSALType>().ToArray(); }
        IDatiDDTType[] IDatiGeneraliType.IDatiDDT { get => DatiDDT; set => DatiDDT = value?.Cast<DatiDDTType>().ToArray(); }
        [XmlIgnore, NotMapped] public IDatiTrasportoType IDatiTrasporto { get => DatiTrasporto; set => DatiTrasporto = (DatiTrasportoType)value; }
        [XmlIgnore, NotMapped] public IFatturaPrincipaleType IFatturaPrincipale { get => FatturaPrincipale; set => FatturaPrincipale = (FatturaPrincipaleType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiGeneraliDocumento")]
    public partial class DatiGeneraliDocumentoType : IDatiGeneraliDocumentoType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TipoDocumentoType TipoDocumento { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Divisa { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? Data { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Numero { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<DatiRitenutaType> DatiRitenuta { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiBolloType DatiBollo { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<DatiCassaPrevidenzialeType> DatiCassaPrevidenziale { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ScontoMaggiorazioneType[] ScontoMaggiorazione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal ImportoTotaleDocumento { get; set; }
        [XmlIgnore, NotMapped] public bool ImportoTotaleDocumentoSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal Arrotondamento { get; set; }
        [XmlIgnore, NotMapped] public bool ArrotondamentoSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string[] Causale { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public Art73Type Art73 { get; set; }
        [XmlIgnore, NotMapped] public bool Art73Specified { get; set; }
        [XmlIgnore, NotMapped] public int TipoDocumentoValue { get => (int)TipoDocumento; set => TipoDocumento = (TipoDocumentoType)value; }
        IDatiRitenutaType[] IDatiGeneraliDocumentoType.IDatiRitenuta { get => DatiRitenuta?.ToArray(); set => DatiRitenuta = value?.Cast<DatiRitenutaType>().ToArray(); }
        [XmlIgnore, NotMapped] public IDatiBolloType IDatiBollo { get => DatiBollo; set => DatiBollo = (DatiBolloType)value; }
        IDatiCassaPrevidenzialeType[] IDatiGeneraliDocumentoType.IDatiCassaPrevidenziale { get => DatiCassaPrevidenziale?.ToArray(); set => DatiCassaPrevidenziale = value?.Cast<DatiCassaPrevidenzialeType>().ToArray(); }
        IScontoMaggiorazioneType[] IDatiGeneraliDocumentoType.IScontoMaggiorazione { get => ScontoMaggiorazione; set => ScontoMaggiorazione = value?.Cast<ScontoMaggiorazioneType>().ToArray(); }
        [XmlIgnore, NotMapped] public int Art73Value { get => (int)Art73; set => Art73 = (Art73Type)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiRitenuta")]
    public partial class DatiRitenutaType : IDatiRitenutaType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TipoRitenutaType TipoRitenuta { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal ImportoRitenuta { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal AliquotaRitenuta { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public CausalePagamentoType CausalePagamento { get; set; }
        [XmlIgnore, NotMapped] public int TipoRitenutaValue { get => (int)TipoRitenuta; set => TipoRitenuta = (TipoRitenutaType)value; }
        [XmlIgnore, NotMapped] public int CausalePagamentoValue { get => (int)CausalePagamento; set => CausalePagamento = (CausalePagamentoType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), ComplexType]
    public partial class DatiBolloType : IDatiBolloType
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public BolloVirtualeType BolloVirtuale { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal ImportoBollo { get; set; }
        [XmlIgnore, NotMapped] public bool ImportoBolloSpecified { get; set; }
        [XmlIgnore, NotMapped] public int BolloVirtualeValue { get => (int)BolloVirtuale; set => BolloVirtuale = (BolloVirtualeType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiCassaPrevidenziale")]
    public partial class DatiCassaPrevidenzialeType : IDatiCassaPrevidenzialeType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TipoCassaType TipoCassa { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal AlCassa { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal ImportoContributoCassa { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal ImponibileCassa { get; set; }
        [XmlIgnore, NotMapped] public bool ImponibileCassaSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal AliquotaIVA { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public RitenutaType Ritenuta { get; set; }
        [XmlIgnore, NotMapped] public bool RitenutaSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public NaturaType Natura { get; set; }
        [XmlIgnore, NotMapped] public bool NaturaSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RiferimentoAmministrazione { get; set; }
        [XmlIgnore, NotMapped] public int TipoCassaValue { get => (int)TipoCassa; set => TipoCassa = (TipoCassaType)value; }
        [XmlIgnore, NotMapped] public int RitenutaValue { get => (int)Ritenuta; set => Ritenuta = (RitenutaType)value; }
        [XmlIgnore, NotMapped] public int NaturaValue { get => (int)Natura; set => Natura = (NaturaType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture)]
    public partial class ScontoMaggiorazioneType : IScontoMaggiorazioneType
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TipoScontoMaggiorazioneType Tipo { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal Percentuale { get; set; }
        [XmlIgnore, NotMapped] public bool PercentualeSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal Importo { get; set; }
        [XmlIgnore, NotMapped] public bool ImportoSpecified { get; set; }
        [XmlIgnore, NotMapped] public int TipoValue { get => (int)Tipo; set => Tipo = (TipoScontoMaggiorazioneType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture)]
    public partial class DatiSALType : IDatiSALType
    {
        [XmlElement(DataType = "integer", Form = XmlSchemaForm.Unqualified)] public string RiferimentoFase { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiDocumentiCorrelati")]
    public partial class DatiDocumentiCorrelatiType : IDatiDocumentiCorrelatiType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(DataType = "integer", Form = XmlSchemaForm.Unqualified)] public string[] RiferimentoNumeroLinea { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string IdDocumento { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? Data { get; set; }
        [XmlIgnore, NotMapped] public bool DataSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string NumItem { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodiceCommessaConvenzione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodiceCUP { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodiceCIG { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture)]
    public partial class DatiDDTType : IDatiDDTType
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string NumeroDDT { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? DataDDT { get; set; }
        [XmlElement(DataType = "integer", Form = XmlSchemaForm.Unqualified)] public string[] RiferimentoNumeroLinea { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiTrasporto")]
    public partial class DatiTrasportoType : IDatiTrasportoType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiAnagraficiVettoreType DatiAnagraficiVettore { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string MezzoTrasporto { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CausaleTrasporto { get; set; }
        [XmlElement(DataType = "integer", Form = XmlSchemaForm.Unqualified)] public string NumeroColli { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Descrizione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string UnitaMisuraPeso { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal PesoLordo { get; set; }
        [XmlIgnore, NotMapped] public bool PesoLordoSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal PesoNetto { get; set; }
        [XmlIgnore, NotMapped] public bool PesoNettoSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DateTime? DataOraRitiro { get; set; }
        [XmlIgnore, NotMapped] public bool DataOraRitiroSpecified { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? DataInizioTrasporto { get; set; }
        [XmlIgnore, NotMapped] public bool DataInizioTrasportoSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TipoResa { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IndirizzoType IndirizzoResa { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DateTime? DataOraConsegna { get; set; }
        [XmlIgnore, NotMapped] public bool DataOraConsegnaSpecified { get; set; }
        [XmlIgnore, NotMapped] public IDatiAnagraficiVettoreType IDatiAnagraficiVettore { get => DatiAnagraficiVettore; set => DatiAnagraficiVettore = (DatiAnagraficiVettoreType)value; }
        [XmlIgnore, NotMapped] public IIndirizzoType IIndirizzoResa { get => IndirizzoResa; set => IndirizzoResa = (IndirizzoType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), ComplexType]
    public partial class IndirizzoType : IIndirizzoType
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Indirizzo { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string NumeroCivico { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CAP { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Comune { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Provincia { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Nazione { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), ComplexType]
    public partial class FatturaPrincipaleType : IFatturaPrincipaleType
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string NumeroFatturaPrincipale { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? DataFatturaPrincipale { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_CedentePrestatore")]
    public partial class CedentePrestatoreType : ICedentePrestatoreType
    {
        [XmlIgnore, Key] public int CedentePrestatoreId { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiAnagraficiCedenteType DatiAnagrafici { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IndirizzoType Sede { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IndirizzoType StabileOrganizzazione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IscrizioneREAType IscrizioneREA { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ContattiType Contatti { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RiferimentoAmministrazione { get; set; }
        [XmlIgnore, NotMapped] public IDatiAnagraficiCedenteType IDatiAnagrafici { get => DatiAnagrafici; set => DatiAnagrafici = (DatiAnagraficiCedenteType)value; }
        [XmlIgnore, NotMapped] public IIndirizzoType ISede { get => Sede; set => Sede = (IndirizzoType)value; }
        [XmlIgnore, NotMapped] public IIndirizzoType IStabileOrganizzazione { get => StabileOrganizzazione; set => StabileOrganizzazione = (IndirizzoType)value; }
        [XmlIgnore, NotMapped] public IIscrizioneREAType IIscrizioneREA { get => IscrizioneREA; set => IscrizioneREA = (IscrizioneREAType)value; }
        [XmlIgnore, NotMapped] public IContattiType IContatti { get => Contatti; set => Contatti = (ContattiType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiAnagraficiCedente")]
    public partial class DatiAnagraficiCedenteType : IDatiAnagraficiCedenteType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IdFiscaleType IdFiscaleIVA { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodiceFiscale { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public AnagraficaType Anagrafica { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AlboProfessionale { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string ProvinciaAlbo { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string NumeroIscrizioneAlbo { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? DataIscrizioneAlbo { get; set; }
        [XmlIgnore, NotMapped] public bool DataIscrizioneAlboSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public RegimeFiscaleType RegimeFiscale { get; set; }
        [XmlIgnore, NotMapped] public IIdFiscaleType IIdFiscaleIVA { get => IdFiscaleIVA; set => IdFiscaleIVA = (IdFiscaleType)value; }
        [XmlIgnore, NotMapped] public IAnagraficaType IAnagrafica { get => Anagrafica; set => Anagrafica = (AnagraficaType)value; }
        [XmlIgnore, NotMapped] public int RegimeFiscaleValue { get => (int)RegimeFiscale; set => RegimeFiscale = (RegimeFiscaleType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), ComplexType]
    public partial class AnagraficaType : IAnagraficaType
    {
        [XmlElement("Cognome", typeof(string), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("Denominazione", typeof(string), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("Nome", typeof(string), Form = XmlSchemaForm.Unqualified)]
        [XmlChoiceIdentifier("ItemsElementName")] public string[] Items { get; set; }
        [XmlElement("ItemsElementName"), XmlIgnore] public ItemsChoiceType[] ItemsElementName { get; set; }
        [XmlIgnore, NotMapped] public int[] ItemsElementNameValue { get => ItemsElementName?.Select(x => (int)x).ToArray(); set => ItemsElementName = value?.Select(x => (ItemsChoiceType)x).ToArray(); }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Titolo { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodEORI { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiAnagraficiVettore")]
    public partial class DatiAnagraficiVettoreType : IDatiAnagraficiVettoreType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IdFiscaleType IdFiscaleIVA { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodiceFiscale { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public AnagraficaType Anagrafica { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string NumeroLicenzaGuida { get; set; }
        [XmlIgnore, NotMapped] public IIdFiscaleType IIdFiscaleIVA { get => IdFiscaleIVA; set => IdFiscaleIVA = (IdFiscaleType)value; }
        [XmlIgnore, NotMapped] public IAnagraficaType IAnagrafica { get => Anagrafica; set => Anagrafica = (AnagraficaType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), ComplexType]
    public partial class IscrizioneREAType : IIscrizioneREAType
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Ufficio { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string NumeroREA { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal CapitaleSociale { get; set; }
        [XmlIgnore, NotMapped] public bool CapitaleSocialeSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public SocioUnicoType SocioUnico { get; set; }
        [XmlIgnore, NotMapped] public bool SocioUnicoSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public StatoLiquidazioneType StatoLiquidazione { get; set; }
        [XmlIgnore, NotMapped] public int SocioUnicoValue { get => (int)SocioUnico; set => SocioUnico = (SocioUnicoType)value; }
        [XmlIgnore, NotMapped] public int StatoLiquidazioneValue { get => (int)StatoLiquidazione; set => StatoLiquidazione = (StatoLiquidazioneType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), ComplexType]
    public partial class ContattiType : IContattiType
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Telefono { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Fax { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Email { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_RappresentanteFiscale")]
    public partial class RappresentanteFiscaleType : IRappresentanteFiscaleType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiAnagraficiRappresentanteType DatiAnagrafici { get; set; }
        [XmlIgnore, NotMapped] public IDatiAnagraficiRappresentanteType IDatiAnagrafici { get => DatiAnagrafici; set => DatiAnagrafici = (DatiAnagraficiRappresentanteType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiAnagraficiRappresentante")]
    public partial class DatiAnagraficiRappresentanteType : IDatiAnagraficiRappresentanteType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IdFiscaleType IdFiscaleIVA { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodiceFiscale { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public AnagraficaType Anagrafica { get; set; }
        [XmlIgnore, NotMapped] public IIdFiscaleType IIdFiscaleIVA { get => IdFiscaleIVA; set => IdFiscaleIVA = (IdFiscaleType)value; }
        [XmlIgnore, NotMapped] public IAnagraficaType IAnagrafica { get => Anagrafica; set => Anagrafica = (AnagraficaType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_CessionarioCommittente")]
    public partial class CessionarioCommittenteType : ICessionarioCommittenteType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiAnagraficiCessionarioType DatiAnagrafici { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IndirizzoType Sede { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IndirizzoType StabileOrganizzazione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public RappresentanteFiscaleCessionarioType RappresentanteFiscale { get; set; }
        [XmlIgnore, NotMapped] public IDatiAnagraficiCessionarioType IDatiAnagrafici { get => DatiAnagrafici; set => DatiAnagrafici = (DatiAnagraficiCessionarioType)value; }
        [XmlIgnore, NotMapped] public IIndirizzoType ISede { get => Sede; set => Sede = (IndirizzoType)value; }
        [XmlIgnore, NotMapped] public IIndirizzoType IStabileOrganizzazione { get => StabileOrganizzazione; set => StabileOrganizzazione = (IndirizzoType)value; }
        [XmlIgnore, NotMapped] public IRappresentanteFiscaleCessionarioType IRappresentanteFiscale { get => RappresentanteFiscale; set => RappresentanteFiscale = (RappresentanteFiscaleCessionarioType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_RappresentanteFiscaleCessionario")]
    public partial class RappresentanteFiscaleCessionarioType : IRappresentanteFiscaleCessionarioType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IdFiscaleType IdFiscaleIVA { get; set; }
        [XmlElement("Cognome", typeof(string), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("Denominazione", typeof(string), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("Nome", typeof(string), Form = XmlSchemaForm.Unqualified)]
        [XmlChoiceIdentifier("ItemsElementName")] public string[] Items { get; set; }
        [XmlElement("ItemsElementName"), XmlIgnore] public ItemsChoiceType1[] ItemsElementName { get; set; }
        [XmlIgnore, NotMapped] public int[] ItemsElementNameValue { get => ItemsElementName?.Select(x => (int)x).ToArray(); set => ItemsElementName = value?.Select(x => (ItemsChoiceType1)x).ToArray(); }
        [XmlIgnore, NotMapped] public IIdFiscaleType IIdFiscaleIVA { get => IdFiscaleIVA; set => IdFiscaleIVA = (IdFiscaleType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiAnagraficiCessionario")]
    public partial class DatiAnagraficiCessionarioType : IDatiAnagraficiCessionarioType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IdFiscaleType IdFiscaleIVA { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodiceFiscale { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public AnagraficaType Anagrafica { get; set; }
        [XmlIgnore, NotMapped] public IIdFiscaleType IIdFiscaleIVA { get => IdFiscaleIVA; set => IdFiscaleIVA = (IdFiscaleType)value; }
        [XmlIgnore, NotMapped] public IAnagraficaType IAnagrafica { get => Anagrafica; set => Anagrafica = (AnagraficaType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiBeniServizi")]
    public partial class DatiBeniServiziType : IDatiBeniServiziType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<DettaglioLineeType> DettaglioLinee { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<DatiRiepilogoType> DatiRiepilogo { get; set; }
        IDettaglioLineeType[] IDatiBeniServiziType.IDettaglioLinee { get => DettaglioLinee?.ToArray(); set => DettaglioLinee = value?.Cast<DettaglioLineeType>().ToArray(); }
        IDatiRiepilogoType[] IDatiBeniServiziType.IDatiRiepilogo { get => DatiRiepilogo?.ToArray(); set => DatiRiepilogo = value?.Cast<DatiRiepilogoType>().ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), ComplexType]
    public partial class DatiVeicoliType : IDatiVeicoliType
    {
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? Data { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TotalePercorso { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiPagamento")]
    public partial class DatiPagamentoType : IDatiPagamentoType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public CondizioniPagamentoType CondizioniPagamento { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public FeList<DettaglioPagamentoType> DettaglioPagamento { get; set; }
        [XmlIgnore, NotMapped] public int CondizioniPagamentoValue { get => (int)CondizioniPagamento; set => CondizioniPagamento = (CondizioniPagamentoType)value; }
        IDettaglioPagamentoType[] IDatiPagamentoType.IDettaglioPagamento { get => DettaglioPagamento?.ToArray(); set => DettaglioPagamento = value?.Cast<DettaglioPagamentoType>().ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DettaglioPagamento")]
    public partial class DettaglioPagamentoType : IDettaglioPagamentoType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Beneficiario { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ModalitaPagamentoType ModalitaPagamento { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? DataRiferimentoTerminiPagamento { get; set; }
        [XmlIgnore, NotMapped] public bool DataRiferimentoTerminiPagamentoSpecified { get; set; }
        [XmlElement(DataType = "integer", Form = XmlSchemaForm.Unqualified)] public string GiorniTerminiPagamento { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? DataScadenzaPagamento { get; set; }
        [XmlIgnore, NotMapped] public bool DataScadenzaPagamentoSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal ImportoPagamento { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodUfficioPostale { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CognomeQuietanzante { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string NomeQuietanzante { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CFQuietanzante { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TitoloQuietanzante { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string IstitutoFinanziario { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string IBAN { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string ABI { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CAB { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string BIC { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal ScontoPagamentoAnticipato { get; set; }
        [XmlIgnore, NotMapped] public bool ScontoPagamentoAnticipatoSpecified { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? DataLimitePagamentoAnticipato { get; set; }
        [XmlIgnore, NotMapped] public bool DataLimitePagamentoAnticipatoSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal PenalitaPagamentiRitardati { get; set; }
        [XmlIgnore, NotMapped] public bool PenalitaPagamentiRitardatiSpecified { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? DataDecorrenzaPenale { get; set; }
        [XmlIgnore, NotMapped] public bool DataDecorrenzaPenaleSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodicePagamento { get; set; }
        [XmlIgnore, NotMapped] public int ModalitaPagamentoValue { get => (int)ModalitaPagamento; set => ModalitaPagamento = (ModalitaPagamentoType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_TerzoIntermediarioSoggettoEmittente")]
    public partial class TerzoIntermediarioSoggettoEmittenteType : ITerzoIntermediarioSoggettoEmittenteType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public DatiAnagraficiTerzoIntermediarioType DatiAnagrafici { get; set; }
        [XmlIgnore, NotMapped] public IDatiAnagraficiTerzoIntermediarioType IDatiAnagrafici { get => DatiAnagrafici; set => DatiAnagrafici = (DatiAnagraficiTerzoIntermediarioType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiAnagraficiTerzoIntermediario")]
    public partial class DatiAnagraficiTerzoIntermediarioType : IDatiAnagraficiTerzoIntermediarioType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public IdFiscaleType IdFiscaleIVA { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodiceFiscale { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public AnagraficaType Anagrafica { get; set; }
        [XmlIgnore, NotMapped] public IIdFiscaleType IIdFiscaleIVA { get => IdFiscaleIVA; set => IdFiscaleIVA = (IdFiscaleType)value; }
        [XmlIgnore, NotMapped] public IAnagraficaType IAnagrafica { get => Anagrafica; set => Anagrafica = (AnagraficaType)value; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_Allegati")]
    public partial class AllegatiType : IAllegatiType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string NomeAttachment { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AlgoritmoCompressione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string FormatoAttachment { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DescrizioneAttachment { get; set; }
        [XmlElement(DataType = "base64Binary", Form = XmlSchemaForm.Unqualified)] public byte[] Attachment { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DettaglioLinee")]
    public partial class DettaglioLineeType : IDettaglioLineeType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(DataType = "integer", Form = XmlSchemaForm.Unqualified)] public string NumeroLinea { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TipoCessionePrestazioneType TipoCessionePrestazione { get; set; }
        [XmlIgnore, NotMapped] public bool TipoCessionePrestazioneSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public CodiceArticoloType[] CodiceArticolo { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Descrizione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal Quantita { get; set; }
        [XmlIgnore, NotMapped] public bool QuantitaSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string UnitaMisura { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? DataInizioPeriodo { get; set; }
        [XmlIgnore, NotMapped] public bool DataInizioPeriodoSpecified { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? DataFinePeriodo { get; set; }
        [XmlIgnore, NotMapped] public bool DataFinePeriodoSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal PrezzoUnitario { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ScontoMaggiorazioneType[] ScontoMaggiorazione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal PrezzoTotale { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal AliquotaIVA { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public RitenutaType Ritenuta { get; set; }
        [XmlIgnore, NotMapped] public bool RitenutaSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public NaturaType Natura { get; set; }
        [XmlIgnore, NotMapped] public bool NaturaSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RiferimentoAmministrazione { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public AltriDatiGestionaliType[] AltriDatiGestionali { get; set; }
        [XmlIgnore, NotMapped] public int TipoCessionePrestazioneValue { get => (int)TipoCessionePrestazione; set => TipoCessionePrestazione = (TipoCessionePrestazioneType)value; }
        ICodiceArticoloType[] IDettaglioLineeType.ICodiceArticolo { get => CodiceArticolo; set => CodiceArticolo = value?.Cast<CodiceArticoloType>().ToArray(); }
        IScontoMaggiorazioneType[] IDettaglioLineeType.IScontoMaggiorazione { get => ScontoMaggiorazione; set => ScontoMaggiorazione = value?.Cast<ScontoMaggiorazioneType>().ToArray(); }
        [XmlIgnore, NotMapped] public int RitenutaValue { get => (int)Ritenuta; set => Ritenuta = (RitenutaType)value; }
        [XmlIgnore, NotMapped] public int NaturaValue { get => (int)Natura; set => Natura = (NaturaType)value; }
        IAltriDatiGestionaliType[] IDettaglioLineeType.IAltriDatiGestionali { get => AltriDatiGestionali; set => AltriDatiGestionali = value?.Cast<AltriDatiGestionaliType>().ToArray(); }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture)]
    public partial class CodiceArticoloType : ICodiceArticoloType
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodiceTipo { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodiceValore { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture)]
    public partial class AltriDatiGestionaliType : IAltriDatiGestionaliType
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TipoDato { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RiferimentoTesto { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal RiferimentoNumero { get; set; }
        [XmlIgnore, NotMapped] public bool RiferimentoNumeroSpecified { get; set; }
        [XmlElement(DataType = "date", Form = XmlSchemaForm.Unqualified)] public DateTime? RiferimentoData { get; set; }
        [XmlIgnore, NotMapped] public bool RiferimentoDataSpecified { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0"), Serializable, DebuggerStepThrough, DesignerCategory("code")]
    [XmlType(Namespace = Ns.Fatture), Table("fext_DatiRiepilogo")]
    public partial class DatiRiepilogoType : IDatiRiepilogoType
    {
        [XmlIgnore] public int Id { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal AliquotaIVA { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public NaturaType Natura { get; set; }
        [XmlIgnore, NotMapped] public bool NaturaSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal SpeseAccessorie { get; set; }
        [XmlIgnore, NotMapped] public bool SpeseAccessorieSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal Arrotondamento { get; set; }
        [XmlIgnore, NotMapped] public bool ArrotondamentoSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal ImponibileImporto { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public decimal Imposta { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public EsigibilitaIVAType EsigibilitaIVA { get; set; }
        [XmlIgnore, NotMapped] public bool EsigibilitaIVASpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RiferimentoNormativo { get; set; }
        [XmlIgnore, NotMapped] public int NaturaValue { get => (int)Natura; set => Natura = (NaturaType)value; }
        [XmlIgnore, NotMapped] public int EsigibilitaIVAValue { get => (int)EsigibilitaIVA; set => EsigibilitaIVA = (EsigibilitaIVAType)value; }
    }
}
