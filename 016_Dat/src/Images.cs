namespace Dat {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Images {
        
        private fieldString descriptionField;
        
        private fieldBoolean defaultImageField;
        
        private fieldBinary imageField;
        
        private fieldBoolean forValuationField;
        
        private fieldBoolean forRepairCalculationField;
        
        private fieldBoolean forMarketplaceField;
        
        private fieldString listLabelVariableField;
        
        private fieldString imageTypeField;
        
        private fieldString originField;
        
        private fieldDateTime lastModificationField;
        
        private fieldString4 assignedApplicationField;
        
        private fieldString8 bitIndicatorImageAlterationField;
        
        private fieldInteger imageNumberField;

        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public fieldBoolean DefaultImage {
            get {
                return this.defaultImageField;
            }
            set {
                this.defaultImageField = value;
            }
        }
        
        public fieldBinary Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        public fieldBoolean ForValuation {
            get {
                return this.forValuationField;
            }
            set {
                this.forValuationField = value;
            }
        }
        
        public fieldBoolean ForRepairCalculation {
            get {
                return this.forRepairCalculationField;
            }
            set {
                this.forRepairCalculationField = value;
            }
        }
        
        public fieldBoolean ForMarketplace {
            get {
                return this.forMarketplaceField;
            }
            set {
                this.forMarketplaceField = value;
            }
        }
        
        public fieldString ListLabelVariable {
            get {
                return this.listLabelVariableField;
            }
            set {
                this.listLabelVariableField = value;
            }
        }
        
        public fieldString ImageType {
            get {
                return this.imageTypeField;
            }
            set {
                this.imageTypeField = value;
            }
        }
        
        public fieldString Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        public fieldDateTime LastModification {
            get {
                return this.lastModificationField;
            }
            set {
                this.lastModificationField = value;
            }
        }
        
        public fieldString4 AssignedApplication {
            get {
                return this.assignedApplicationField;
            }
            set {
                this.assignedApplicationField = value;
            }
        }
        
        public fieldString8 BitIndicatorImageAlteration {
            get {
                return this.bitIndicatorImageAlterationField;
            }
            set {
                this.bitIndicatorImageAlterationField = value;
            }
        }
        
        public fieldInteger ImageNumber {
            get {
                return this.imageNumberField;
            }
            set {
                this.imageNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class fieldBinary {
        
        private bool nilField;
        
        private bool nilFieldSpecified;
        
        private bool overwriteField;
        
        private bool overwriteFieldSpecified;
        
        private string originField;
        
        private byte[] valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool nil {
            get {
                return this.nilField;
            }
            set {
                this.nilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nilSpecified {
            get {
                return this.nilFieldSpecified;
            }
            set {
                this.nilFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool overwrite {
            get {
                return this.overwriteField;
            }
            set {
                this.overwriteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overwriteSpecified {
            get {
                return this.overwriteFieldSpecified;
            }
            set {
                this.overwriteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
