namespace TalneNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliDettaglioProfessionisti {
        
        private long dettProfNumScadField;
        
        private string dettProfContoField;
        
        private string dettProfCodPartitarioField;
        
        private double dettProfImportoAperturaUdCField;
        
        private bool dettProfImportoAperturaUdCFieldSpecified;
        
        private double dettProfImportoAperturaValField;
        
        private bool dettProfImportoAperturaValFieldSpecified;
        
        private double dettProfImportoChiusuraUdCField;
        
        private bool dettProfImportoChiusuraUdCFieldSpecified;
        
        private double dettProfImportoChiusuraValField;
        
        private bool dettProfImportoChiusuraValFieldSpecified;
        
        private string dettProfRilevanzaCalcRitenField;
        
        private string dettProfCentroImputazioneField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DettProfNumScad {
            get {
                return this.dettProfNumScadField;
            }
            set {
                this.dettProfNumScadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DettProfConto {
            get {
                return this.dettProfContoField;
            }
            set {
                this.dettProfContoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DettProfCodPartitario {
            get {
                return this.dettProfCodPartitarioField;
            }
            set {
                this.dettProfCodPartitarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DettProfImportoAperturaUdC {
            get {
                return this.dettProfImportoAperturaUdCField;
            }
            set {
                this.dettProfImportoAperturaUdCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DettProfImportoAperturaUdCSpecified {
            get {
                return this.dettProfImportoAperturaUdCFieldSpecified;
            }
            set {
                this.dettProfImportoAperturaUdCFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DettProfImportoAperturaVal {
            get {
                return this.dettProfImportoAperturaValField;
            }
            set {
                this.dettProfImportoAperturaValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DettProfImportoAperturaValSpecified {
            get {
                return this.dettProfImportoAperturaValFieldSpecified;
            }
            set {
                this.dettProfImportoAperturaValFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DettProfImportoChiusuraUdC {
            get {
                return this.dettProfImportoChiusuraUdCField;
            }
            set {
                this.dettProfImportoChiusuraUdCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DettProfImportoChiusuraUdCSpecified {
            get {
                return this.dettProfImportoChiusuraUdCFieldSpecified;
            }
            set {
                this.dettProfImportoChiusuraUdCFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double DettProfImportoChiusuraVal {
            get {
                return this.dettProfImportoChiusuraValField;
            }
            set {
                this.dettProfImportoChiusuraValField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DettProfImportoChiusuraValSpecified {
            get {
                return this.dettProfImportoChiusuraValFieldSpecified;
            }
            set {
                this.dettProfImportoChiusuraValFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DettProfRilevanzaCalcRiten {
            get {
                return this.dettProfRilevanzaCalcRitenField;
            }
            set {
                this.dettProfRilevanzaCalcRitenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DettProfCentroImputazione {
            get {
                return this.dettProfCentroImputazioneField;
            }
            set {
                this.dettProfCentroImputazioneField = value;
            }
        }
    }
}
