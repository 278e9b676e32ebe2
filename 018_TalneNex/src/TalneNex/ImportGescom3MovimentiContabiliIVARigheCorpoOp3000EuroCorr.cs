    namespace TalneNex {
        using System.Xml.Serialization;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorr {
            private string numProgRigaField;
            private string partitaIVAField;

            private string codiceFiscaleField;

            private string ragioneSocialeField;

            private double imponibileUDCField;

            private string codEsternoTransField;

            private string annoRiferimentoField;

            private string annoComunicazioneField;

            private ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorrOpeDaNonComunicare opeDaNonComunicareField;

            private bool opeDaNonComunicareFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorrModalitaPagamento modalitaPagamentoField;

            private bool modalitaPagamentoFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorrOpFUEContanti opFUEContantiField;

            private bool opFUEContantiFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorrNoleggioLeasing noleggioLeasingField;

            private bool noleggioLeasingFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorrTipoRigaBL3000 tipoRigaBL3000Field;

            private bool tipoRigaBL3000FieldSpecified;


            [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
            public string NumProgRiga {
                get {
                    return this.numProgRigaField;
                }
                set {
                    this.numProgRigaField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string PartitaIVA {
                get {
                    return this.partitaIVAField;
                }
                set {
                    this.partitaIVAField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string CodiceFiscale {
                get {
                    return this.codiceFiscaleField;
                }
                set {
                    this.codiceFiscaleField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string RagioneSociale {
                get {
                    return this.ragioneSocialeField;
                }
                set {
                    this.ragioneSocialeField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public double ImponibileUDC {
                get {
                    return this.imponibileUDCField;
                }
                set {
                    this.imponibileUDCField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
            public string CodEsternoTrans {
                get {
                    return this.codEsternoTransField;
                }
                set {
                    this.codEsternoTransField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
            public string AnnoRiferimento {
                get {
                    return this.annoRiferimentoField;
                }
                set {
                    this.annoRiferimentoField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
            public string AnnoComunicazione {
                get {
                    return this.annoComunicazioneField;
                }
                set {
                    this.annoComunicazioneField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorrOpeDaNonComunicare OpeDaNonComunicare {
                get {
                    return this.opeDaNonComunicareField;
                }
                set {
                    this.opeDaNonComunicareField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool OpeDaNonComunicareSpecified {
                get {
                    return this.opeDaNonComunicareFieldSpecified;
                }
                set {
                    this.opeDaNonComunicareFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorrModalitaPagamento ModalitaPagamento {
                get {
                    return this.modalitaPagamentoField;
                }
                set {
                    this.modalitaPagamentoField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool ModalitaPagamentoSpecified {
                get {
                    return this.modalitaPagamentoFieldSpecified;
                }
                set {
                    this.modalitaPagamentoFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorrOpFUEContanti OpFUEContanti {
                get {
                    return this.opFUEContantiField;
                }
                set {
                    this.opFUEContantiField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool OpFUEContantiSpecified {
                get {
                    return this.opFUEContantiFieldSpecified;
                }
                set {
                    this.opFUEContantiFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorrNoleggioLeasing NoleggioLeasing {
                get {
                    return this.noleggioLeasingField;
                }
                set {
                    this.noleggioLeasingField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool NoleggioLeasingSpecified {
                get {
                    return this.noleggioLeasingFieldSpecified;
                }
                set {
                    this.noleggioLeasingFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorrTipoRigaBL3000 TipoRigaBL3000 {
                get {
                    return this.tipoRigaBL3000Field;
                }
                set {
                    this.tipoRigaBL3000Field = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool TipoRigaBL3000Specified {
                get {
                    return this.tipoRigaBL3000FieldSpecified;
                }
                set {
                    this.tipoRigaBL3000FieldSpecified = value;
                }
            }
        }
}
