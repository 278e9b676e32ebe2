namespace Dat {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class SurchargeDiscountPosition {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString repairTypeField;
        
        private fieldString descriptionField;
        
        private fieldDecimal valueField;
        
        private fieldBoolean appliedField;
        
        /// <remarks/>
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
            }
        }
        
        /// <remarks/>
        public fieldString RepairType {
            get {
                return this.repairTypeField;
            }
            set {
                this.repairTypeField = value;
            }
        }
        
        /// <remarks/>
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public fieldBoolean Applied {
            get {
                return this.appliedField;
            }
            set {
                this.appliedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class DiscountPosition {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString repairTypeField;
        
        private fieldString descriptionField;
        
        private fieldDecimal baseValueField;
        
        private fieldDecimal correctionPercentageField;
        
        private fieldDecimal correctionValueField;
        
        private fieldString discountKindField;
        
        private fieldString noteField;
        
        /// <remarks/>
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
            }
        }
        
        /// <remarks/>
        public fieldString RepairType {
            get {
                return this.repairTypeField;
            }
            set {
                this.repairTypeField = value;
            }
        }
        
        /// <remarks/>
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal BaseValue {
            get {
                return this.baseValueField;
            }
            set {
                this.baseValueField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal CorrectionPercentage {
            get {
                return this.correctionPercentageField;
            }
            set {
                this.correctionPercentageField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal CorrectionValue {
            get {
                return this.correctionValueField;
            }
            set {
                this.correctionValueField = value;
            }
        }
        
        /// <remarks/>
        public fieldString DiscountKind {
            get {
                return this.discountKindField;
            }
            set {
                this.discountKindField = value;
            }
        }
        
        /// <remarks/>
        public fieldString Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class DeductiblePartsPosition {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString partNumberField;
        
        private fieldString repairTypeField;
        
        private fieldString descriptionField;
        
        private fieldString deductionTypeField;
        
        private fieldDecimal valueTotalField;
        
        private fieldDecimal corrPercField;
        
        private fieldDecimal valueTotalCorrectedField;
        
        /// <remarks/>
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
            }
        }
        
        /// <remarks/>
        public fieldString PartNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
            }
        }
        
        /// <remarks/>
        public fieldString RepairType {
            get {
                return this.repairTypeField;
            }
            set {
                this.repairTypeField = value;
            }
        }
        
        /// <remarks/>
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public fieldString DeductionType {
            get {
                return this.deductionTypeField;
            }
            set {
                this.deductionTypeField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueTotal {
            get {
                return this.valueTotalField;
            }
            set {
                this.valueTotalField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal CorrPerc {
            get {
                return this.corrPercField;
            }
            set {
                this.corrPercField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueTotalCorrected {
            get {
                return this.valueTotalCorrectedField;
            }
            set {
                this.valueTotalCorrectedField = value;
            }
        }
    }
}
