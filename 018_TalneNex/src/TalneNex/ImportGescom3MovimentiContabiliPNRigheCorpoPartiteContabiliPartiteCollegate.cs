namespace TalneNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliPartiteCollegate {
        
        private System.DateTime partitaCollegataDataRegField;
        
        private bool partitaCollegataDataRegFieldSpecified;
        
        private string partitaCollegataNrRegField;
        
        private ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliPartiteCollegatePartitaCollegataTipoDoc partitaCollegataTipoDocField;
        
        private System.DateTime partitaCollegataDataDocField;
        
        private string partitaCollegataNrDocField;
        
        private ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliPartiteCollegatePartitaCollegataTipoOp partitaCollegataTipoOpField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime PartitaCollegataDataReg {
            get {
                return this.partitaCollegataDataRegField;
            }
            set {
                this.partitaCollegataDataRegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PartitaCollegataDataRegSpecified {
            get {
                return this.partitaCollegataDataRegFieldSpecified;
            }
            set {
                this.partitaCollegataDataRegFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string PartitaCollegataNrReg {
            get {
                return this.partitaCollegataNrRegField;
            }
            set {
                this.partitaCollegataNrRegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliPartiteCollegatePartitaCollegataTipoDoc PartitaCollegataTipoDoc {
            get {
                return this.partitaCollegataTipoDocField;
            }
            set {
                this.partitaCollegataTipoDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime PartitaCollegataDataDoc {
            get {
                return this.partitaCollegataDataDocField;
            }
            set {
                this.partitaCollegataDataDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PartitaCollegataNrDoc {
            get {
                return this.partitaCollegataNrDocField;
            }
            set {
                this.partitaCollegataNrDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliPartiteCollegatePartitaCollegataTipoOp PartitaCollegataTipoOp {
            get {
                return this.partitaCollegataTipoOpField;
            }
            set {
                this.partitaCollegataTipoOpField = value;
            }
        }
    }
}
