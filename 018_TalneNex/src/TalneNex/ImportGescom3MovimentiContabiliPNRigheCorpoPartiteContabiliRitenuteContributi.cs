namespace TalneNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliRitenuteContributi {
        
        private ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliRitenuteContributiDatiRitenuta datiRitenutaField;
        
        private ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliRitenuteContributiDatiContributo datiContributoField;
        
        public ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliRitenuteContributiDatiRitenuta DatiRitenuta {
            get {
                return this.datiRitenutaField;
            }
            set {
                this.datiRitenutaField = value;
            }
        }
        
        public ImportGescom3MovimentiContabiliPNRigheCorpoPartiteContabiliRitenuteContributiDatiContributo DatiContributo {
            get {
                return this.datiContributoField;
            }
            set {
                this.datiContributoField = value;
            }
        }
    }
}
