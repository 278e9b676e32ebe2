namespace Dat {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Image {
        private fieldString descriptionField;
        
        private fieldBoolean defaultImageField;
        
        private fieldBinary image1Field;
        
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
        
        private fieldInteger heightField;
        
        private fieldInteger widthField;
        
        private fieldString realFilenameField;
        
        private fieldString imageIdField;
        
        private fieldString relativePathField;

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
        
        [System.Xml.Serialization.XmlElementAttribute("Image")]
        public fieldBinary Image1 {
            get {
                return this.image1Field;
            }
            set {
                this.image1Field = value;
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
        
        public fieldInteger Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        public fieldInteger Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        public fieldString RealFilename {
            get {
                return this.realFilenameField;
            }
            set {
                this.realFilenameField = value;
            }
        }
        
        public fieldString ImageId {
            get {
                return this.imageIdField;
            }
            set {
                this.imageIdField = value;
            }
        }
        
        public fieldString RelativePath {
            get {
                return this.relativePathField;
            }
            set {
                this.relativePathField = value;
            }
        }
    }
}
