namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class CalculationProtocol {
        
        private fieldDecimal allinDeductionFromTotalInPercentField;
        
        private fieldInteger calculationStatusField;
        
        private fieldDate printDateField;
        
        private fieldDecimal indicatorAniaCalculationField;
        
        private fieldDecimal indicatorDoubleRequestField;
        
        private fieldDecimal indicatorLacquerWaterbasedField;
        
        private fieldInteger lastCalcUserIdField;
        
        private fieldDateTime lastCalculationDateField;
        
        private fieldString lastCalculationUserField;
        
        private fieldInteger statusRepairCostsTakeoverField;
        
        private fieldDecimal transmissionStateField;
        
        private fieldString protocolDataField;
        
        public fieldDecimal AllinDeductionFromTotalInPercent {
            get {
                return this.allinDeductionFromTotalInPercentField;
            }
            set {
                this.allinDeductionFromTotalInPercentField = value;
            }
        }
        
        public fieldInteger CalculationStatus {
            get {
                return this.calculationStatusField;
            }
            set {
                this.calculationStatusField = value;
            }
        }
        
        public fieldDate PrintDate {
            get {
                return this.printDateField;
            }
            set {
                this.printDateField = value;
            }
        }

        public fieldDecimal IndicatorAniaCalculation {
            get {
                return this.indicatorAniaCalculationField;
            }
            set {
                this.indicatorAniaCalculationField = value;
            }
        }

        public fieldDecimal IndicatorDoubleRequest {
            get {
                return this.indicatorDoubleRequestField;
            }
            set {
                this.indicatorDoubleRequestField = value;
            }
        }
        
        public fieldDecimal IndicatorLacquerWaterbased {
            get {
                return this.indicatorLacquerWaterbasedField;
            }
            set {
                this.indicatorLacquerWaterbasedField = value;
            }
        }
        
        public fieldInteger LastCalcUserId {
            get {
                return this.lastCalcUserIdField;
            }
            set {
                this.lastCalcUserIdField = value;
            }
        }
        
        public fieldDateTime LastCalculationDate {
            get {
                return this.lastCalculationDateField;
            }
            set {
                this.lastCalculationDateField = value;
            }
        }
        
        public fieldString LastCalculationUser {
            get {
                return this.lastCalculationUserField;
            }
            set {
                this.lastCalculationUserField = value;
            }
        }
        
        public fieldInteger StatusRepairCostsTakeover {
            get {
                return this.statusRepairCostsTakeoverField;
            }
            set {
                this.statusRepairCostsTakeoverField = value;
            }
        }
        
        public fieldDecimal TransmissionState {
            get {
                return this.transmissionStateField;
            }
            set {
                this.transmissionStateField = value;
            }
        }
        
        public fieldString ProtocolData {
            get {
                return this.protocolDataField;
            }
            set {
                this.protocolDataField = value;
            }
        }
    }
}
