    namespace TalneNex {
        using System;
        using System.Xml.Serialization;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class ImportGescom3MovimentiContabiliIVAPartiteContabili {
        
            private System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVAPartiteContabiliPartiteCollegate> partiteCollegateField = new System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVAPartiteContabiliPartiteCollegate>();
        
            private System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVAPartiteContabiliDettaglioProfessionisti> dettaglioProfessionistiField = new System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVAPartiteContabiliDettaglioProfessionisti>();
        
            private long numeroScadenzaField;
        
            private System.DateTime dataScadenzaField;
        
            private string tipoPagamentoField;
        
            private double importoScadenzaUdCField;
        
            private double importoScadenzaValutaField;
        
            private bool importoScadenzaValutaFieldSpecified;

            [System.Xml.Serialization.XmlElementAttribute("PartiteCollegate")]
            public System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVAPartiteContabiliPartiteCollegate> PartiteCollegate {
                get {
                    return this.partiteCollegateField;
                }
                set {
                    this.partiteCollegateField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("DettaglioProfessionisti")]
            public System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVAPartiteContabiliDettaglioProfessionisti> DettaglioProfessionisti {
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
            public double ImportoScadenzaUdC {
                get {
                    return this.importoScadenzaUdCField;
                }
                set {
                    this.importoScadenzaUdCField = value;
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
    }
}
