namespace Drarolia {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vehicledata.example/vxs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class address {
        
        private fieldString titleField;

        private fieldString titleEntryField;

        private fieldString companyNameField;

        private fieldString lastNameField;

        private fieldString nameLongField;

        private fieldString firstNameField;

        private fieldDate birthdayField;

        private fieldString birthplaceField;

        private fieldString countryField;

        private fieldString extCustomerNumberField;

        private fieldBoolean vatEntitledField;

        private fieldString taxNumberField;

        private fieldString customerNumberField;

        private fieldString customerTypeField;

        private fieldString customerTypeShortField;

        private fieldString additionField;

        private fieldString streetField;

        private fieldString streetNumberField;

        private fieldString streetZipCodeField;

        private fieldString streetCityField;

        private fieldString poBoxField;

        private fieldString poBoxZipCodeField;

        private fieldString poBoxCityField;

        private fieldString eMailField;

        private fieldString phoneBusinessField;

        private fieldString phonePersonalField;

        private fieldString phoneMobileField;

        private fieldString faxField;

        private fieldString bankField;

        private fieldString bICField;

        private fieldString bLZField;

        private fieldString accountNoField;

        private fieldString iBANField;

        private fieldString usageFlagField;

        private fieldString languageField;

        private fieldString maidenNameField;

        private fieldString professionField;

        private PrivatePolicy privatePolicyField;
        
        public fieldString Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public fieldString TitleEntry {
            get {
                return this.titleEntryField;
            }
            set {
                this.titleEntryField = value;
            }
        }
        
        public fieldString CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public fieldString LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public fieldString NameLong {
            get {
                return this.nameLongField;
            }
            set {
                this.nameLongField = value;
            }
        }
        
        public fieldString FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public fieldDate Birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }
        
        public fieldString Birthplace {
            get {
                return this.birthplaceField;
            }
            set {
                this.birthplaceField = value;
            }
        }
        
        public fieldString Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public fieldString ExtCustomerNumber {
            get {
                return this.extCustomerNumberField;
            }
            set {
                this.extCustomerNumberField = value;
            }
        }
        
        public fieldBoolean VatEntitled {
            get {
                return this.vatEntitledField;
            }
            set {
                this.vatEntitledField = value;
            }
        }
        
        public fieldString TaxNumber {
            get {
                return this.taxNumberField;
            }
            set {
                this.taxNumberField = value;
            }
        }
        
        public fieldString CustomerNumber {
            get {
                return this.customerNumberField;
            }
            set {
                this.customerNumberField = value;
            }
        }
        
        public fieldString CustomerType {
            get {
                return this.customerTypeField;
            }
            set {
                this.customerTypeField = value;
            }
        }
        
        public fieldString CustomerTypeShort {
            get {
                return this.customerTypeShortField;
            }
            set {
                this.customerTypeShortField = value;
            }
        }
        
        public fieldString Addition {
            get {
                return this.additionField;
            }
            set {
                this.additionField = value;
            }
        }
        
        public fieldString Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        public fieldString StreetNumber {
            get {
                return this.streetNumberField;
            }
            set {
                this.streetNumberField = value;
            }
        }
        
        public fieldString StreetZipCode {
            get {
                return this.streetZipCodeField;
            }
            set {
                this.streetZipCodeField = value;
            }
        }
        
        public fieldString StreetCity {
            get {
                return this.streetCityField;
            }
            set {
                this.streetCityField = value;
            }
        }
        
        public fieldString PoBox {
            get {
                return this.poBoxField;
            }
            set {
                this.poBoxField = value;
            }
        }
        
        public fieldString PoBoxZipCode {
            get {
                return this.poBoxZipCodeField;
            }
            set {
                this.poBoxZipCodeField = value;
            }
        }
        
        public fieldString PoBoxCity {
            get {
                return this.poBoxCityField;
            }
            set {
                this.poBoxCityField = value;
            }
        }
        
        public fieldString EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        public fieldString PhoneBusiness {
            get {
                return this.phoneBusinessField;
            }
            set {
                this.phoneBusinessField = value;
            }
        }
        
        public fieldString PhonePersonal {
            get {
                return this.phonePersonalField;
            }
            set {
                this.phonePersonalField = value;
            }
        }
        
