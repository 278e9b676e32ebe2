    namespace TalneNex {
        using System.Xml.Serialization;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class ImportGescom3MovimentiContabiliIVARigheCorpo {
        
            private System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorr> op3000EuroCorrField = new System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorr>();
        
            private string codiceContoField;
        
            private string partitarioField;
        
            private ImportGescom3MovimentiContabiliIVARigheCorpoTipoConto tipoContoField;
        
            private bool tipoContoFieldSpecified;
        
            private string codIvaOrigineField;
        
            private string codIVAVentOrigineField;
        
            private decimal percIndetrOggField;

            private bool percIndetrOggFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoRegimeSpecialeCategoria regimeSpecialeCategoriaField;

            private bool regimeSpecialeCategoriaFieldSpecified;

            private decimal regimeSpecialeForfaitField;

            private bool regimeSpecialeForfaitFieldSpecified;

            private double imponibileUDCField;

            private double impostaUDCField;

            private bool impostaUDCFieldSpecified;

            private double imponibileValutaField;

            private bool imponibileValutaFieldSpecified;

            private double impostaValutaField;

            private bool impostaValutaFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoSegnoContabile segnoContabileField;

            private string causaleContabileField;

            private double importoUDCField;

            private double importoValutaField;

            private bool importoValutaFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoTipoRiga tipoRigaField;

            private ImportGescom3MovimentiContabiliIVARigheCorpoTipoRigaBL tipoRigaBLField;

            private bool tipoRigaBLFieldSpecified;

            private string cImputazioneField;

            private ImportGescom3MovimentiContabiliIVARigheCorpoRilRitenute rilRitenuteField;

            private bool rilRitenuteFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoRigaRilOpe3000 rigaRilOpe3000Field;

            private bool rigaRilOpe3000FieldSpecified;

            private string codEsternoTransField;

            private string annoRiferimentoField;

            private string annoComunicazioneField;

            private ImportGescom3MovimentiContabiliIVARigheCorpoOpeDaNonComunicare opeDaNonComunicareField;

            private bool opeDaNonComunicareFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoModalitaPagamento modalitaPagamentoField;

            private bool modalitaPagamentoFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoTipoRigaBL3000 tipoRigaBL3000Field;

            private bool tipoRigaBL3000FieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoOpFUEContanti opFUEContantiField;

            private bool opFUEContantiFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoIVANoFattura iVANoFatturaField;

            private bool iVANoFatturaFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoAutoFtFE autoFtFEField;

            private bool autoFtFEFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoAutoFtFR autoFtFRField;

            private bool autoFtFRFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoReverseCharge reverseChargeField;

            private bool reverseChargeFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoDocRiepilogo docRiepilogoField;

            private bool docRiepilogoFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoNoleggioLeasing noleggioLeasingField;

            private bool noleggioLeasingFieldSpecified;

            private ImportGescom3MovimentiContabiliIVARigheCorpoFtNegativa ftNegativaField;

            private bool ftNegativaFieldSpecified;

            private string numProgRigaOrigField;



            [System.Xml.Serialization.XmlElementAttribute("Op3000EuroCorr")]
            public System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVARigheCorpoOp3000EuroCorr> Op3000EuroCorr
            {
                get
                {
                    return this.op3000EuroCorrField;
                }
                set
                {
                    this.op3000EuroCorrField = value;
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
            public ImportGescom3MovimentiContabiliIVARigheCorpoTipoConto TipoConto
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

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool TipoContoSpecified
            {
                get
                {
                    return this.tipoContoFieldSpecified;
                }
                set
                {
                    this.tipoContoFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string CodIvaOrigine
            {
                get
                {
                    return this.codIvaOrigineField;
                }
                set
                {
                    this.codIvaOrigineField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string CodIVAVentOrigine
            {
                get
                {
                    return this.codIVAVentOrigineField;
                }
                set
                {
                    this.codIVAVentOrigineField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public decimal PercIndetrOgg {
                get {
                    return this.percIndetrOggField;
                }
                set {
                    this.percIndetrOggField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool PercIndetrOggSpecified {
                get {
                    return this.percIndetrOggFieldSpecified;
                }
                set {
                    this.percIndetrOggFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoRegimeSpecialeCategoria RegimeSpecialeCategoria {
                get {
                    return this.regimeSpecialeCategoriaField;
                }
                set {
                    this.regimeSpecialeCategoriaField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool RegimeSpecialeCategoriaSpecified {
                get {
                    return this.regimeSpecialeCategoriaFieldSpecified;
                }
                set {
                    this.regimeSpecialeCategoriaFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public decimal RegimeSpecialeForfait {
                get {
                    return this.regimeSpecialeForfaitField;
                }
                set {
                    this.regimeSpecialeForfaitField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool RegimeSpecialeForfaitSpecified {
                get {
                    return this.regimeSpecialeForfaitFieldSpecified;
                }
                set {
                    this.regimeSpecialeForfaitFieldSpecified = value;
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

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public double ImpostaUDC {
                get {
                    return this.impostaUDCField;
                }
                set {
                    this.impostaUDCField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool ImpostaUDCSpecified {
                get {
                    return this.impostaUDCFieldSpecified;
                }
                set {
                    this.impostaUDCFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public double ImponibileValuta {
                get {
                    return this.imponibileValutaField;
                }
                set {
                    this.imponibileValutaField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool ImponibileValutaSpecified {
                get {
                    return this.imponibileValutaFieldSpecified;
                }
                set {
                    this.imponibileValutaFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public double ImpostaValuta {
                get {
                    return this.impostaValutaField;
                }
                set {
                    this.impostaValutaField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool ImpostaValutaSpecified {
                get {
                    return this.impostaValutaFieldSpecified;
                }
                set {
                    this.impostaValutaFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoSegnoContabile SegnoContabile {
                get {
                    return this.segnoContabileField;
                }
                set {
                    this.segnoContabileField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string CausaleContabile {
                get {
                    return this.causaleContabileField;
                }
                set {
                    this.causaleContabileField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public double ImportoUDC {
                get {
                    return this.importoUDCField;
                }
                set {
                    this.importoUDCField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public double ImportoValuta {
                get {
                    return this.importoValutaField;
                }
                set {
                    this.importoValutaField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool ImportoValutaSpecified {
                get {
                    return this.importoValutaFieldSpecified;
                }
                set {
                    this.importoValutaFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoTipoRiga TipoRiga {
                get {
                    return this.tipoRigaField;
                }
                set {
                    this.tipoRigaField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoTipoRigaBL TipoRigaBL {
                get {
                    return this.tipoRigaBLField;
                }
                set {
                    this.tipoRigaBLField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool TipoRigaBLSpecified {
                get {
                    return this.tipoRigaBLFieldSpecified;
                }
                set {
                    this.tipoRigaBLFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
            public string CImputazione {
                get {
                    return this.cImputazioneField;
                }
                set {
                    this.cImputazioneField = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoRilRitenute RilRitenute {
                get {
                    return this.rilRitenuteField;
                }
                set {
                    this.rilRitenuteField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool RilRitenuteSpecified {
                get {
                    return this.rilRitenuteFieldSpecified;
                }
                set {
                    this.rilRitenuteFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoRigaRilOpe3000 RigaRilOpe3000 {
                get {
                    return this.rigaRilOpe3000Field;
                }
                set {
                    this.rigaRilOpe3000Field = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool RigaRilOpe3000Specified {
                get {
                    return this.rigaRilOpe3000FieldSpecified;
                }
                set {
                    this.rigaRilOpe3000FieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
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
            public ImportGescom3MovimentiContabiliIVARigheCorpoOpeDaNonComunicare OpeDaNonComunicare {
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
            public ImportGescom3MovimentiContabiliIVARigheCorpoModalitaPagamento ModalitaPagamento {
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
            public ImportGescom3MovimentiContabiliIVARigheCorpoTipoRigaBL3000 TipoRigaBL3000 {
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

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoOpFUEContanti OpFUEContanti {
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
            public ImportGescom3MovimentiContabiliIVARigheCorpoIVANoFattura IVANoFattura {
                get {
                    return this.iVANoFatturaField;
                }
                set {
                    this.iVANoFatturaField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool IVANoFatturaSpecified {
                get {
                    return this.iVANoFatturaFieldSpecified;
                }
                set {
                    this.iVANoFatturaFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoAutoFtFE AutoFtFE {
                get {
                    return this.autoFtFEField;
                }
                set {
                    this.autoFtFEField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool AutoFtFESpecified {
                get {
                    return this.autoFtFEFieldSpecified;
                }
                set {
                    this.autoFtFEFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoAutoFtFR AutoFtFR {
                get {
                    return this.autoFtFRField;
                }
                set {
                    this.autoFtFRField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool AutoFtFRSpecified {
                get {
                    return this.autoFtFRFieldSpecified;
                }
                set {
                    this.autoFtFRFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoReverseCharge ReverseCharge {
                get {
                    return this.reverseChargeField;
                }
                set {
                    this.reverseChargeField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool ReverseChargeSpecified {
                get {
                    return this.reverseChargeFieldSpecified;
                }
                set {
                    this.reverseChargeFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoDocRiepilogo DocRiepilogo {
                get {
                    return this.docRiepilogoField;
                }
                set {
                    this.docRiepilogoField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool DocRiepilogoSpecified {
                get {
                    return this.docRiepilogoFieldSpecified;
                }
                set {
                    this.docRiepilogoFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute()]
            public ImportGescom3MovimentiContabiliIVARigheCorpoNoleggioLeasing NoleggioLeasing {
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
            public ImportGescom3MovimentiContabiliIVARigheCorpoFtNegativa FtNegativa {
                get {
                    return this.ftNegativaField;
                }
                set {
                    this.ftNegativaField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool FtNegativaSpecified {
                get {
                    return this.ftNegativaFieldSpecified;
                }
                set {
                    this.ftNegativaFieldSpecified = value;
                }
            }

            [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
            public string NumProgRigaOrig {
                get {
                    return this.numProgRigaOrigField;
                }
                set {
                    this.numProgRigaOrigField = value;
                }
            }
    }
}
