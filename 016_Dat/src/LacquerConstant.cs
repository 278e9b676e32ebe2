namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class LacquerConstant {
        
        private fieldString idField;
        
        private fieldString descriptionField;
        
        private fieldDecimal priceField;
        
        private fieldString parameterField;
        
        private fieldString unitField;
        
        private fieldInteger constantTypeField;
        
        public fieldString Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public fieldDecimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public fieldString Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
        
        public fieldString Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        public fieldInteger ConstantType {
            get {
                return this.constantTypeField;
            }
            set {
                this.constantTypeField = value;
            }
        }
    }
}
