using System.Xml.Serialization;

namespace Dat {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class ForecastItem {
        
        private fieldInteger rowField;

        private fieldInteger monthsField;

        private fieldInteger mileagePerYearField;

        private fieldInteger mileageTotalField;
        
        private fieldDecimal valueField;

        private fieldDecimal valueGrossField;

        private fieldDecimal percentageField;

        private fieldDecimal percentageNetField;

        private fieldDecimal percentageGrossField;

        private fieldString errorField;

        public fieldInteger Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        public fieldInteger Months {
            get {
                return this.monthsField;
            }
            set {
                this.monthsField = value;
            }
        }
        
        public fieldInteger MileagePerYear {
            get {
                return this.mileagePerYearField;
            }
            set {
                this.mileagePerYearField = value;
            }
        }
        
        public fieldInteger MileageTotal {
            get {
                return this.mileageTotalField;
            }
            set {
                this.mileageTotalField = value;
            }
        }
        
        public fieldDecimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public fieldDecimal ValueGross {
            get {
                return this.valueGrossField;
            }
            set {
                this.valueGrossField = value;
            }
        }
        
        public fieldDecimal Percentage {
            get {
                return this.percentageField;
            }
            set {
                this.percentageField = value;
            }
        }
        
        public fieldDecimal PercentageNet {
            get {
                return this.percentageNetField;
            }
            set {
                this.percentageNetField = value;
            }
        }
        
        public fieldDecimal PercentageGross {
            get {
                return this.percentageGrossField;
            }
            set {
                this.percentageGrossField = value;
            }
        }
        
        public fieldString Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
}
