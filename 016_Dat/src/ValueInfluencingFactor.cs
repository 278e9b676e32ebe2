using System.Xml.Serialization;

namespace Dat {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class ValueInfluencingFactor {
        
        private fieldString groupKeyField;
        
        private fieldString typeField;

        private fieldString calculationTypeField;

        private fieldBoolean fixedField;

        private fieldString costCalculationTypeField;

        private fieldInteger intervalInMonthsField;

        private fieldString nameField;

        private fieldDecimal amountFixedField;

        private fieldDecimal amountPercField;

        private fieldDecimal amountPercMinValueField;

        private fieldDecimal amountPercMaxValueField;

        private fieldString modificationTypeField;

        public fieldString GroupKey {
            get {
                return this.groupKeyField;
            }
            set {
                this.groupKeyField = value;
            }
        }
        
        public fieldString Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public fieldString CalculationType {
            get {
                return this.calculationTypeField;
            }
            set {
                this.calculationTypeField = value;
            }
        }
        
        public fieldBoolean Fixed {
            get {
                return this.fixedField;
            }
            set {
                this.fixedField = value;
            }
        }
        
        public fieldString CostCalculationType {
            get {
                return this.costCalculationTypeField;
            }
            set {
                this.costCalculationTypeField = value;
            }
        }
        
        public fieldInteger IntervalInMonths {
            get {
                return this.intervalInMonthsField;
            }
            set {
                this.intervalInMonthsField = value;
            }
        }
        
        public fieldString Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public fieldDecimal AmountFixed {
            get {
                return this.amountFixedField;
            }
            set {
                this.amountFixedField = value;
            }
        }
        
        public fieldDecimal AmountPerc {
            get {
                return this.amountPercField;
            }
            set {
                this.amountPercField = value;
            }
        }
        
        public fieldDecimal AmountPercMinValue {
            get {
                return this.amountPercMinValueField;
            }
            set {
                this.amountPercMinValueField = value;
            }
        }
        
        public fieldDecimal AmountPercMaxValue {
            get {
                return this.amountPercMaxValueField;
            }
            set {
                this.amountPercMaxValueField = value;
            }
        }
        
        public fieldString ModificationType {
            get {
                return this.modificationTypeField;
            }
            set {
                this.modificationTypeField = value;
            }
        }
    }
}
