namespace TalneNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ImportGescom3MovimentiContabiliPNRigheCorpoRitenuteContributi {
        
        private ImportGescom3MovimentiContabiliPNRigheCorpoRitenuteContributiDatiRitenuta datiRitenutaField;
        
        private ImportGescom3MovimentiContabiliPNRigheCorpoRitenuteContributiDatiContributo datiContributoField;
        
        public ImportGescom3MovimentiContabiliPNRigheCorpoRitenuteContributiDatiRitenuta DatiRitenuta {
            get {
                return this.datiRitenutaField;
            }
            set {
                this.datiRitenutaField = value;
            }
        }
        
        public ImportGescom3MovimentiContabiliPNRigheCorpoRitenuteContributiDatiContributo DatiContributo {
            get {
                return this.datiContributoField;
            }
            set {
                this.datiContributoField = value;
            }
        }
    }
}
