namespace Dat {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class VAT {
        
        private fieldString vatTypeField;
        
        private fieldDecimal vatAtConstructionTimeField;
        
        private fieldDecimal datVatAtConstructionTimeField;
        
        private fieldDecimal baseVatAtConstructionTimeField;
        
        private fieldDecimal datBaseVatAtConstructionTimeField;
        
        private fieldDecimal addOnTaxAtConstructionTimeField;
        
        private fieldString addOnTaxApplicationField;
        
        private fieldDecimal postTaxDifferenceField;
        
        private fieldDecimal vatAtValuationTimeField;
        
        private fieldDecimal datVatAtValuationTimeField;
        
        private fieldDecimal vatAtCalculationTimeField;
        
        private fieldDecimal vatAtSalesTimeField;
        
        private fieldDecimal datVatAtSalesTimeField;
        
        private fieldDecimal vatAtPurchaseTimeField;
        
        private fieldDecimal datVatAtPurchaseTimeField;
        
        private fieldDecimal vATReplacementPartAtCalculationTimeField;

        public fieldString VatType {
            get {
                return this.vatTypeField;
            }
            set {
                this.vatTypeField = value;
            }
        }
        
        public fieldDecimal VatAtConstructionTime {
            get {
                return this.vatAtConstructionTimeField;
            }
            set {
                this.vatAtConstructionTimeField = value;
            }
        }
        
        public fieldDecimal DatVatAtConstructionTime {
            get {
                return this.datVatAtConstructionTimeField;
            }
            set {
                this.datVatAtConstructionTimeField = value;
            }
        }
        
        public fieldDecimal BaseVatAtConstructionTime {
            get {
                return this.baseVatAtConstructionTimeField;
            }
            set {
                this.baseVatAtConstructionTimeField = value;
            }
        }
        
        public fieldDecimal DatBaseVatAtConstructionTime {
            get {
                return this.datBaseVatAtConstructionTimeField;
            }
            set {
                this.datBaseVatAtConstructionTimeField = value;
            }
        }
        
        public fieldDecimal AddOnTaxAtConstructionTime {
            get {
                return this.addOnTaxAtConstructionTimeField;
            }
            set {
                this.addOnTaxAtConstructionTimeField = value;
            }
        }
        
        public fieldString AddOnTaxApplication {
            get {
                return this.addOnTaxApplicationField;
            }
            set {
                this.addOnTaxApplicationField = value;
            }
        }
        
        public fieldDecimal PostTaxDifference {
            get {
                return this.postTaxDifferenceField;
            }
            set {
                this.postTaxDifferenceField = value;
            }
        }
        
        public fieldDecimal VatAtValuationTime {
            get {
                return this.vatAtValuationTimeField;
            }
            set {
                this.vatAtValuationTimeField = value;
            }
        }
        
        public fieldDecimal DatVatAtValuationTime {
            get {
                return this.datVatAtValuationTimeField;
            }
            set {
                this.datVatAtValuationTimeField = value;
            }
        }
        
        public fieldDecimal VatAtCalculationTime {
            get {
                return this.vatAtCalculationTimeField;
            }
            set {
                this.vatAtCalculationTimeField = value;
            }
        }
        
        public fieldDecimal VatAtSalesTime {
            get {
                return this.vatAtSalesTimeField;
            }
            set {
                this.vatAtSalesTimeField = value;
            }
        }
        
        public fieldDecimal DatVatAtSalesTime {
            get {
                return this.datVatAtSalesTimeField;
            }
            set {
                this.datVatAtSalesTimeField = value;
            }
        }
        
        public fieldDecimal VatAtPurchaseTime {
            get {
                return this.vatAtPurchaseTimeField;
            }
            set {
                this.vatAtPurchaseTimeField = value;
            }
        }
        
        public fieldDecimal DatVatAtPurchaseTime {
            get {
                return this.datVatAtPurchaseTimeField;
            }
            set {
                this.datVatAtPurchaseTimeField = value;
            }
        }
        
        public fieldDecimal VATReplacementPartAtCalculationTime {
            get {
                return this.vATReplacementPartAtCalculationTimeField;
            }
            set {
                this.vATReplacementPartAtCalculationTimeField = value;
            }
        }
    }
}
