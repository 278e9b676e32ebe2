using System.Xml.Serialization;

namespace TalneNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ImportGescom3MovimentiContabiliPN
    {
        private string tipoRegistrazioneField;

        private System.DateTime dataRegistrazioneField;

        private string numeroRegistrazioneField;

        private ImportGescom3MovimentiContabiliPNTipoDocumento tipoDocumentoField;

        private bool tipoDocumentoFieldSpecified;

        private System.DateTime dataDocumentoField;

        private bool dataDocumentoFieldSpecified;

        private string numeroDocField;

        private string documentoOrigineField;

        private ImportGescom3MovimentiContabiliPNDocumentoParticolare documentoParticolareField;

        private bool documentoParticolareFieldSpecified;

        private string annotazioniField;

        private System.Collections.Generic.List<ImportGescom3MovimentiContabiliPNRigheCorpo> righeCorpoField = new System.Collections.Generic.List<ImportGescom3MovimentiContabiliPNRigheCorpo>();

        [System.Xml.Serialization.XmlElementAttribute("RigheCorpo")]
        public System.Collections.Generic.List<ImportGescom3MovimentiContabiliPNRigheCorpo> RigheCorpo
        {
            get
            {
                return this.righeCorpoField;
            }
            set
            {
                this.righeCorpoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string TipoRegistrazione
        {
            get
            {
                return this.tipoRegistrazioneField;
            }
            set
            {
                this.tipoRegistrazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime DataRegistrazione
        {
            get
            {
                return this.dataRegistrazioneField;
            }
            set
            {
                this.dataRegistrazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string NumeroRegistrazione
        {
            get
            {
                return this.numeroRegistrazioneField;
            }
            set
            {
                this.numeroRegistrazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3MovimentiContabiliPNTipoDocumento TipoDocumento
        {
            get
            {
                return this.tipoDocumentoField;
            }
            set
            {
                this.tipoDocumentoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipoDocumentoSpecified
        {
            get
            {
                return this.tipoDocumentoFieldSpecified;
            }
            set
            {
                this.tipoDocumentoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime DataDocumento
        {
            get
            {
                return this.dataDocumentoField;
            }
            set
            {
                this.dataDocumentoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataDocumentoSpecified
        {
            get
            {
                return this.dataDocumentoFieldSpecified;
            }
            set
            {
                this.dataDocumentoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumeroDoc
        {
            get
            {
                return this.numeroDocField;
            }
            set
            {
                this.numeroDocField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentoOrigine
        {
            get
            {
                return this.documentoOrigineField;
            }
            set
            {
                this.documentoOrigineField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3MovimentiContabiliPNDocumentoParticolare DocumentoParticolare
        {
            get
            {
                return this.documentoParticolareField;
            }
            set
            {
                this.documentoParticolareField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocumentoParticolareSpecified
        {
            get
            {
                return this.documentoParticolareFieldSpecified;
            }
            set
            {
                this.documentoParticolareFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Annotazioni
        {
            get
            {
                return this.annotazioniField;
            }
            set
            {
                this.annotazioniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ImportGescom3MovimentiContabiliPNRigheCorpo
    {
        private ImportGescom3MovimentiContabiliPNRigheCorpoRitenuteContributi ritenuteContributiField;

        private long numeroRigaField;

        private bool numeroRigaFieldSpecified;

        private string codiceContoField;

        private string codiceCliForField;

        private string partitarioField;

        private ImportGescom3MovimentiContabiliPNRigheCorpoTipoConto tipoContoField;

        private ImportGescom3MovimentiContabiliPNRigheCorpoSegnoContabile segnoContabileField;

        private double importoUDCField;

        private double importoValutaField;

        private bool importoValutaFieldSpecified;

        private string causaleContabileField;

        private string cImputazioneField;

        private ImportGescom3MovimentiContabiliPNRigheCorpoRigaDiSaldaconto rigaDiSaldacontoField;

        private bool rigaDiSaldacontoFieldSpecified;

        private string valutaField;

        private decimal cambioField;

        private bool cambioFieldSpecified;

        private ImportGescom3MovimentiContabiliPNRigheCorpoDocumentoDaIntBL documentoDaIntBLField;

        private bool documentoDaIntBLFieldSpecified;

        private string periodoRifNoteBLField;

        private string annoRifNoteBLField;

        private ImportGescom3MovimentiContabiliPNRigheCorpoTipoRigaBL tipoRigaBLField;

        private bool tipoRigaBLFieldSpecified;

        private System.Collections.Generic.List<ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabili> partiteContabiliField = new System.Collections.Generic.List<ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabili>();

        [System.Xml.Serialization.XmlElementAttribute("PartiteContabili")]
        public System.Collections.Generic.List<ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabili> PartiteContabili
        {
            get
            {
                return this.partiteContabiliField;
            }
            set
            {
                this.partiteContabiliField = value;
            }
        }

        public ImportGescom3MovimentiContabiliPNRigheCorpoRitenuteContributi RitenuteContributi
        {
            get
            {
                return this.ritenuteContributiField;
            }
            set
            {
                this.ritenuteContributiField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NumeroRiga
        {
            get
            {
                return this.numeroRigaField;
            }
            set
            {
                this.numeroRigaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumeroRigaSpecified
        {
            get
            {
                return this.numeroRigaFieldSpecified;
            }
            set
            {
                this.numeroRigaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodiceConto
        {
            get
            {
                return this.codiceContoField;
            }
            set
            {
                this.codiceContoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodiceCliFor
        {
            get
            {
                return this.codiceCliForField;
            }
            set
            {
                this.codiceCliForField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Partitario
        {
            get
            {
                return this.partitarioField;
            }
            set
            {
                this.partitarioField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3MovimentiContabiliPNRigheCorpoTipoConto TipoConto
        {
            get
            {
                return this.tipoContoField;
            }
            set
            {
                this.tipoContoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3MovimentiContabiliPNRigheCorpoSegnoContabile SegnoContabile
        {
            get
            {
                return this.segnoContabileField;
            }
            set
            {
                this.segnoContabileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoUDC
        {
            get
            {
                return this.importoUDCField;
            }
            set
            {
                this.importoUDCField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoValuta
        {
            get
            {
                return this.importoValutaField;
            }
            set
            {
                this.importoValutaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoValutaSpecified
        {
            get
            {
                return this.importoValutaFieldSpecified;
            }
            set
            {
                this.importoValutaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CausaleContabile
        {
            get
            {
                return this.causaleContabileField;
            }
            set
            {
                this.causaleContabileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string CImputazione
        {
            get
            {
                return this.cImputazioneField;
            }
            set
            {
                this.cImputazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3MovimentiContabiliPNRigheCorpoRigaDiSaldaconto RigaDiSaldaconto
        {
            get
            {
                return this.rigaDiSaldacontoField;
            }
            set
            {
                this.rigaDiSaldacontoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RigaDiSaldacontoSpecified
        {
            get
            {
                return this.rigaDiSaldacontoFieldSpecified;
            }
            set
            {
                this.rigaDiSaldacontoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Valuta
        {
            get
            {
                return this.valutaField;
            }
            set
            {
                this.valutaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Cambio
        {
            get
            {
                return this.cambioField;
            }
            set
            {
                this.cambioField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CambioSpecified
        {
            get
            {
                return this.cambioFieldSpecified;
            }
            set
            {
                this.cambioFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3MovimentiContabiliPNRigheCorpoDocumentoDaIntBL DocumentoDaIntBL
        {
            get
            {
                return this.documentoDaIntBLField;
            }
            set
            {
                this.documentoDaIntBLField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocumentoDaIntBLSpecified
        {
            get
            {
                return this.documentoDaIntBLFieldSpecified;
            }
            set
            {
                this.documentoDaIntBLFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PeriodoRifNoteBL
        {
            get
            {
                return this.periodoRifNoteBLField;
            }
            set
            {
                this.periodoRifNoteBLField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AnnoRifNoteBL
        {
            get
            {
                return this.annoRifNoteBLField;
            }
            set
            {
                this.annoRifNoteBLField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3MovimentiContabiliPNRigheCorpoTipoRigaBL TipoRigaBL
        {
            get
            {
                return this.tipoRigaBLField;
            }
            set
            {
                this.tipoRigaBLField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipoRigaBLSpecified
        {
            get
            {
                return this.tipoRigaBLFieldSpecified;
            }
            set
            {
                this.tipoRigaBLFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ImportGescom3MovimentiContabiliIVAPartiteContabiliDettaglioProfessionisti
    {
        private string numeroScadenzaField;

        private string contoField;

        private string codPartitarioField;

        private double importoAperturaUdCField;

        private double importoAperturaValutaField;

        private bool importoAperturaValutaFieldSpecified;

        private string rilevanzaCalcRitenuteField;

        private string centroImputazioneField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumeroScadenza
        {
            get
            {
                return this.numeroScadenzaField;
            }
            set
            {
                this.numeroScadenzaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Conto
        {
            get
            {
                return this.contoField;
            }
            set
            {
                this.contoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodPartitario
        {
            get
            {
                return this.codPartitarioField;
            }
            set
            {
                this.codPartitarioField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoAperturaUdC
        {
            get
            {
                return this.importoAperturaUdCField;
            }
            set
            {
                this.importoAperturaUdCField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoAperturaValuta
        {
            get
            {
                return this.importoAperturaValutaField;
            }
            set
            {
                this.importoAperturaValutaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoAperturaValutaSpecified
        {
            get
            {
                return this.importoAperturaValutaFieldSpecified;
            }
            set
            {
                this.importoAperturaValutaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RilevanzaCalcRitenute
        {
            get
            {
                return this.rilevanzaCalcRitenuteField;
            }
            set
            {
                this.rilevanzaCalcRitenuteField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string CentroImputazione
        {
            get
            {
                return this.centroImputazioneField;
            }
            set
            {
                this.centroImputazioneField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ImportGescom3MovimentiContabiliIVARitenuteContributi
    {
        private ImportGescom3MovimentiContabiliIVARitenuteContributiDatiRitenuta datiRitenutaField;

        private ImportGescom3MovimentiContabiliIVARitenuteContributiDatiContributo datiContributoField;

        public ImportGescom3MovimentiContabiliIVARitenuteContributiDatiRitenuta DatiRitenuta
        {
            get
            {
                return this.datiRitenutaField;
            }
            set
            {
                this.datiRitenutaField = value;
            }
        }

        public ImportGescom3MovimentiContabiliIVARitenuteContributiDatiContributo DatiContributo
        {
            get
            {
                return this.datiContributoField;
            }
            set
            {
                this.datiContributoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ImportGescom3MovimentiContabiliIVARitenuteContributiDatiRitenuta
    {
        private string annoField;

        private string codTipoRitField;

        private decimal percImponibilitàField;

        private decimal aliqRitenutaField;

        private string codTributoField;

        private double sommeSoggetteField;

        private double sommeNonSoggetteField;

        private bool sommeNonSoggetteFieldSpecified;

        private double sommeNSoggRegimeConvField;

        private bool sommeNSoggRegimeConvFieldSpecified;

        private double cassaPrevidenzaField;

        private bool cassaPrevidenzaFieldSpecified;

        private double altriImportiField;

        private bool altriImportiFieldSpecified;

        private double imponibileNettoField;

        private double importoRitenutaField;

        private double importoRitSospeseField;

        private bool importoRitSospeseFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Anno
        {
            get
            {
                return this.annoField;
            }
            set
            {
                this.annoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodTipoRit
        {
            get
            {
                return this.codTipoRitField;
            }
            set
            {
                this.codTipoRitField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal PercImponibilità
        {
            get
            {
                return this.percImponibilitàField;
            }
            set
            {
                this.percImponibilitàField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AliqRitenuta
        {
            get
            {
                return this.aliqRitenutaField;
            }
            set
            {
                this.aliqRitenutaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string CodTributo
        {
            get
            {
                return this.codTributoField;
            }
            set
            {
                this.codTributoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SommeSoggette
        {
            get
            {
                return this.sommeSoggetteField;
            }
            set
            {
                this.sommeSoggetteField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SommeNonSoggette
        {
            get
            {
                return this.sommeNonSoggetteField;
            }
            set
            {
                this.sommeNonSoggetteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SommeNonSoggetteSpecified
        {
            get
            {
                return this.sommeNonSoggetteFieldSpecified;
            }
            set
            {
                this.sommeNonSoggetteFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double SommeNSoggRegimeConv
        {
            get
            {
                return this.sommeNSoggRegimeConvField;
            }
            set
            {
                this.sommeNSoggRegimeConvField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SommeNSoggRegimeConvSpecified
        {
            get
            {
                return this.sommeNSoggRegimeConvFieldSpecified;
            }
            set
            {
                this.sommeNSoggRegimeConvFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double CassaPrevidenza
        {
            get
            {
                return this.cassaPrevidenzaField;
            }
            set
            {
                this.cassaPrevidenzaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CassaPrevidenzaSpecified
        {
            get
            {
                return this.cassaPrevidenzaFieldSpecified;
            }
            set
            {
                this.cassaPrevidenzaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double AltriImporti
        {
            get
            {
                return this.altriImportiField;
            }
            set
            {
                this.altriImportiField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AltriImportiSpecified
        {
            get
            {
                return this.altriImportiFieldSpecified;
            }
            set
            {
                this.altriImportiFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImponibileNetto
        {
            get
            {
                return this.imponibileNettoField;
            }
            set
            {
                this.imponibileNettoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoRitenuta
        {
            get
            {
                return this.importoRitenutaField;
            }
            set
            {
                this.importoRitenutaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoRitSospese
        {
            get
            {
                return this.importoRitSospeseField;
            }
            set
            {
                this.importoRitSospeseField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoRitSospeseSpecified
        {
            get
            {
                return this.importoRitSospeseFieldSpecified;
            }
            set
            {
                this.importoRitSospeseFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ImportGescom3MovimentiContabiliIVARitenuteContributiDatiContributo
    {
        private string tipoContributoField;

        private decimal percImponibilitàField;

        private decimal alContrPrevField;

        private decimal alContrAssField;

        private string causaleField;

        private decimal quotaCaricoCommitField;

        private decimal quotaCaricoCollabField;

        private double imponPrevidLordoField;

        private double imponPrevidNettoField;

        private double impContribPrevField;

        private double impContribAsseFamField;

        private double impTotContributiField;

        private double impCaricoCollaboratField;

        private double impCaricoCommitField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TipoContributo
        {
            get
            {
                return this.tipoContributoField;
            }
            set
            {
                this.tipoContributoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal PercImponibilità
        {
            get
            {
                return this.percImponibilitàField;
            }
            set
            {
                this.percImponibilitàField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AlContrPrev
        {
            get
            {
                return this.alContrPrevField;
            }
            set
            {
                this.alContrPrevField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal AlContrAss
        {
            get
            {
                return this.alContrAssField;
            }
            set
            {
                this.alContrAssField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Causale
        {
            get
            {
                return this.causaleField;
            }
            set
            {
                this.causaleField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal QuotaCaricoCommit
        {
            get
            {
                return this.quotaCaricoCommitField;
            }
            set
            {
                this.quotaCaricoCommitField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal QuotaCaricoCollab
        {
            get
            {
                return this.quotaCaricoCollabField;
            }
            set
            {
                this.quotaCaricoCollabField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImponPrevidLordo
        {
            get
            {
                return this.imponPrevidLordoField;
            }
            set
            {
                this.imponPrevidLordoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImponPrevidNetto
        {
            get
            {
                return this.imponPrevidNettoField;
            }
            set
            {
                this.imponPrevidNettoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImpContribPrev
        {
            get
            {
                return this.impContribPrevField;
            }
            set
            {
                this.impContribPrevField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImpContribAsseFam
        {
            get
            {
                return this.impContribAsseFamField;
            }
            set
            {
                this.impContribAsseFamField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImpTotContributi
        {
            get
            {
                return this.impTotContributiField;
            }
            set
            {
                this.impTotContributiField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImpCaricoCollaborat
        {
            get
            {
                return this.impCaricoCollaboratField;
            }
            set
            {
                this.impCaricoCollaboratField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImpCaricoCommit
        {
            get
            {
                return this.impCaricoCommitField;
            }
            set
            {
                this.impCaricoCommitField = value;
            }
        }
    }

}
