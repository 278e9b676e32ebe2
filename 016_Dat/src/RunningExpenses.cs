namespace Dat
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class RunningExpenses
    {
        
        private fieldString2 liabilityInsuranceTypeClassField;
        
        private fieldString2 datLiabilityInsuranceTypeClassField;
        
        private fieldString2 partialCascoTypeClassField;
        
        private fieldString2 datPartialCascoTypeClassField;
        
        private fieldString2 comprCascoTypeClassField;
        
        private fieldString2 datComprCascoTypeClassField;
        
        private fieldString taxationDescriptionField;
        
        private fieldDecimal taxPerYearField;
        
        private fieldDecimal datTaxPerYearField;
        
        private fieldDecimal taxPer100ccmField;
        
        private fieldDecimal datTaxPer100ccmField;
        
        public fieldString2 LiabilityInsuranceTypeClass {
            get {
                return this.liabilityInsuranceTypeClassField;
            }
            set {
                this.liabilityInsuranceTypeClassField = value;
            }
        }
        
        public fieldString2 DatLiabilityInsuranceTypeClass {
            get {
                return this.datLiabilityInsuranceTypeClassField;
            }
            set {
                this.datLiabilityInsuranceTypeClassField = value;
            }
        }
        
        public fieldString2 PartialCascoTypeClass {
            get {
                return this.partialCascoTypeClassField;
            }
            set {
                this.partialCascoTypeClassField = value;
            }
        }
        
        public fieldString2 DatPartialCascoTypeClass {
            get {
                return this.datPartialCascoTypeClassField;
            }
            set {
                this.datPartialCascoTypeClassField = value;
            }
        }
        
        public fieldString2 ComprCascoTypeClass {
            get {
                return this.comprCascoTypeClassField;
            }
            set {
                this.comprCascoTypeClassField = value;
            }
        }
        
        public fieldString2 DatComprCascoTypeClass {
            get {
                return this.datComprCascoTypeClassField;
            }
            set {
                this.datComprCascoTypeClassField = value;
            }
        }
        
        public fieldString TaxationDescription {
            get {
                return this.taxationDescriptionField;
            }
            set {
                this.taxationDescriptionField = value;
            }
        }
        
        public fieldDecimal TaxPerYear {
            get {
                return this.taxPerYearField;
            }
            set {
                this.taxPerYearField = value;
            }
        }
        
        public fieldDecimal DatTaxPerYear {
            get {
                return this.datTaxPerYearField;
            }
            set {
                this.datTaxPerYearField = value;
            }
        }
        
        public fieldDecimal TaxPer100ccm {
            get {
                return this.taxPer100ccmField;
            }
            set {
                this.taxPer100ccmField = value;
            }
        }
        
        public fieldDecimal DatTaxPer100ccm {
            get {
                return this.datTaxPer100ccmField;
            }
            set {
                this.datTaxPer100ccmField = value;
            }
        }
    }
}
