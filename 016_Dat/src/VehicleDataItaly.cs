namespace Dat {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class VehicleDataItaly {
        private fieldString vehicleTypeItalyField;
        
        private fieldString manufacturerItalyField;
        
        private fieldString baseModelItalyField;
        
        private fieldString subModelItalyField;
        
        private fieldString vehicleTypeNameItalyField;
        
        private fieldString manufacturerNameItalyField;
        
        private fieldString baseModelNameItalyField;
        
        private fieldString subModelNameItalyField;

        public fieldString VehicleTypeItaly {
            get {
                return this.vehicleTypeItalyField;
            }
            set {
                this.vehicleTypeItalyField = value;
            }
        }
        
        public fieldString ManufacturerItaly {
            get {
                return this.manufacturerItalyField;
            }
            set {
                this.manufacturerItalyField = value;
            }
        }
        
        public fieldString BaseModelItaly {
            get {
                return this.baseModelItalyField;
            }
            set {
                this.baseModelItalyField = value;
            }
        }
        
        public fieldString SubModelItaly {
            get {
                return this.subModelItalyField;
            }
            set {
                this.subModelItalyField = value;
            }
        }
        
        public fieldString VehicleTypeNameItaly {
            get {
                return this.vehicleTypeNameItalyField;
            }
            set {
                this.vehicleTypeNameItalyField = value;
            }
        }
        
        public fieldString ManufacturerNameItaly {
            get {
                return this.manufacturerNameItalyField;
            }
            set {
                this.manufacturerNameItalyField = value;
            }
        }
        
        public fieldString BaseModelNameItaly {
            get {
                return this.baseModelNameItalyField;
            }
            set {
                this.baseModelNameItalyField = value;
            }
        }
        
        public fieldString SubModelNameItaly {
            get {
                return this.subModelNameItalyField;
            }
            set {
                this.subModelNameItalyField = value;
            }
        }
    }
}
