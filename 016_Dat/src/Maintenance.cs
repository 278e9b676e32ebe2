namespace Dat
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Maintenance
    {
        
        private fieldInteger lastServiceKilometerField;
        
        private fieldDate lastServiceDateField;
        
        private fieldInteger nextServiceKilometerField;
        
        private fieldDate nextServiceDateField;
        
        private fieldDate nextEmissionCheckField;
        
        private fieldDate nextVehicleInspectionField;
        
        private fieldDate nextSecurityCheckField;
        
        public fieldInteger LastServiceKilometer {
            get {
                return this.lastServiceKilometerField;
            }
            set {
                this.lastServiceKilometerField = value;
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
        
        public fieldInteger NextServiceKilometer {
            get {
                return this.nextServiceKilometerField;
            }
            set {
                this.nextServiceKilometerField = value;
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
        
        public fieldDate NextEmissionCheck {
            get {
                return this.nextEmissionCheckField;
            }
            set {
                this.nextEmissionCheckField = value;
            }
        }
        
        public fieldDate NextVehicleInspection {
            get {
                return this.nextVehicleInspectionField;
            }
            set {
                this.nextVehicleInspectionField = value;
            }
        }
        
        public fieldDate NextSecurityCheck {
            get {
                return this.nextSecurityCheckField;
            }
            set {
                this.nextSecurityCheckField = value;
            }
        }
    }
}
