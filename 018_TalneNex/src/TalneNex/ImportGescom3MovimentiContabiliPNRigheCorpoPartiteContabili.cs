namespace TalneNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabili {
        
        private ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliRitenuteContributi ritenuteContributiField;
        
        private System.Collections.Generic.List<ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliPartiteCollegate> partiteCollegateField = new System.Collections.Generic.List<ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliPartiteCollegate>();
        
        private System.Collections.Generic.List<ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliDettaglioProfessionisti> dettaglioProfessionistiField = new System.Collections.Generic.List<ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliDettaglioProfessionisti>();
        
        private long numeroScadenzaField;
        
        private System.DateTime dataScadenzaField;
        
        private System.DateTime dataScadenzaInsRiapField;
        
        private bool dataScadenzaInsRiapFieldSpecified;
        
        private string tipoPagamentoField;
        
        private double importoScadenzaUDCField;
        
        private bool importoScadenzaUDCFieldSpecified;
        
        private double importoScadenzaValutaField;
        
        private bool importoScadenzaValutaFieldSpecified;
        
        private double importoChiusuraUdCField;
        
        private bool importoChiusuraUdCFieldSpecified;
        
        private double importoChiusuraNettoUdcField;
        
        private bool importoChiusuraNettoUdcFieldSpecified;
        
        private double importoChiusuraValutaField;
        
        private bool importoChiusuraValutaFieldSpecified;
        
        private double importoChiusuraNettoValutaField;
        
        private bool importoChiusuraNettoValutaFieldSpecified;
        
        private double importoSpeseInsolutoField;
        
        private bool importoSpeseInsolutoFieldSpecified;
        
        private double diffCambiField;
        
        private bool diffCambiFieldSpecified;
        
        private double abbuonoUDCField;
        
        private bool abbuonoUDCFieldSpecified;
        
        private double abbuonoValutaField;
        
        private bool abbuonoValutaFieldSpecified;
        
        private System.DateTime drgDocDaIncPagField;
        
        private bool drgDocDaIncPagFieldSpecified;
        
        private string nrgDocDaIncPagField;
        
        private string tdoDocDaIncPagField;
        
        private string tdoDocAperturaField;
        
        private string ndoDocAperturaField;
        
        private System.DateTime ddoDocAperturaField;
        
        private bool ddoDocAperturaFieldSpecified;
        
        private System.DateTime ddoDocDaIncPagField;
        
        private bool ddoDocDaIncPagFieldSpecified;
        
        private string ndoDocDaIncPagField;
        
        private ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliTipoOperazionePartite tipoOperazionePartiteField;
        
        private ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliAcconto accontoField;
        
        private bool accontoFieldSpecified;
        
        public ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliRitenuteContributi RitenuteContributi {
            get {
                return this.ritenuteContributiField;
            }
            set {
                this.ritenuteContributiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PartiteCollegate")]
        public System.Collections.Generic.List<ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliPartiteCollegate> PartiteCollegate {
            get {
                return this.partiteCollegateField;
            }
            set {
                this.partiteCollegateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DettaglioProfessionisti")]
        public System.Collections.Generic.List<ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliDettaglioProfessionisti> DettaglioProfessionisti {
            get {
                return this.dettaglioProfessionistiField;
            }
            set {
                this.dettaglioProfessionistiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NumeroScadenza {
            get {
                return this.numeroScadenzaField;
            }
            set {
                this.numeroScadenzaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DataScadenza {
            get {
                return this.dataScadenzaField;
            }
            set {
                this.dataScadenzaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DataScadenzaInsRiap {
            get {
                return this.dataScadenzaInsRiapField;
            }
            set {
                this.dataScadenzaInsRiapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataScadenzaInsRiapSpecified {
            get {
                return this.dataScadenzaInsRiapFieldSpecified;
            }
            set {
                this.dataScadenzaInsRiapFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoScadenzaUDC {
            get {
                return this.importoScadenzaUDCField;
            }
            set {
                this.importoScadenzaUDCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoScadenzaUDCSpecified {
            get {
                return this.importoScadenzaUDCFieldSpecified;
            }
            set {
                this.importoScadenzaUDCFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoScadenzaValuta {
            get {
                return this.importoScadenzaValutaField;
            }
            set {
                this.importoScadenzaValutaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoScadenzaValutaSpecified {
            get {
                return this.importoScadenzaValutaFieldSpecified;
            }
            set {
                this.importoScadenzaValutaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoChiusuraUdC {
            get {
                return this.importoChiusuraUdCField;
            }
            set {
                this.importoChiusuraUdCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoChiusuraUdCSpecified {
            get {
                return this.importoChiusuraUdCFieldSpecified;
            }
            set {
                this.importoChiusuraUdCFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoChiusuraNettoUdc {
            get {
                return this.importoChiusuraNettoUdcField;
            }
            set {
                this.importoChiusuraNettoUdcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoChiusuraNettoUdcSpecified {
            get {
                return this.importoChiusuraNettoUdcFieldSpecified;
            }
            set {
                this.importoChiusuraNettoUdcFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoChiusuraValuta {
            get {
                return this.importoChiusuraValutaField;
            }
            set {
                this.importoChiusuraValutaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoChiusuraValutaSpecified {
            get {
                return this.importoChiusuraValutaFieldSpecified;
            }
            set {
                this.importoChiusuraValutaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoChiusuraNettoValuta {
            get {
                return this.importoChiusuraNettoValutaField;
            }
            set {
                this.importoChiusuraNettoValutaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoChiusuraNettoValutaSpecified {
            get {
                return this.importoChiusuraNettoValutaFieldSpecified;
            }
            set {
                this.importoChiusuraNettoValutaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ImportoSpeseInsoluto {
            get {
                return this.importoSpeseInsolutoField;
            }
            set {
                this.importoSpeseInsolutoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportoSpeseInsolutoSpecified {
            get {
                return this.importoSpeseInsolutoFieldSpecified;
            }
            set {
                this.importoSpeseInsolutoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DiffCambi {
            get {
                return this.diffCambiField;
            }
            set {
                this.diffCambiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiffCambiSpecified {
            get {
                return this.diffCambiFieldSpecified;
            }
            set {
                this.diffCambiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double AbbuonoUDC {
            get {
                return this.abbuonoUDCField;
            }
            set {
                this.abbuonoUDCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbbuonoUDCSpecified {
            get {
                return this.abbuonoUDCFieldSpecified;
            }
            set {
                this.abbuonoUDCFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double AbbuonoValuta {
            get {
                return this.abbuonoValutaField;
            }
            set {
                this.abbuonoValutaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbbuonoValutaSpecified {
            get {
                return this.abbuonoValutaFieldSpecified;
            }
            set {
                this.abbuonoValutaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DrgDocDaIncPag {
            get {
                return this.drgDocDaIncPagField;
            }
            set {
                this.drgDocDaIncPagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrgDocDaIncPagSpecified {
            get {
                return this.drgDocDaIncPagFieldSpecified;
            }
            set {
                this.drgDocDaIncPagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NrgDocDaIncPag {
            get {
                return this.nrgDocDaIncPagField;
            }
            set {
                this.nrgDocDaIncPagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TdoDocDaIncPag {
            get {
                return this.tdoDocDaIncPagField;
            }
            set {
                this.tdoDocDaIncPagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TdoDocApertura {
            get {
                return this.tdoDocAperturaField;
            }
            set {
                this.tdoDocAperturaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NdoDocApertura {
            get {
                return this.ndoDocAperturaField;
            }
            set {
                this.ndoDocAperturaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DdoDocApertura {
            get {
                return this.ddoDocAperturaField;
            }
            set {
                this.ddoDocAperturaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DdoDocAperturaSpecified {
            get {
                return this.ddoDocAperturaFieldSpecified;
            }
            set {
                this.ddoDocAperturaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DdoDocDaIncPag {
            get {
                return this.ddoDocDaIncPagField;
            }
            set {
                this.ddoDocDaIncPagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DdoDocDaIncPagSpecified {
            get {
                return this.ddoDocDaIncPagFieldSpecified;
            }
            set {
                this.ddoDocDaIncPagFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NdoDocDaIncPag {
            get {
                return this.ndoDocDaIncPagField;
            }
            set {
                this.ndoDocDaIncPagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliTipoOperazionePartite TipoOperazionePartite {
            get {
                return this.tipoOperazionePartiteField;
            }
            set {
                this.tipoOperazionePartiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliAcconto Acconto {
            get {
                return this.accontoField;
            }
            set {
                this.accontoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccontoSpecified {
            get {
                return this.accontoFieldSpecified;
            }
            set {
                this.accontoFieldSpecified = value;
            }
        }
    }
}
