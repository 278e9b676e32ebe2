namespace Dat {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class DomusVehicleData {
        private fieldString domusVehicleTypeField;
        
        private fieldString domusManufacturerField;
        
        private fieldString domusBaseModelField;
        
        private fieldString domusSubModelField;
        
        private fieldString domusVehicleTypeNameField;
        
        private fieldString domusManufacturerNameField;
        
        private fieldString domusBaseModelNameField;
        
        private fieldString domusSubModelNameField;

        public fieldString DomusVehicleType {
            get {
                return this.domusVehicleTypeField;
            }
            set {
                this.domusVehicleTypeField = value;
            }
        }
        
        public fieldString DomusManufacturer {
            get {
                return this.domusManufacturerField;
            }
            set {
                this.domusManufacturerField = value;
            }
        }
        
        public fieldString DomusBaseModel {
            get {
                return this.domusBaseModelField;
            }
            set {
                this.domusBaseModelField = value;
            }
        }
        
        public fieldString DomusSubModel {
            get {
                return this.domusSubModelField;
            }
            set {
                this.domusSubModelField = value;
            }
        }
        
        public fieldString DomusVehicleTypeName {
            get {
                return this.domusVehicleTypeNameField;
            }
            set {
                this.domusVehicleTypeNameField = value;
            }
        }
        
        public fieldString DomusManufacturerName {
            get {
                return this.domusManufacturerNameField;
            }
            set {
                this.domusManufacturerNameField = value;
            }
        }
        
        public fieldString DomusBaseModelName {
            get {
                return this.domusBaseModelNameField;
            }
            set {
                this.domusBaseModelNameField = value;
            }
        }
        
        public fieldString DomusSubModelName {
            get {
                return this.domusSubModelNameField;
            }
            set {
                this.domusSubModelNameField = value;
            }
        }
    }
}
