namespace Dat {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class RepairOrder {
        
        private fieldDateTime damageDateField;
        
        private string repairCoverageField;
        
        private fieldString orderNumberField;
        
        private fieldString invoiceNumberField;
        
        private fieldString jobNumberField;

        private fieldString damageNumberField;

        private fieldString policyNumberField;

        private fieldBoolean retentionField;

        private fieldDecimal retentionAmountField;

        private fieldDecimal billingCategoryField;

        private fieldString insuranceIdField;

        private fieldString insuranceGroupIdField;

        private fieldString serviceProviderIdField;

        private fieldString insuranceTypeField;

        private fieldString lossLocationField;

        private fieldInteger damageTypeField;

        private fieldDate inspectionDateField;

        private fieldBoolean declarationOfAssignmentField;

        private fieldBoolean insuranceCaseField;

        private fieldDateTime creationDateTimeField;

        private AdditionalData additionalDataField;

        private MetaPosition[] metaPositionsField;

        private fieldString insuranceNumberField;

        private fieldString insuranceAgencyField;

        private fieldInteger typeOfInsuranceField;

        private fieldDateTime invoiceDateField;

        private fieldString3 countryFlagDamageEventField;

        private fieldString40 insuranceNameField;

        private fieldString tokenContributionInInsuranceCaseField;
        
        private fieldBoolean deletedField;
        
        private fieldString gDVRoutingTypeField;

        private fieldString commentField;

        private DATProcessIdComment[] dATProcessIdCommentListField;

        private fieldInteger estimatedRepairTimeInDaysField;

        private fieldBoolean replacementCarField;

        private fieldInteger replacementCarTimeInDaysField;

        private fieldDecimal replacementCarCostsField;

        private fieldString otherCostsDescriptionField;

        private fieldDecimal otherCostsField;

        private fieldDecimal towingRecoveryCostsField;

        private fieldString otherDeductionsDescriptionField;

        private fieldDecimal otherDeductionsField;
        
