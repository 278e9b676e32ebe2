namespace Dat {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class Admission {
        
        private fieldString10 customerIdField;
        
        private fieldString10 buyerIdField;
        
        private fieldString vehicleGroupField;
        
        private fieldDateTime admissionDateField;
        
        private fieldDecimal admissionPriceNetField;
        
        private fieldDecimal admissionPriceGrossField;
        
        private fieldDecimal purchasePriceNetField;
        
        private fieldDecimal purchasePriceGrossField;
        
        private fieldString taxationTypeField;
        
        private fieldDateTime acceptanceDateField;
        
        private fieldString acceptanceDetailsField;
        
        private fieldDecimal mileageVehicleField;
        
        private fieldDecimal mileageOdometerField;
        
        private fieldString locationField;
        
        private fieldDateTime deregistrationDateField;
        
        private fieldString residualWarrantyTypeField;
        
        private fieldDateTime residualWarrantyUntilField;
        
        private fieldDecimal residualWarrantyValueNetField;
        
        private fieldDecimal residualWarrantyValueGrossField;
        
        private fieldString paymentAgreementsField;
        
        private fieldString otherAgreementsField;
        
        private fieldString businessTypeField;
        
        private fieldString acceptanceInfoField;
        
        private fieldString buyerField;
        
        private fieldDateTime provisionOnField;
        
        private FollowUpBusiness followUpBusinessField;
        
        public fieldString10 CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        public fieldString10 BuyerId {
            get {
                return this.buyerIdField;
            }
            set {
                this.buyerIdField = value;
            }
        }
        
        public fieldString VehicleGroup {
            get {
                return this.vehicleGroupField;
            }
            set {
                this.vehicleGroupField = value;
            }
        }
        
        public fieldDateTime AdmissionDate {
            get {
                return this.admissionDateField;
            }
            set {
                this.admissionDateField = value;
            }
        }
        
        public fieldDecimal AdmissionPriceNet {
            get {
                return this.admissionPriceNetField;
            }
            set {
                this.admissionPriceNetField = value;
            }
        }
        
        public fieldDecimal AdmissionPriceGross {
            get {
                return this.admissionPriceGrossField;
            }
            set {
                this.admissionPriceGrossField = value;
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
        
        public fieldString TaxationType {
            get {
                return this.taxationTypeField;
            }
            set {
                this.taxationTypeField = value;
            }
        }
        
        public fieldDateTime AcceptanceDate {
            get {
                return this.acceptanceDateField;
            }
            set {
                this.acceptanceDateField = value;
            }
        }
        
        public fieldString AcceptanceDetails {
            get {
                return this.acceptanceDetailsField;
            }
            set {
                this.acceptanceDetailsField = value;
            }
        }
        
        public fieldDecimal MileageVehicle {
            get {
                return this.mileageVehicleField;
            }
            set {
                this.mileageVehicleField = value;
            }
        }
        
        public fieldDecimal MileageOdometer {
            get {
                return this.mileageOdometerField;
            }
            set {
                this.mileageOdometerField = value;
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
        
        public fieldDateTime DeregistrationDate {
            get {
                return this.deregistrationDateField;
            }
            set {
                this.deregistrationDateField = value;
            }
        }
        
        public fieldString ResidualWarrantyType {
            get {
                return this.residualWarrantyTypeField;
            }
            set {
                this.residualWarrantyTypeField = value;
            }
        }
        
        public fieldDateTime ResidualWarrantyUntil {
            get {
                return this.residualWarrantyUntilField;
            }
            set {
                this.residualWarrantyUntilField = value;
            }
        }
        
        public fieldDecimal ResidualWarrantyValueNet {
            get {
                return this.residualWarrantyValueNetField;
            }
            set {
                this.residualWarrantyValueNetField = value;
            }
        }
        
        public fieldDecimal ResidualWarrantyValueGross {
            get {
                return this.residualWarrantyValueGrossField;
            }
            set {
                this.residualWarrantyValueGrossField = value;
            }
        }
        
        public fieldString PaymentAgreements {
            get {
                return this.paymentAgreementsField;
            }
            set {
                this.paymentAgreementsField = value;
            }
        }
        
        public fieldString OtherAgreements {
            get {
                return this.otherAgreementsField;
            }
            set {
                this.otherAgreementsField = value;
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
        
        public fieldString AcceptanceInfo {
            get {
                return this.acceptanceInfoField;
            }
            set {
                this.acceptanceInfoField = value;
            }
        }
        
        public fieldString Buyer {
            get {
                return this.buyerField;
            }
            set {
                this.buyerField = value;
            }
        }
        
        public fieldDateTime ProvisionOn {
            get {
                return this.provisionOnField;
            }
            set {
                this.provisionOnField = value;
            }
        }
        
        public FollowUpBusiness FollowUpBusiness {
            get {
                return this.followUpBusinessField;
            }
            set {
                this.followUpBusinessField = value;
            }
        }
    }
}
