namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class DomusAggregateComponent {
        
        private fieldInteger dATProcessIdField;
        
        private fieldDecimal amountField;
        
        private fieldString domusProcessIdField;
        
        private fieldString locationField;
        
        private fieldString descriptionField;
        
        private fieldDecimal partPriceField;
        
        private fieldDecimal valueTotalField;
        
        private fieldString rcField;
        
        private fieldString partNoField;
        
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
            }
        }
        
        public fieldDecimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public fieldString DomusProcessId {
            get {
                return this.domusProcessIdField;
            }
            set {
                this.domusProcessIdField = value;
            }
        }
        
        public fieldString Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public fieldDecimal PartPrice {
            get {
                return this.partPriceField;
            }
            set {
                this.partPriceField = value;
            }
        }
        
        public fieldDecimal ValueTotal {
            get {
                return this.valueTotalField;
            }
            set {
                this.valueTotalField = value;
            }
        }
        
        public fieldString Rc {
            get {
                return this.rcField;
            }
            set {
                this.rcField = value;
            }
        }
        
        public fieldString PartNo {
            get {
                return this.partNoField;
            }
            set {
                this.partNoField = value;
            }
        }
    }
}