        private fieldDecimal repairAgreementExclVATField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fieldDateTime DamageDate {
            get {
                return this.damageDateField;
            }
            set {
                this.damageDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RepairCoverage {
            get {
                return this.repairCoverageField;
            }
            set {
                this.repairCoverageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public fieldString OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public fieldString InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public fieldString JobNumber {
            get {
                return this.jobNumberField;
            }
            set {
                this.jobNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public fieldString DamageNumber {
            get {
                return this.damageNumberField;
            }
            set {
                this.damageNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public fieldString PolicyNumber {
            get {
                return this.policyNumberField;
            }
            set {
                this.policyNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public fieldBoolean Retention {
            get {
                return this.retentionField;
            }
            set {
                this.retentionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public fieldDecimal RetentionAmount {
            get {
                return this.retentionAmountField;
            }
            set {
                this.retentionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public fieldDecimal BillingCategory {
            get {
                return this.billingCategoryField;
            }
            set {
                this.billingCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public fieldString InsuranceId {
            get {
                return this.insuranceIdField;
            }
            set {
                this.insuranceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public fieldString InsuranceGroupId {
            get {
                return this.insuranceGroupIdField;
            }
            set {
                this.insuranceGroupIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public fieldString ServiceProviderId {
            get {
                return this.serviceProviderIdField;
            }
            set {
                this.serviceProviderIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public fieldString InsuranceType {
            get {
                return this.insuranceTypeField;
            }
            set {
                this.insuranceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public fieldString LossLocation {
            get {
                return this.lossLocationField;
            }
            set {
                this.lossLocationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public fieldInteger DamageType {
            get {
                return this.damageTypeField;
            }
            set {
                this.damageTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public fieldDate InspectionDate {
            get {
                return this.inspectionDateField;
            }
            set {
                this.inspectionDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public fieldBoolean DeclarationOfAssignment {
            get {
                return this.declarationOfAssignmentField;
            }
            set {
                this.declarationOfAssignmentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public fieldBoolean InsuranceCase {
            get {
                return this.insuranceCaseField;
            }
            set {
                this.insuranceCaseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public fieldDateTime CreationDateTime {
            get {
                return this.creationDateTimeField;
            }
            set {
                this.creationDateTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public AdditionalData AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=21)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MetaPosition", IsNullable=false)]
        public MetaPosition[] MetaPositions {
            get {
                return this.metaPositionsField;
            }
            set {
                this.metaPositionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public fieldString InsuranceNumber {
            get {
                return this.insuranceNumberField;
            }
            set {
                this.insuranceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public fieldString InsuranceAgency {
            get {
                return this.insuranceAgencyField;
            }
            set {
                this.insuranceAgencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public fieldInteger TypeOfInsurance {
            get {
                return this.typeOfInsuranceField;
            }
            set {
                this.typeOfInsuranceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public fieldDateTime InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public fieldString3 CountryFlagDamageEvent {
            get {
                return this.countryFlagDamageEventField;
            }
            set {
                this.countryFlagDamageEventField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public fieldString40 InsuranceName {
            get {
                return this.insuranceNameField;
            }
            set {
                this.insuranceNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public fieldString TokenContributionInInsuranceCase {
            get {
                return this.tokenContributionInInsuranceCaseField;
            }
            set {
                this.tokenContributionInInsuranceCaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public fieldBoolean Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public fieldString GDVRoutingType {
            get {
                return this.gDVRoutingTypeField;
            }
            set {
                this.gDVRoutingTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public fieldString Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=32)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DATProcessIdComment", IsNullable=false)]
        public DATProcessIdComment[] DATProcessIdCommentList {
            get {
                return this.dATProcessIdCommentListField;
            }
            set {
                this.dATProcessIdCommentListField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public fieldInteger EstimatedRepairTimeInDays {
            get {
                return this.estimatedRepairTimeInDaysField;
            }
            set {
                this.estimatedRepairTimeInDaysField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public fieldBoolean ReplacementCar {
            get {
                return this.replacementCarField;
            }
            set {
                this.replacementCarField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public fieldInteger ReplacementCarTimeInDays {
            get {
                return this.replacementCarTimeInDaysField;
            }
            set {
                this.replacementCarTimeInDaysField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public fieldDecimal ReplacementCarCosts {
            get {
                return this.replacementCarCostsField;
            }
            set {
                this.replacementCarCostsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public fieldString OtherCostsDescription {
            get {
                return this.otherCostsDescriptionField;
            }
            set {
                this.otherCostsDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public fieldDecimal OtherCosts {
            get {
                return this.otherCostsField;
            }
            set {
                this.otherCostsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public fieldDecimal TowingRecoveryCosts {
            get {
                return this.towingRecoveryCostsField;
            }
            set {
                this.towingRecoveryCostsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public fieldString OtherDeductionsDescription {
            get {
                return this.otherDeductionsDescriptionField;
            }
            set {
                this.otherDeductionsDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public fieldDecimal OtherDeductions {
            get {
                return this.otherDeductionsField;
            }
            set {
                this.otherDeductionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public fieldDecimal RepairAgreementExclVAT {
            get {
                return this.repairAgreementExclVATField;
            }
            set {
                this.repairAgreementExclVATField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class AdditionalData {
        
        private string partnerField;

        private bool foreignBrandField;

        private CalculationWage[] calculationWagesField;

        private MetaPosition[] metaPositionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string partner {
            get {
                return this.partnerField;
            }
            set {
                this.partnerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool foreignBrand {
            get {
                return this.foreignBrandField;
            }
            set {
                this.foreignBrandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CalculationWage", IsNullable=false)]
        public CalculationWage[] CalculationWages {
            get {
                return this.calculationWagesField;
            }
            set {
                this.calculationWagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MetaPosition", IsNullable=false)]
        public MetaPosition[] MetaPositions {
            get {
                return this.metaPositionsField;
            }
            set {
                this.metaPositionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class CalculationWage {
        
        private string typeField;
        
        private decimal valueField;

        private bool valueFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified {
            get {
                return this.valueFieldSpecified;
            }
            set {
                this.valueFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class DATProcessIdComment {
        
        private fieldInteger dATProcessIdField;

        private fieldString descriptionField;

        private string commentField;

        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
            }
        }

        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class SparePartPosition {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString dATProcessIdNameField;
        
        private fieldString partNumberField;
        
        private fieldString partNumberManufacturerField;
        
        private fieldString descriptionField;
        
        private decimal lastUPEField;

        private bool lastUPEFieldSpecified;
        
        private fieldDateTime lastUPEDateField;
        
        private decimal secondtoLastUPEField;

        private bool secondtoLastUPEFieldSpecified;
        
        private fieldDateTime secondtoLastUPEDateField;
        
        private decimal thirdtoLastUPEField;

        private bool thirdtoLastUPEFieldSpecified;
        
        private fieldDateTime thirdtoLastUPEDateField;
        
        private decimal fourthtoLastUPEField;

        private bool fourthtoLastUPEFieldSpecified;
        
        private fieldDateTime fourthtoLastUPEDateField;
        
        private EquipmentPosition[] equipmentPositionsField;
        
        private fieldBoolean orderableField;
        
        private decimal workTimeMinField;

        private bool workTimeMinFieldSpecified;
        
        private decimal workTimeMaxField;

        private bool workTimeMaxFieldSpecified;
        
        private SparePartHistoryPosition[] sparePartHistoryPositionsField;
        
        private string repairSetProcessIdField;
        
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
            }
        }
        
        public fieldString DATProcessIdName {
            get {
                return this.dATProcessIdNameField;
            }
            set {
                this.dATProcessIdNameField = value;
            }
        }
        
        public fieldString PartNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
            }
        }
        
        public fieldString PartNumberManufacturer {
            get {
                return this.partNumberManufacturerField;
            }
            set {
                this.partNumberManufacturerField = value;
            }
        }
        
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public decimal LastUPE {
            get {
                return this.lastUPEField;
            }
            set {
                this.lastUPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUPESpecified {
            get {
                return this.lastUPEFieldSpecified;
            }
            set {
                this.lastUPEFieldSpecified = value;
            }
        }
        
        public fieldDateTime LastUPEDate {
            get {
                return this.lastUPEDateField;
            }
            set {
                this.lastUPEDateField = value;
            }
        }
        
        public decimal SecondtoLastUPE {
            get {
                return this.secondtoLastUPEField;
            }
            set {
                this.secondtoLastUPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondtoLastUPESpecified {
            get {
                return this.secondtoLastUPEFieldSpecified;
            }
            set {
                this.secondtoLastUPEFieldSpecified = value;
            }
        }
        
        public fieldDateTime SecondtoLastUPEDate {
            get {
                return this.secondtoLastUPEDateField;
            }
            set {
                this.secondtoLastUPEDateField = value;
            }
        }
        
        public decimal ThirdtoLastUPE {
            get {
                return this.thirdtoLastUPEField;
            }
            set {
                this.thirdtoLastUPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThirdtoLastUPESpecified {
            get {
                return this.thirdtoLastUPEFieldSpecified;
            }
            set {
                this.thirdtoLastUPEFieldSpecified = value;
            }
        }
        
        public fieldDateTime ThirdtoLastUPEDate {
            get {
                return this.thirdtoLastUPEDateField;
            }
            set {
                this.thirdtoLastUPEDateField = value;
            }
        }
        
        public decimal FourthtoLastUPE {
            get {
                return this.fourthtoLastUPEField;
            }
            set {
                this.fourthtoLastUPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FourthtoLastUPESpecified {
            get {
                return this.fourthtoLastUPEFieldSpecified;
            }
            set {
                this.fourthtoLastUPEFieldSpecified = value;
            }
        }
        
        public fieldDateTime FourthtoLastUPEDate {
            get {
                return this.fourthtoLastUPEDateField;
            }
            set {
                this.fourthtoLastUPEDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] EquipmentPositions {
            get {
                return this.equipmentPositionsField;
            }
            set {
                this.equipmentPositionsField = value;
            }
        }
        
        public fieldBoolean Orderable {
            get {
                return this.orderableField;
            }
            set {
                this.orderableField = value;
            }
        }
        
        public decimal WorkTimeMin {
            get {
                return this.workTimeMinField;
            }
            set {
                this.workTimeMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkTimeMinSpecified {
            get {
                return this.workTimeMinFieldSpecified;
            }
            set {
                this.workTimeMinFieldSpecified = value;
            }
        }
        
        public decimal WorkTimeMax {
            get {
                return this.workTimeMaxField;
            }
            set {
                this.workTimeMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkTimeMaxSpecified {
            get {
                return this.workTimeMaxFieldSpecified;
            }
            set {
                this.workTimeMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SparePartHistoryPosition", IsNullable=false)]
        public SparePartHistoryPosition[] SparePartHistoryPositions {
            get {
                return this.sparePartHistoryPositionsField;
            }
            set {
                this.sparePartHistoryPositionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RepairSetProcessId {
            get {
                return this.repairSetProcessIdField;
            }
            set {
                this.repairSetProcessIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class MaintenanceIntervals {
        
        private MaintenanceInterval[] maintenanceIntervalField;
        
        private string dummyField;
        
        [System.Xml.Serialization.XmlElementAttribute("MaintenanceInterval", Order=0)]
        public MaintenanceInterval[] MaintenanceInterval {
            get {
                return this.maintenanceIntervalField;
            }
            set {
                this.maintenanceIntervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dummy {
            get {
                return this.dummyField;
            }
            set {
                this.dummyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class MaintenanceInterval {
        
        private fieldString descriptionField;
        
        private fieldInteger dATProcessIdField;
        
        private MaintenancePositions[] maintenancePositionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MaintenancePositions", Order=2)]
        public MaintenancePositions[] MaintenancePositions {
            get {
                return this.maintenancePositionsField;
            }
            set {
                this.maintenancePositionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class MaintenancePositions {
        
        private MaintenancePosition[] maintenancePositionField;
        
        private string dummyField;
        
        [System.Xml.Serialization.XmlElementAttribute("MaintenancePosition", Order=0)]
        public MaintenancePosition[] MaintenancePosition {
            get {
                return this.maintenancePositionField;
            }
            set {
                this.maintenancePositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dummy {
            get {
                return this.dummyField;
            }
            set {
                this.dummyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class MaintenancePosition {
        
        private fieldDecimal orderField;
        
        private fieldInteger dATProcessIdField;
        
        private fieldString repairTypeField;
        
        private fieldString descriptionField;
        
        private fieldString footNoteField;
        
        private fieldString positionTypeField;
        
        private MaterialPosition[] materialPositionsField;
        
        public fieldDecimal Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
            }
        }
        
        public fieldString RepairType {
            get {
                return this.repairTypeField;
            }
            set {
                this.repairTypeField = value;
            }
        }
        
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public fieldString FootNote {
            get {
                return this.footNoteField;
            }
            set {
                this.footNoteField = value;
            }
        }
        
        public fieldString PositionType {
            get {
                return this.positionTypeField;
            }
            set {
                this.positionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MaterialPosition", IsNullable=false)]
        public MaterialPosition[] MaterialPositions {
            get {
                return this.materialPositionsField;
            }
            set {
                this.materialPositionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class Comment {
        
        private fieldString commentTypeField;
        
        private fieldString descriptionField;
        
        private fieldString textField;
        
        private fieldString comment1Field;
        
        private fieldString comment2Field;
        
        private fieldInteger kzField;
        
        public fieldString CommentType {
            get {
                return this.commentTypeField;
            }
            set {
                this.commentTypeField = value;
            }
        }
        
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public fieldString Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString comment1 {
            get {
                return this.comment1Field;
            }
            set {
                this.comment1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString comment2 {
            get {
                return this.comment2Field;
            }
            set {
                this.comment2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldInteger kz {
            get {
                return this.kzField;
            }
            set {
                this.kzField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class Attachment {
        
        private fieldString attachmentTypeField;
        
        private fieldString sourceField;
        
        private fieldString suffixField;
        
        private fieldString versionField;
        
        private fieldString filenameField;
        
        private fieldString filenameShortField;
        
        private fieldInteger offsetField;
        
        private fieldInteger lengthField;
        
        private fieldString descriptionField;
        
        private fieldString b64DataField;
        
        private fieldDateTime fileDateField;
        
        private fieldString20 nameField;
        
        private fieldInteger numberField;
        
        private fieldBinary thumbnailField;
        
        private fieldString5 usageField;
        
        public fieldString AttachmentType {
            get {
                return this.attachmentTypeField;
            }
            set {
                this.attachmentTypeField = value;
            }
        }
        
        public fieldString Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString suffix {
            get {
                return this.suffixField;
            }
            set {
                this.suffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString filenameShort {
            get {
                return this.filenameShortField;
            }
            set {
                this.filenameShortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldInteger offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldInteger length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldString b64Data {
            get {
                return this.b64DataField;
            }
            set {
                this.b64DataField = value;
            }
        }
        
        public fieldDateTime FileDate {
            get {
                return this.fileDateField;
            }
            set {
                this.fileDateField = value;
            }
        }
        
        public fieldString20 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public fieldInteger Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        public fieldBinary Thumbnail {
            get {
                return this.thumbnailField;
            }
            set {
                this.thumbnailField = value;
            }
        }
        
        public fieldString5 Usage {
            get {
                return this.usageField;
            }
            set {
                this.usageField = value;
            }
        }
    }
}
