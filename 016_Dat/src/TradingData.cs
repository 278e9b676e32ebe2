namespace Dat {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class TradingData {
        private fieldDecimal purchasePriceNetField;
        
        private fieldDecimal purchasePriceGrossField;
        
        private fieldDecimal salesPriceNetField;
        
        private fieldDecimal salesPriceGrossField;
        
        private fieldString exportReportStateField;
        
        private fieldString ownTypeField;
        
        private fieldString claimFormIdField;
        
        private fieldBoolean euVehicleField;
        
        private fieldString locationField;
        
        private address ownerField;
        
        private address prevOwnerField;
        
        private address buyerField;
        
        private address reservationField;
        
        private address insuranceField;
        
        private address insurantField;
        
        private address driverField;
        
        private address garageField;
        
        private address opponentField;
        
        private address expertField;
        
        private address dealershipField;
        
        private address accidentPlaceField;
        
        private address inspectionPlaceField;
        
        private address insuranceBrokerField;
        
        private address[] clientContactAddressesField;
        
        private address[] prospectsField;

        private Addon[] addonListField;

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
        
        public fieldString ExportReportState {
            get {
                return this.exportReportStateField;
            }
            set {
                this.exportReportStateField = value;
            }
        }
        
        public fieldString OwnType {
            get {
                return this.ownTypeField;
            }
            set {
                this.ownTypeField = value;
            }
        }
        
        public fieldString ClaimFormId {
            get {
                return this.claimFormIdField;
            }
            set {
                this.claimFormIdField = value;
            }
        }
        
        public fieldBoolean EuVehicle {
            get {
                return this.euVehicleField;
            }
            set {
                this.euVehicleField = value;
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
        
        public address Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        public address PrevOwner {
            get {
                return this.prevOwnerField;
            }
            set {
                this.prevOwnerField = value;
            }
        }
        
        public address Buyer {
            get {
                return this.buyerField;
            }
            set {
                this.buyerField = value;
            }
        }
        
        public address Reservation {
            get {
                return this.reservationField;
            }
            set {
                this.reservationField = value;
            }
        }
        
        public address Insurance {
            get {
                return this.insuranceField;
            }
            set {
                this.insuranceField = value;
            }
        }
        
        public address Insurant {
            get {
                return this.insurantField;
            }
            set {
                this.insurantField = value;
            }
        }
        
        public address Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        public address Garage {
            get {
                return this.garageField;
            }
            set {
                this.garageField = value;
            }
        }
        
        public address Opponent {
            get {
                return this.opponentField;
            }
            set {
                this.opponentField = value;
            }
        }
        
        public address Expert {
            get {
                return this.expertField;
            }
            set {
                this.expertField = value;
            }
        }
        
        public address Dealership {
            get {
                return this.dealershipField;
            }
            set {
                this.dealershipField = value;
            }
        }
        
        public address AccidentPlace {
            get {
                return this.accidentPlaceField;
            }
            set {
                this.accidentPlaceField = value;
            }
        }
        
        public address InspectionPlace {
            get {
                return this.inspectionPlaceField;
            }
            set {
                this.inspectionPlaceField = value;
            }
        }
        
        public address InsuranceBroker {
            get {
                return this.insuranceBrokerField;
            }
            set {
                this.insuranceBrokerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ClientContactAddress", IsNullable=false)]
        public address[] ClientContactAddresses {
            get {
                return this.clientContactAddressesField;
            }
            set {
                this.clientContactAddressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Prospect", IsNullable=false)]
        public address[] Prospects {
            get {
                return this.prospectsField;
            }
            set {
                this.prospectsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Addon", IsNullable=false)]
        public Addon[] AddonList {
            get {
                return this.addonListField;
            }
            set {
                this.addonListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Addon {
        
        private string nameField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
