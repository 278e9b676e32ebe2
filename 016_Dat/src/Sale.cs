namespace Dat {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class Sale {
        
        private fieldString10 customerIdField;
        
        private fieldString10 sellerIdField;
        
        private fieldDate orderDateField;
        
        private fieldString businessTypeField;
        
        private fieldString vehicleGroupField;
        
        private fieldDecimal salesPriceNetField;
        
        private fieldDecimal salesPriceGrossField;
        
        private fieldDecimal purchasingPriceNetField;
        
        private fieldDecimal purchasingPriceGrossField;
        
        private fieldDate deliveryDateField;
        
        private fieldInteger mileageVehicleField;
        
        private fieldInteger mileageOdometerField;
        
        private fieldString licenseNumberField;
        
        private fieldString registrationNumberField;
        
        private fieldString salesDetailsField;
        
        private fieldString paymentAgreementsField;
        
        private fieldString otherAgreementsField;
        
        private fieldDate renewVehicleInspectionDateField;
        
        private fieldString procedureNameField;
        
        private fieldString vinField;
        
        private fieldString purchaserField;
        
        private fieldDate acceptanceDateField;
        
        private fieldString sellerField;
        
        private fieldString paymentTypeField;
        
        private fieldString salesTypeField;
        
        private fieldString payementAgreementsField;
        
        private fieldString renewMotField;
        
        private fieldString residualWarrantyTypeField;
        
        private fieldDate residualWarrantyUntilField;
        
        private fieldDecimal residualWarrantyValueNetField;
        
        private fieldDecimal residualWarrantyValueGrossField;
        
        private fieldString providerField;
        
        private fieldInteger repaymentTermField;
        
        private fieldDate startDateField;
        
        private fieldDate endDateField;
        
        private fieldString warrantyNumberField;
        
        private fieldDecimal warrantyAmountNetField;
        
        private fieldDecimal warrantyAmountGrossField;
        
        private fieldDate nextEmissionsTestDateField;
        
        private fieldDate nextVehicleInspectionDateField;
        
        private fieldBoolean renewEmissionVehicleInspectionCheckField;
        
        public fieldString10 CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        public fieldString10 SellerId {
            get {
                return this.sellerIdField;
            }
            set {
                this.sellerIdField = value;
            }
        }
        
        public fieldDate OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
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
        
        public fieldString VehicleGroup {
            get {
                return this.vehicleGroupField;
            }
            set {
                this.vehicleGroupField = value;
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
        
        public fieldDecimal PurchasingPriceNet {
            get {
                return this.purchasingPriceNetField;
            }
            set {
                this.purchasingPriceNetField = value;
            }
        }
        
        public fieldDecimal PurchasingPriceGross {
            get {
                return this.purchasingPriceGrossField;
            }
            set {
                this.purchasingPriceGrossField = value;
            }
        }
        
        public fieldDate DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        public fieldInteger MileageVehicle {
            get {
                return this.mileageVehicleField;
            }
            set {
                this.mileageVehicleField = value;
            }
        }
        
        public fieldInteger MileageOdometer {
            get {
                return this.mileageOdometerField;
            }
            set {
                this.mileageOdometerField = value;
            }
        }
        
        public fieldString LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
            }
        }
        
        public fieldString RegistrationNumber {
            get {
                return this.registrationNumberField;
            }
            set {
                this.registrationNumberField = value;
            }
        }
        
        public fieldString SalesDetails {
            get {
                return this.salesDetailsField;
            }
            set {
                this.salesDetailsField = value;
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
        
        public fieldDate RenewVehicleInspectionDate {
            get {
                return this.renewVehicleInspectionDateField;
            }
            set {
                this.renewVehicleInspectionDateField = value;
            }
        }
        
        public fieldString ProcedureName {
            get {
                return this.procedureNameField;
            }
            set {
                this.procedureNameField = value;
            }
        }
        
        public fieldString Vin {
            get {
                return this.vinField;
            }
            set {
                this.vinField = value;
            }
        }
        
        public fieldString Purchaser {
            get {
                return this.purchaserField;
            }
            set {
                this.purchaserField = value;
            }
        }
        
        public fieldDate AcceptanceDate {
            get {
                return this.acceptanceDateField;
            }
            set {
                this.acceptanceDateField = value;
            }
        }
        
        public fieldString Seller {
            get {
                return this.sellerField;
            }
            set {
                this.sellerField = value;
            }
        }
        
        public fieldString PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        public fieldString SalesType {
            get {
                return this.salesTypeField;
            }
            set {
                this.salesTypeField = value;
            }
        }
        
        public fieldString PayementAgreements {
            get {
                return this.payementAgreementsField;
            }
            set {
                this.payementAgreementsField = value;
            }
        }
        
        public fieldString RenewMot {
            get {
                return this.renewMotField;
            }
            set {
                this.renewMotField = value;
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
        
        public fieldDate ResidualWarrantyUntil {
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
        
        public fieldString Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
        
        public fieldInteger RepaymentTerm {
            get {
                return this.repaymentTermField;
            }
            set {
                this.repaymentTermField = value;
            }
        }
        
        public fieldDate StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public fieldDate EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public fieldString WarrantyNumber {
            get {
                return this.warrantyNumberField;
            }
            set {
                this.warrantyNumberField = value;
            }
        }
        
        public fieldDecimal WarrantyAmountNet {
            get {
                return this.warrantyAmountNetField;
            }
            set {
                this.warrantyAmountNetField = value;
            }
        }
        
        public fieldDecimal WarrantyAmountGross {
            get {
                return this.warrantyAmountGrossField;
            }
            set {
                this.warrantyAmountGrossField = value;
            }
        }
        
        public fieldDate NextEmissionsTestDate {
            get {
                return this.nextEmissionsTestDateField;
            }
            set {
                this.nextEmissionsTestDateField = value;
            }
        }
        
        public fieldDate NextVehicleInspectionDate {
            get {
                return this.nextVehicleInspectionDateField;
            }
            set {
                this.nextVehicleInspectionDateField = value;
            }
        }
        
        public fieldBoolean RenewEmissionVehicleInspectionCheck {
            get {
                return this.renewEmissionVehicleInspectionCheckField;
            }
            set {
                this.renewEmissionVehicleInspectionCheckField = value;
            }
        }
    }
}
