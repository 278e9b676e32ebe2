namespace Dat {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Condition {
        
        private fieldDecimal ownerCorrectionPercField;
        
        private fieldDecimal datOwnerCorrectionPercField;
        
        private fieldDecimal ownerCorrectionAmountField;
        
        private fieldDecimal ownerCorrectionAmountGrossField;
        
        private fieldDecimal conditionCorrectionFactorPercField;
        
        private fieldDecimal datConditionCorrectionFactorPercField;
        
        private fieldDecimal conditionCorrectionAmountField;
        
        private fieldDecimal conditionCorrectionAmountGrossField;
        
        private fieldInteger numberOfOwnersField;
        
        private fieldString numberOfOwnersNField;
        
        private fieldString accidentDamageField;
        
        private fieldDecimal increaseInValueField;
        
        private fieldDecimal datIncreaseInValueField;
        
        private fieldDecimal increaseInValueGrossField;
        
        private fieldDecimal datIncreaseInValueGrossField;
        
        private fieldDecimal decreaseInValueField;
        
        private fieldDecimal datDecreaseInValueField;
        
        private fieldDecimal decreaseInValueGrossField;
        
        private fieldDecimal datDecreaseInValueGrossField;
        
        private fieldDecimal tiresMountedValueField;
        
        private fieldDecimal datTiresMountedValueField;
        
        private fieldDecimal tiresMountedValueGrossField;
        
        private fieldDecimal datTiresMountedValueGrossField;
        
        private fieldDecimal tiresUnmountedValueField;
        
        private fieldDecimal datTiresUnmountedValueField;
        
        private fieldDecimal tiresUnmountedValueGrossField;
        
        private fieldDecimal datTiresUnmountedValueGrossField;
        
        private fieldDecimal repairCostsField;
        
        private fieldDecimal datRepairCostsField;
        
        private fieldDecimal repairCostsGrossField;
        
        private fieldDecimal datRepairCostsGrossField;
        
        private fieldDecimal conditionSubTotal1Field;
        
        private fieldDecimal conditionSubTotal1GrossField;
        
        private fieldDecimal conditionSubTotal2Field;
        
        private fieldDecimal conditionSubTotal2GrossField;
        
        private fieldBoolean conditionDataAvailableField;
        
        private fieldDate nextGeneralInspectionField;
        
        private fieldDate nextExhaustInspectionField;
        
        private fieldDate nextServiceDateField;
        
        private fieldDate lastServiceDateField;
        
        private fieldInteger nextServiceMileageField;
        
        private fieldInteger lastServiceMileageField;
        
        private fieldBoolean repairCostsInTradeMarginField;
        
        private fieldString conditionCommentField;
        
        private fieldDecimal damageAmountField;
        
        private fieldDate conditionRegistrationDateField;
        
        private fieldDate conditionDeregistrationDateField;
        
        public fieldDecimal OwnerCorrectionPerc {
            get {
                return this.ownerCorrectionPercField;
            }
            set {
                this.ownerCorrectionPercField = value;
            }
        }
        
        public fieldDecimal DatOwnerCorrectionPerc {
            get {
                return this.datOwnerCorrectionPercField;
            }
            set {
                this.datOwnerCorrectionPercField = value;
            }
        }
        
        public fieldDecimal OwnerCorrectionAmount {
            get {
                return this.ownerCorrectionAmountField;
            }
            set {
                this.ownerCorrectionAmountField = value;
            }
        }
        
        public fieldDecimal OwnerCorrectionAmountGross {
            get {
                return this.ownerCorrectionAmountGrossField;
            }
            set {
                this.ownerCorrectionAmountGrossField = value;
            }
        }
        
        public fieldDecimal ConditionCorrectionFactorPerc {
            get {
                return this.conditionCorrectionFactorPercField;
            }
            set {
                this.conditionCorrectionFactorPercField = value;
            }
        }
        
        public fieldDecimal DatConditionCorrectionFactorPerc {
            get {
                return this.datConditionCorrectionFactorPercField;
            }
            set {
                this.datConditionCorrectionFactorPercField = value;
            }
        }
        
        public fieldDecimal ConditionCorrectionAmount {
            get {
                return this.conditionCorrectionAmountField;
            }
            set {
                this.conditionCorrectionAmountField = value;
            }
        }
        
        public fieldDecimal ConditionCorrectionAmountGross {
            get {
                return this.conditionCorrectionAmountGrossField;
            }
            set {
                this.conditionCorrectionAmountGrossField = value;
            }
        }
        
        public fieldInteger NumberOfOwners {
            get {
                return this.numberOfOwnersField;
            }
            set {
                this.numberOfOwnersField = value;
            }
        }
        
        public fieldString NumberOfOwnersN {
            get {
                return this.numberOfOwnersNField;
            }
            set {
                this.numberOfOwnersNField = value;
            }
        }
        
        public fieldString AccidentDamage {
            get {
                return this.accidentDamageField;
            }
            set {
                this.accidentDamageField = value;
            }
        }
        
        public fieldDecimal IncreaseInValue {
            get {
                return this.increaseInValueField;
            }
            set {
                this.increaseInValueField = value;
            }
        }
        
        public fieldDecimal DatIncreaseInValue {
            get {
                return this.datIncreaseInValueField;
            }
            set {
                this.datIncreaseInValueField = value;
            }
        }
        
        public fieldDecimal IncreaseInValueGross {
            get {
                return this.increaseInValueGrossField;
            }
            set {
                this.increaseInValueGrossField = value;
            }
        }
        
        public fieldDecimal DatIncreaseInValueGross {
            get {
                return this.datIncreaseInValueGrossField;
            }
            set {
                this.datIncreaseInValueGrossField = value;
            }
        }
        
        public fieldDecimal DecreaseInValue {
            get {
                return this.decreaseInValueField;
            }
            set {
                this.decreaseInValueField = value;
            }
        }
        
        public fieldDecimal DatDecreaseInValue {
            get {
                return this.datDecreaseInValueField;
            }
            set {
                this.datDecreaseInValueField = value;
            }
        }
        
        public fieldDecimal DecreaseInValueGross {
            get {
                return this.decreaseInValueGrossField;
            }
            set {
                this.decreaseInValueGrossField = value;
            }
        }
        
        public fieldDecimal DatDecreaseInValueGross {
            get {
                return this.datDecreaseInValueGrossField;
            }
            set {
                this.datDecreaseInValueGrossField = value;
            }
        }
        
        public fieldDecimal TiresMountedValue {
            get {
                return this.tiresMountedValueField;
            }
            set {
                this.tiresMountedValueField = value;
            }
        }
        
        public fieldDecimal DatTiresMountedValue {
            get {
                return this.datTiresMountedValueField;
            }
            set {
                this.datTiresMountedValueField = value;
            }
        }
        
        public fieldDecimal TiresMountedValueGross {
            get {
                return this.tiresMountedValueGrossField;
            }
            set {
                this.tiresMountedValueGrossField = value;
            }
        }
        
        public fieldDecimal DatTiresMountedValueGross {
            get {
                return this.datTiresMountedValueGrossField;
            }
            set {
                this.datTiresMountedValueGrossField = value;
            }
        }
        
        public fieldDecimal TiresUnmountedValue {
            get {
                return this.tiresUnmountedValueField;
            }
            set {
                this.tiresUnmountedValueField = value;
            }
        }
        
        public fieldDecimal DatTiresUnmountedValue {
            get {
                return this.datTiresUnmountedValueField;
            }
            set {
                this.datTiresUnmountedValueField = value;
            }
        }
        
        public fieldDecimal TiresUnmountedValueGross {
            get {
                return this.tiresUnmountedValueGrossField;
            }
            set {
                this.tiresUnmountedValueGrossField = value;
            }
        }
        
        public fieldDecimal DatTiresUnmountedValueGross {
            get {
                return this.datTiresUnmountedValueGrossField;
            }
            set {
                this.datTiresUnmountedValueGrossField = value;
            }
        }
        
        public fieldDecimal RepairCosts {
            get {
                return this.repairCostsField;
            }
            set {
                this.repairCostsField = value;
            }
        }
        
        public fieldDecimal DatRepairCosts {
            get {
                return this.datRepairCostsField;
            }
            set {
                this.datRepairCostsField = value;
            }
        }
        
        public fieldDecimal RepairCostsGross {
            get {
                return this.repairCostsGrossField;
            }
            set {
                this.repairCostsGrossField = value;
            }
        }
        
        public fieldDecimal DatRepairCostsGross {
            get {
                return this.datRepairCostsGrossField;
            }
            set {
                this.datRepairCostsGrossField = value;
            }
        }
        
        public fieldDecimal ConditionSubTotal1 {
            get {
                return this.conditionSubTotal1Field;
            }
            set {
                this.conditionSubTotal1Field = value;
            }
        }
        
        public fieldDecimal ConditionSubTotal1Gross {
            get {
                return this.conditionSubTotal1GrossField;
            }
            set {
                this.conditionSubTotal1GrossField = value;
            }
        }
        
        public fieldDecimal ConditionSubTotal2 {
            get {
                return this.conditionSubTotal2Field;
            }
            set {
                this.conditionSubTotal2Field = value;
            }
        }
        
        public fieldDecimal ConditionSubTotal2Gross {
            get {
                return this.conditionSubTotal2GrossField;
            }
            set {
                this.conditionSubTotal2GrossField = value;
            }
        }
        
        public fieldBoolean ConditionDataAvailable {
            get {
                return this.conditionDataAvailableField;
            }
            set {
                this.conditionDataAvailableField = value;
            }
        }
        
        public fieldDate NextGeneralInspection {
            get {
                return this.nextGeneralInspectionField;
            }
            set {
                this.nextGeneralInspectionField = value;
            }
        }
        
        public fieldDate NextExhaustInspection {
            get {
                return this.nextExhaustInspectionField;
            }
            set {
                this.nextExhaustInspectionField = value;
            }
        }
        
        public fieldDate NextServiceDate {
            get {
                return this.nextServiceDateField;
            }
            set {
                this.nextServiceDateField = value;
            }
        }
        
        public fieldDate LastServiceDate {
            get {
                return this.lastServiceDateField;
            }
            set {
                this.lastServiceDateField = value;
            }
        }
        
        public fieldInteger NextServiceMileage {
            get {
                return this.nextServiceMileageField;
            }
            set {
                this.nextServiceMileageField = value;
            }
        }
        
        public fieldInteger LastServiceMileage {
            get {
                return this.lastServiceMileageField;
            }
            set {
                this.lastServiceMileageField = value;
            }
        }
        
        public fieldBoolean RepairCostsInTradeMargin {
            get {
                return this.repairCostsInTradeMarginField;
            }
            set {
                this.repairCostsInTradeMarginField = value;
            }
        }
        
        public fieldString ConditionComment {
            get {
                return this.conditionCommentField;
            }
            set {
                this.conditionCommentField = value;
            }
        }
        
        public fieldDecimal DamageAmount {
            get {
                return this.damageAmountField;
            }
            set {
                this.damageAmountField = value;
            }
        }
        
        public fieldDate ConditionRegistrationDate {
            get {
                return this.conditionRegistrationDateField;
            }
            set {
                this.conditionRegistrationDateField = value;
            }
        }
        
        public fieldDate ConditionDeregistrationDate {
            get {
                return this.conditionDeregistrationDateField;
            }
            set {
                this.conditionDeregistrationDateField = value;
            }
        }
    }
}