        public fieldString PhoneMobile {
            get {
                return this.phoneMobileField;
            }
            set {
                this.phoneMobileField = value;
            }
        }
        
        public fieldString Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public fieldString Bank {
            get {
                return this.bankField;
            }
            set {
                this.bankField = value;
            }
        }
        
        public fieldString BIC {
            get {
                return this.bICField;
            }
            set {
                this.bICField = value;
            }
        }
        
        public fieldString BLZ {
            get {
                return this.bLZField;
            }
            set {
                this.bLZField = value;
            }
        }
        
        public fieldString AccountNo {
            get {
                return this.accountNoField;
            }
            set {
                this.accountNoField = value;
            }
        }
        
        public fieldString IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }
        
        public fieldString UsageFlag {
            get {
                return this.usageFlagField;
            }
            set {
                this.usageFlagField = value;
            }
        }
        
        public fieldString Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public fieldString MaidenName {
            get {
                return this.maidenNameField;
            }
            set {
                this.maidenNameField = value;
            }
        }
        
        public fieldString Profession {
            get {
                return this.professionField;
            }
            set {
                this.professionField = value;
            }
        }
        
        public PrivatePolicy PrivatePolicy {
            get {
                return this.privatePolicyField;
            }
            set {
                this.privatePolicyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vehicledata.example/vxs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrivatePolicy {
        
        private fieldString addressField;

        private fieldDate policyDateField;

        private fieldString eMailField;

        private fieldString phoneBusinessField;

        private fieldString phoneMobileField;

        private fieldString phonePrivateField;

        private fieldDateTime timeField;

        private fieldString userField;

        private fieldInteger userNumberField;

        private fieldString userShortField;
        
        public fieldString Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public fieldDate PolicyDate {
            get {
                return this.policyDateField;
            }
            set {
                this.policyDateField = value;
            }
        }
        
        public fieldString EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        public fieldString PhoneBusiness {
            get {
                return this.phoneBusinessField;
            }
            set {
                this.phoneBusinessField = value;
            }
        }
        
        public fieldString PhoneMobile {
            get {
                return this.phoneMobileField;
            }
            set {
                this.phoneMobileField = value;
            }
        }
        
        public fieldString PhonePrivate {
            get {
                return this.phonePrivateField;
            }
            set {
                this.phonePrivateField = value;
            }
        }
        
        public fieldDateTime Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        public fieldString User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public fieldInteger UserNumber {
            get {
                return this.userNumberField;
            }
            set {
                this.userNumberField = value;
            }
        }
        
        public fieldString UserShort {
            get {
                return this.userShortField;
            }
            set {
                this.userShortField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vehicledata.example/vxs")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Vehicle {
        
        private fieldString17 vehicleIdentNumberField;

        private fieldString15 draroliaECodeField;

        private fieldString5 containerField;

        private fieldInteger constructionYearField;

        private fieldInteger draroliaConstructionYearField;

        private fieldInteger constructionMonthField;

        private fieldInteger constructionTimeField;

        private fieldInteger constructionTimeFromField;

        private fieldInteger constructionTimeToField;

        private fieldInteger constructionTimePriceListField;

        private fieldDate initialRegistrationField;

        private fieldDate recentRegistrationField;

        private fieldInteger mileageEstimatedField;

        private fieldInteger mileageOdometerField;

        private fieldDecimal mileageAccordingUserField;

        private fieldString60 mileageTypeField;

        private fieldString mileageCommentField;

        private fieldString4000 salesDescriptionField;

        private fieldString80 vehicleTypeNameField;

        private fieldString80 vehicleTypeNameNField;

        private fieldString80 draroliaVehicleTypeNameNField;

        private fieldString80 manufacturerNameField;

        private fieldString80 draroliaManufacturerNameField;

        private fieldString80 baseModelNameField;

        private fieldString80 draroliaBaseModelNameField;

        private fieldString80 subModelNameField;

        private fieldString80 draroliaSubModelNameField;

        private fieldString80 engineNameManualField;

        private fieldString80 bodyNameManualField;

        private fieldString80 wheelbaseNameManualField;

        private fieldString80 propulsionNameManualField;

        private fieldString80 drivingCabNameManualField;

        private fieldString80 tonnageNameManualField;

        private fieldString80 constructionNameManualField;

        private fieldString80 suspensionNameManualField;

        private fieldString80 axleCountNameManualField;

        private fieldString80 equipmentLineNameManualField;

        private fieldString80 gearboxNameManualField;

        private fieldString containerNameField;

        private fieldString80 containerNameNField;

        private fieldString80 draroliaContainerNameNField;

        private fieldString mainTypeGroupNameField;

        private fieldInteger vehicleTypeField;

        private fieldInteger manufacturerField;

        private fieldInteger baseModelField;

        private fieldInteger alternativeVehicleTypeField;

        private fieldInteger alternativeManufacturerField;

        private fieldInteger alternativeBaseModelField;

        private fieldInteger subModelField;

        private fieldInteger alternativeSubModelField;

        private fieldString mainTypeGroupField;

        private string identificationSourceField;

        private string countryField;

        private bool isDisengagedField;

        private bool isDisengagedFieldSpecified;

        private bool withoutDistinctionEquStandardSpecialField;

        private bool withoutDistinctionEquStandardSpecialFieldSpecified;

        private fieldBoolean isDisengagedNField;

        private fieldBoolean withoutDistinctionEquStandardSpecialNField;

        private fieldInteger vinAccuracyField;

        private fieldBoolean vinActiveField;

        private fieldBoolean vinEquipmentChangedField;

        private fieldCharacter vinChecksumField;

        private string releaseIndicatorField;

        private string[] kbaNumbersNField;

        private fieldString6[] nationalCodeAustriaField;

        private fieldString40 typeOfConstructionField;

        private fieldString40 constructionYearManualField;

        private fieldString3 colorSchemeField;

        private fieldString30 colorSchemeManualField;

        private fieldString colorVariantField;

        private fieldString2[] paintTypesField;

        private string generalInspectionDateField;

        private fieldDate lastRegistrationField;

        private fieldString30 manufacturerOrderKeyField;

        private fieldDate midTermReviewDateField;

        private fieldInteger subModelVariantField;

        private fieldString3 tokenColorSchemeField;

        private fieldString50 vehicleTypeAUFromKbaField;

        private fieldString50 vehicleTypeFromKbaField;

        private fieldString50 vehicleTypeFromManufacturerField;

        private fieldInteger colorcodeField;

        private fieldDecimal mainTypeSubstitutionField;

        private fieldInteger subTypeSubstitutionField;

        private fieldDate nextVehicleInspectionField;

        private fieldDecimal originalPriceField;

        private fieldDecimal draroliaOriginalPriceField;

        private fieldDecimal originalPriceGrossField;

        private fieldDecimal draroliaOriginalPriceGrossField;

        private fieldInteger rentalCarClassField;

        private RegistrationData registrationDataField;

        private OriginalPriceInfo originalPriceInfoField;

        private Engine engineField;

        private Maintenance maintenanceField;

        private RunningExpenses runningExpensesField;

        private TechInfo techInfoField;

        private Equipment equipmentField;

        private Tires tiresField;

        private EquipmentPosition[] dATECodeEquipmentField;

        private VINResult vINResultField;

        private UpperBody[] upperBodiesField;

        private DomusVehicleData domusVehicleDataField;

        private VehicleDataItaly vehicleDataItalyField;

        private MetaPosition[] metaPositionsField;

        private fieldInteger buildYearField;

        private fieldInteger operatingHoursField;

        private fieldInteger mileageInMilesField;

        private fieldDate lastVehicleInspectionField;

        private fieldString vehicleConditionField;
        
        public fieldString17 VehicleIdentNumber {
            get {
                return this.vehicleIdentNumberField;
            }
            set {
                this.vehicleIdentNumberField = value;
            }
        }
        
        public fieldString15 DraroliaECode {
            get {
                return this.draroliaECodeField;
            }
            set {
                this.draroliaECodeField = value;
            }
        }
        
        public fieldString5 Container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        public fieldInteger ConstructionYear {
            get {
                return this.constructionYearField;
            }
            set {
                this.constructionYearField = value;
            }
        }
        
        public fieldInteger DraroliaConstructionYear {
            get {
                return this.draroliaConstructionYearField;
            }
            set {
                this.draroliaConstructionYearField = value;
            }
        }
        
        public fieldInteger ConstructionMonth {
            get {
                return this.constructionMonthField;
            }
            set {
                this.constructionMonthField = value;
            }
        }
        
        public fieldInteger ConstructionTime {
            get {
                return this.constructionTimeField;
            }
            set {
                this.constructionTimeField = value;
            }
        }
        
        public fieldInteger ConstructionTimeFrom {
            get {
                return this.constructionTimeFromField;
            }
            set {
                this.constructionTimeFromField = value;
            }
        }
        
        public fieldInteger ConstructionTimeTo {
            get {
                return this.constructionTimeToField;
            }
            set {
                this.constructionTimeToField = value;
            }
        }
        
        public fieldInteger ConstructionTimePriceList {
            get {
                return this.constructionTimePriceListField;
            }
            set {
                this.constructionTimePriceListField = value;
            }
        }
        
        public fieldDate InitialRegistration {
            get {
                return this.initialRegistrationField;
            }
            set {
                this.initialRegistrationField = value;
            }
        }
        
        public fieldDate RecentRegistration {
            get {
                return this.recentRegistrationField;
            }
            set {
                this.recentRegistrationField = value;
            }
        }
        
        public fieldInteger MileageEstimated {
            get {
                return this.mileageEstimatedField;
            }
            set {
                this.mileageEstimatedField = value;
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
        
        public fieldDecimal MileageAccordingUser {
            get {
                return this.mileageAccordingUserField;
            }
            set {
                this.mileageAccordingUserField = value;
            }
        }
        
        public fieldString60 MileageType {
            get {
                return this.mileageTypeField;
            }
            set {
                this.mileageTypeField = value;
            }
        }
        
        public fieldString MileageComment {
            get {
                return this.mileageCommentField;
            }
            set {
                this.mileageCommentField = value;
            }
        }
        
        public fieldString4000 SalesDescription {
            get {
                return this.salesDescriptionField;
            }
            set {
                this.salesDescriptionField = value;
            }
        }
        
        public fieldString80 VehicleTypeName {
            get {
                return this.vehicleTypeNameField;
            }
            set {
                this.vehicleTypeNameField = value;
            }
        }
        
        public fieldString80 VehicleTypeNameN {
            get {
                return this.vehicleTypeNameNField;
            }
            set {
                this.vehicleTypeNameNField = value;
            }
        }
        
        public fieldString80 DraroliaVehicleTypeNameN {
            get {
                return this.draroliaVehicleTypeNameNField;
            }
            set {
                this.draroliaVehicleTypeNameNField = value;
            }
        }
        
        public fieldString80 ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        public fieldString80 DraroliaManufacturerName {
            get {
                return this.draroliaManufacturerNameField;
            }
            set {
                this.draroliaManufacturerNameField = value;
            }
        }
        
        public fieldString80 BaseModelName {
            get {
                return this.baseModelNameField;
            }
            set {
                this.baseModelNameField = value;
            }
        }
        
        public fieldString80 DraroliaBaseModelName {
            get {
                return this.draroliaBaseModelNameField;
            }
            set {
                this.draroliaBaseModelNameField = value;
            }
        }
        
        public fieldString80 SubModelName {
            get {
                return this.subModelNameField;
            }
            set {
                this.subModelNameField = value;
            }
        }
        
        public fieldString80 DraroliaSubModelName {
            get {
                return this.draroliaSubModelNameField;
            }
            set {
                this.draroliaSubModelNameField = value;
            }
        }
        
        public fieldString80 EngineNameManual {
            get {
                return this.engineNameManualField;
            }
            set {
                this.engineNameManualField = value;
            }
        }
        
        public fieldString80 BodyNameManual {
            get {
                return this.bodyNameManualField;
            }
            set {
                this.bodyNameManualField = value;
            }
        }
        
        public fieldString80 WheelbaseNameManual {
            get {
                return this.wheelbaseNameManualField;
            }
            set {
                this.wheelbaseNameManualField = value;
            }
        }
        
        public fieldString80 PropulsionNameManual {
            get {
                return this.propulsionNameManualField;
            }
            set {
                this.propulsionNameManualField = value;
            }
        }
        
        public fieldString80 DrivingCabNameManual {
            get {
                return this.drivingCabNameManualField;
            }
            set {
                this.drivingCabNameManualField = value;
            }
        }
        
        public fieldString80 TonnageNameManual {
            get {
                return this.tonnageNameManualField;
            }
            set {
                this.tonnageNameManualField = value;
            }
        }
        
        public fieldString80 ConstructionNameManual {
            get {
                return this.constructionNameManualField;
            }
            set {
                this.constructionNameManualField = value;
            }
        }
        
        public fieldString80 SuspensionNameManual {
            get {
                return this.suspensionNameManualField;
            }
            set {
                this.suspensionNameManualField = value;
            }
        }
        
        public fieldString80 AxleCountNameManual {
            get {
                return this.axleCountNameManualField;
            }
            set {
                this.axleCountNameManualField = value;
            }
        }
        
        public fieldString80 EquipmentLineNameManual {
            get {
                return this.equipmentLineNameManualField;
            }
            set {
                this.equipmentLineNameManualField = value;
            }
        }
        
        public fieldString80 GearboxNameManual {
            get {
                return this.gearboxNameManualField;
            }
            set {
                this.gearboxNameManualField = value;
            }
        }
        
        public fieldString ContainerName {
            get {
                return this.containerNameField;
            }
            set {
                this.containerNameField = value;
            }
        }
        
        public fieldString80 ContainerNameN {
            get {
                return this.containerNameNField;
            }
            set {
                this.containerNameNField = value;
            }
        }
        
        public fieldString80 DraroliaContainerNameN {
            get {
                return this.draroliaContainerNameNField;
            }
            set {
                this.draroliaContainerNameNField = value;
            }
        }
        
        public fieldString MainTypeGroupName {
            get {
                return this.mainTypeGroupNameField;
            }
            set {
                this.mainTypeGroupNameField = value;
            }
        }
        
        public fieldInteger VehicleType {
            get {
                return this.vehicleTypeField;
            }
            set {
                this.vehicleTypeField = value;
            }
        }
        
        public fieldInteger Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        public fieldInteger BaseModel {
            get {
                return this.baseModelField;
            }
            set {
                this.baseModelField = value;
            }
        }
        
        public fieldInteger AlternativeVehicleType {
            get {
                return this.alternativeVehicleTypeField;
            }
            set {
                this.alternativeVehicleTypeField = value;
            }
        }
        
        public fieldInteger AlternativeManufacturer {
            get {
                return this.alternativeManufacturerField;
            }
            set {
                this.alternativeManufacturerField = value;
            }
        }
        
        public fieldInteger AlternativeBaseModel {
            get {
                return this.alternativeBaseModelField;
            }
            set {
                this.alternativeBaseModelField = value;
            }
        }
        
        public fieldInteger SubModel {
            get {
                return this.subModelField;
            }
            set {
                this.subModelField = value;
            }
        }
        
        public fieldInteger AlternativeSubModel {
            get {
                return this.alternativeSubModelField;
            }
            set {
                this.alternativeSubModelField = value;
            }
        }
        
        public fieldString MainTypeGroup {
            get {
                return this.mainTypeGroupField;
            }
            set {
                this.mainTypeGroupField = value;
            }
        }
        
        public string IdentificationSource {
            get {
                return this.identificationSourceField;
            }
            set {
                this.identificationSourceField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isDisengaged {
            get {
                return this.isDisengagedField;
            }
            set {
                this.isDisengagedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDisengagedSpecified {
            get {
                return this.isDisengagedFieldSpecified;
            }
            set {
                this.isDisengagedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool withoutDistinctionEquStandardSpecial {
            get {
                return this.withoutDistinctionEquStandardSpecialField;
            }
            set {
                this.withoutDistinctionEquStandardSpecialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool withoutDistinctionEquStandardSpecialSpecified {
            get {
                return this.withoutDistinctionEquStandardSpecialFieldSpecified;
            }
            set {
                this.withoutDistinctionEquStandardSpecialFieldSpecified = value;
            }
        }
        
        public fieldBoolean IsDisengagedN {
            get {
                return this.isDisengagedNField;
            }
            set {
                this.isDisengagedNField = value;
            }
        }
        
        public fieldBoolean WithoutDistinctionEquStandardSpecialN {
            get {
                return this.withoutDistinctionEquStandardSpecialNField;
            }
            set {
                this.withoutDistinctionEquStandardSpecialNField = value;
            }
        }
        
        public fieldInteger VinAccuracy {
            get {
                return this.vinAccuracyField;
            }
            set {
                this.vinAccuracyField = value;
            }
        }
        
        public fieldBoolean VinActive {
            get {
                return this.vinActiveField;
            }
            set {
                this.vinActiveField = value;
            }
        }
        
        public fieldBoolean VinEquipmentChanged {
            get {
                return this.vinEquipmentChangedField;
            }
            set {
                this.vinEquipmentChangedField = value;
            }
        }
        
        public fieldCharacter VinChecksum {
            get {
                return this.vinChecksumField;
            }
            set {
                this.vinChecksumField = value;
            }
        }
        
        public string ReleaseIndicator {
            get {
                return this.releaseIndicatorField;
            }
            set {
                this.releaseIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KbaNumber", IsNullable=false)]
        public string[] KbaNumbersN {
            get {
                return this.kbaNumbersNField;
            }
            set {
                this.kbaNumbersNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NationalCodeAustria", IsNullable=false)]
        public fieldString6[] NationalCodeAustria {
            get {
                return this.nationalCodeAustriaField;
            }
            set {
                this.nationalCodeAustriaField = value;
            }
        }
        
        public fieldString40 TypeOfConstruction {
            get {
                return this.typeOfConstructionField;
            }
            set {
                this.typeOfConstructionField = value;
            }
        }
        
        public fieldString40 ConstructionYearManual {
            get {
                return this.constructionYearManualField;
            }
            set {
                this.constructionYearManualField = value;
            }
        }
        
        public fieldString3 ColorScheme {
            get {
                return this.colorSchemeField;
            }
            set {
                this.colorSchemeField = value;
            }
        }
        
        public fieldString30 ColorSchemeManual {
            get {
                return this.colorSchemeManualField;
            }
            set {
                this.colorSchemeManualField = value;
            }
        }
        
        public fieldString ColorVariant {
            get {
                return this.colorVariantField;
            }
            set {
                this.colorVariantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaintType", IsNullable=false)]
        public fieldString2[] PaintTypes {
            get {
                return this.paintTypesField;
            }
            set {
                this.paintTypesField = value;
            }
        }
        
        public string GeneralInspectionDate {
            get {
                return this.generalInspectionDateField;
            }
            set {
                this.generalInspectionDateField = value;
            }
        }
        
        public fieldDate LastRegistration {
            get {
                return this.lastRegistrationField;
            }
            set {
                this.lastRegistrationField = value;
            }
        }
        
        public fieldString30 ManufacturerOrderKey {
            get {
                return this.manufacturerOrderKeyField;
            }
            set {
                this.manufacturerOrderKeyField = value;
            }
        }
        
        public fieldDate MidTermReviewDate {
            get {
                return this.midTermReviewDateField;
            }
            set {
                this.midTermReviewDateField = value;
            }
        }
        
        public fieldInteger SubModelVariant {
            get {
                return this.subModelVariantField;
            }
            set {
                this.subModelVariantField = value;
            }
        }
        
        public fieldString3 TokenColorScheme {
            get {
                return this.tokenColorSchemeField;
            }
            set {
                this.tokenColorSchemeField = value;
            }
        }
        
        public fieldString50 VehicleTypeAUFromKba {
            get {
                return this.vehicleTypeAUFromKbaField;
            }
            set {
                this.vehicleTypeAUFromKbaField = value;
            }
        }
        
        public fieldString50 VehicleTypeFromKba {
            get {
                return this.vehicleTypeFromKbaField;
            }
            set {
                this.vehicleTypeFromKbaField = value;
            }
        }
        
        public fieldString50 VehicleTypeFromManufacturer {
            get {
                return this.vehicleTypeFromManufacturerField;
            }
            set {
                this.vehicleTypeFromManufacturerField = value;
            }
        }
        
        public fieldInteger Colorcode {
            get {
                return this.colorcodeField;
            }
            set {
                this.colorcodeField = value;
            }
        }
        
        public fieldDecimal MainTypeSubstitution {
            get {
                return this.mainTypeSubstitutionField;
            }
            set {
                this.mainTypeSubstitutionField = value;
            }
        }
        
        public fieldInteger SubTypeSubstitution {
            get {
                return this.subTypeSubstitutionField;
            }
            set {
                this.subTypeSubstitutionField = value;
            }
        }
        
        public fieldDate NextVehicleInspection {
            get {
                return this.nextVehicleInspectionField;
            }
            set {
                this.nextVehicleInspectionField = value;
            }
        }
        
        public fieldDecimal OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
            }
        }
        
        public fieldDecimal DraroliaOriginalPrice {
            get {
                return this.draroliaOriginalPriceField;
            }
            set {
                this.draroliaOriginalPriceField = value;
            }
        }
        
        public fieldDecimal OriginalPriceGross {
            get {
                return this.originalPriceGrossField;
            }
            set {
                this.originalPriceGrossField = value;
            }
        }
        
        public fieldDecimal DraroliaOriginalPriceGross {
            get {
                return this.draroliaOriginalPriceGrossField;
            }
            set {
                this.draroliaOriginalPriceGrossField = value;
            }
        }
        
        public fieldInteger RentalCarClass {
            get {
                return this.rentalCarClassField;
            }
            set {
                this.rentalCarClassField = value;
            }
        }
        
        public RegistrationData RegistrationData {
            get {
                return this.registrationDataField;
            }
            set {
                this.registrationDataField = value;
            }
        }
        
        public OriginalPriceInfo OriginalPriceInfo {
            get {
                return this.originalPriceInfoField;
            }
            set {
                this.originalPriceInfoField = value;
            }
        }
        
        public Engine Engine {
            get {
                return this.engineField;
            }
            set {
                this.engineField = value;
            }
        }
        
        public Maintenance Maintenance {
            get {
                return this.maintenanceField;
            }
            set {
                this.maintenanceField = value;
            }
        }
        
        public RunningExpenses RunningExpenses {
            get {
                return this.runningExpensesField;
            }
            set {
                this.runningExpensesField = value;
            }
        }
        
        public TechInfo TechInfo {
            get {
                return this.techInfoField;
            }
            set {
                this.techInfoField = value;
            }
        }
        
        public Equipment Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        public Tires Tires {
            get {
                return this.tiresField;
            }
            set {
                this.tiresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] DATECodeEquipment {
            get {
                return this.dATECodeEquipmentField;
            }
            set {
                this.dATECodeEquipmentField = value;
            }
        }
        
        public VINResult VINResult {
            get {
                return this.vINResultField;
            }
            set {
                this.vINResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UpperBody", IsNullable=false)]
        public UpperBody[] UpperBodies {
            get {
                return this.upperBodiesField;
            }
            set {
                this.upperBodiesField = value;
            }
        }
        
        public DomusVehicleData DomusVehicleData {
            get {
                return this.domusVehicleDataField;
            }
            set {
                this.domusVehicleDataField = value;
            }
        }
        
        public VehicleDataItaly VehicleDataItaly {
            get {
                return this.vehicleDataItalyField;
            }
            set {
                this.vehicleDataItalyField = value;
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
        
        public fieldInteger BuildYear {
            get {
                return this.buildYearField;
            }
            set {
                this.buildYearField = value;
            }
        }
        
        public fieldInteger OperatingHours {
            get {
                return this.operatingHoursField;
            }
            set {
                this.operatingHoursField = value;
            }
        }
        
        public fieldInteger MileageInMiles {
            get {
                return this.mileageInMilesField;
            }
            set {
                this.mileageInMilesField = value;
            }
        }
        
        public fieldDate LastVehicleInspection {
            get {
                return this.lastVehicleInspectionField;
            }
            set {
                this.lastVehicleInspectionField = value;
            }
        }
        
        public fieldString VehicleCondition {
            get {
                return this.vehicleConditionField;
            }
            set {
                this.vehicleConditionField = value;
            }
        }
    }
}
