namespace Dat {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class PriceCalculation {
        
        private fieldDecimal salesPriceNetField;
        
        private fieldDecimal salesPriceGrossField;
        
        private fieldDecimal purchasePriceNetField;
        
        private fieldDecimal purchasePriceGrossField;
        
        private fieldDecimal vehicleNewPriceNetField;
        
        private fieldDecimal vehicleNewPriceGrossField;
        
        private fieldDecimal labelPriceNetField;
        
        private fieldDecimal labelPriceGrossField;
        
        private fieldDecimal salesPriceMinimumNetField;
        
        private fieldDecimal salesPriceMinimumGrossField;
        
        private fieldDecimal resellerSalesPriceNetField;
        
        private fieldDecimal resellerSalesPriceGrossField;
        
        private fieldDecimal nominalDaysOnLotField;
        
        private fieldDecimal datNominalDaysOnLotField;
        
        public fieldDecimal SalesPriceNet {
            get {
                return this.salesPriceNetField;
            }
            set {
                this.salesPriceNetField = value;
            }
        }
        
        public fieldDecimal SalesPriceGross {
            get {
                return this.salesPriceGrossField;
            }
            set {
                this.salesPriceGrossField = value;
            }
        }
        
        public fieldDecimal PurchasePriceNet {
            get {
                return this.purchasePriceNetField;
            }
            set {
                this.purchasePriceNetField = value;
            }
        }
        
        public fieldDecimal PurchasePriceGross {
            get {
                return this.purchasePriceGrossField;
            }
            set {
                this.purchasePriceGrossField = value;
            }
        }
        
        public fieldDecimal VehicleNewPriceNet {
            get {
                return this.vehicleNewPriceNetField;
            }
            set {
                this.vehicleNewPriceNetField = value;
            }
        }
        
        public fieldDecimal VehicleNewPriceGross {
            get {
                return this.vehicleNewPriceGrossField;
            }
            set {
                this.vehicleNewPriceGrossField = value;
            }
        }
        
        public fieldDecimal LabelPriceNet {
            get {
                return this.labelPriceNetField;
            }
            set {
                this.labelPriceNetField = value;
            }
        }
        
        public fieldDecimal LabelPriceGross {
            get {
                return this.labelPriceGrossField;
            }
            set {
                this.labelPriceGrossField = value;
            }
        }
        
        public fieldDecimal SalesPriceMinimumNet {
            get {
                return this.salesPriceMinimumNetField;
            }
            set {
                this.salesPriceMinimumNetField = value;
            }
        }
        
        public fieldDecimal SalesPriceMinimumGross {
            get {
                return this.salesPriceMinimumGrossField;
            }
            set {
                this.salesPriceMinimumGrossField = value;
            }
        }
        
        public fieldDecimal ResellerSalesPriceNet {
            get {
                return this.resellerSalesPriceNetField;
            }
            set {
                this.resellerSalesPriceNetField = value;
            }
        }
        
        public fieldDecimal ResellerSalesPriceGross {
            get {
                return this.resellerSalesPriceGrossField;
            }
            set {
                this.resellerSalesPriceGrossField = value;
            }
        }
        
        public fieldDecimal NominalDaysOnLot {
            get {
                return this.nominalDaysOnLotField;
            }
            set {
                this.nominalDaysOnLotField = value;
            }
        }
        
        public fieldDecimal DatNominalDaysOnLot {
            get {
                return this.datNominalDaysOnLotField;
            }
            set {
                this.datNominalDaysOnLotField = value;
            }
        }
    }
}
