namespace Dat {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class FollowUpBusiness {
        
        private fieldString followUpBusinessTypeField;
        
        private fieldString businessTypeField;
        
        private fieldString vehicleNoField;
        
        private fieldString vehicleIdentNoField;
        
        private fieldString kbaKeyField;
        
        private fieldString detailsField;
        
        public fieldString FollowUpBusinessType {
            get {
                return this.followUpBusinessTypeField;
            }
            set {
                this.followUpBusinessTypeField = value;
            }
        }
        
        public fieldString BusinessType {
            get {
                return this.businessTypeField;
            }
            set {
                this.businessTypeField = value;
            }
        }
        
        public fieldString VehicleNo {
            get {
                return this.vehicleNoField;
            }
            set {
                this.vehicleNoField = value;
            }
        }
        
        public fieldString VehicleIdentNo {
            get {
                return this.vehicleIdentNoField;
            }
            set {
                this.vehicleIdentNoField = value;
            }
        }
        
        public fieldString KbaKey {
            get {
                return this.kbaKeyField;
            }
            set {
                this.kbaKeyField = value;
            }
        }
        
        public fieldString Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }
}
