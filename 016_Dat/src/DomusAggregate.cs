namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class DomusAggregate {
        
        private fieldString domusProcessIdField;
        
        private fieldString descriptionField;
        
        private fieldString locationField;
        
        private fieldDecimal workTimeReplaceField;
        
        private fieldDecimal workTimeOverhaulField;
        
        private fieldDecimal workTimeLacquerField;
        
        private fieldDecimal workAmountReplaceField;
        
        private fieldDecimal workAmountOverhaulField;
        
        private fieldDecimal workAmountLacquerField;
        
        private fieldDecimal valueTotalField;
        
        private DomusAggregateComponent[] domusAggregateComponentsField;
        
        public fieldString DomusProcessId {
            get {
                return this.domusProcessIdField;
            }
            set {
                this.domusProcessIdField = value;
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
        
        public fieldString Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public fieldDecimal WorkTimeReplace {
            get {
                return this.workTimeReplaceField;
            }
            set {
                this.workTimeReplaceField = value;
            }
        }
        
        public fieldDecimal WorkTimeOverhaul {
            get {
                return this.workTimeOverhaulField;
            }
            set {
                this.workTimeOverhaulField = value;
            }
        }
        
        public fieldDecimal WorkTimeLacquer {
            get {
                return this.workTimeLacquerField;
            }
            set {
                this.workTimeLacquerField = value;
            }
        }
        
        public fieldDecimal WorkAmountReplace {
            get {
                return this.workAmountReplaceField;
            }
            set {
                this.workAmountReplaceField = value;
            }
        }
        
        public fieldDecimal WorkAmountOverhaul {
            get {
                return this.workAmountOverhaulField;
            }
            set {
                this.workAmountOverhaulField = value;
            }
        }
        
        public fieldDecimal WorkAmountLacquer {
            get {
                return this.workAmountLacquerField;
            }
            set {
                this.workAmountLacquerField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DomusAggregateComponent", IsNullable=false)]
        public DomusAggregateComponent[] DomusAggregateComponents {
            get {
                return this.domusAggregateComponentsField;
            }
            set {
                this.domusAggregateComponentsField = value;
            }
        }
    }
}
