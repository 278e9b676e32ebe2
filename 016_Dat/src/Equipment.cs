namespace Dat {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Equipment {
        
        private fieldString colorTypeField;
        
        private fieldString datColorTypeField;

        private fieldString colorField;

        private fieldString datColorField;

        private fieldString colorCodeFromVinField;

        private fieldString colorVariantField;

        private fieldString datColorVariantField;

        private fieldString lacquerTypeField;

        private fieldString datLacquerTypeField;

        private fieldString cushionTypeField;

        private fieldString datCushionTypeField;

        private fieldString cushionTypeNameField;

        private fieldString datCushionTypeNameField;

        private fieldString cushionColorTypeField;

        private fieldString datCushionColorTypeField;

        private fieldString cushionColorField;

        private fieldString datCushionColorField;

        private fieldDecimal equipmentValueField;

        private fieldDecimal equipmentValueGrossField;

        private fieldDecimal datEquipmentValueField;

        private fieldDecimal datEquipmentValueGrossField;

        private fieldDecimal originalEquipmentValueField;

        private fieldDecimal originalEquipmentValueGrossField;

        private fieldDecimal datOriginalEquipmentValueField;

        private fieldDecimal datOriginalEquipmentValueGrossField;

        private fieldString equipmentValueTypeField;

        private fieldInteger specialEditionPackageIdField;

        private fieldString30 specialEditionPackageNameField;

        private fieldString200 specialEditionPackageNameNField;

        private fieldString4000 specialEditionPackageDetails1Field;

        private fieldString4000 specialEditionPackageDetails2Field;

        private EquipmentPosition[] seriesEquipmentField;

        private EquipmentPosition[] deselectedSeriesEquipmentField;

        private EquipmentPosition[] specialModelEquipmentField;

        private EquipmentPosition[] specialEquipmentField;

        private EquipmentPosition[] freeSpecialEquipmentField;

        private EquipmentPosition[] additionalEquipmentField;

        private EquipmentPosition[] flatRateEquipmentField;

        private EquipmentPosition[] denialCaseEquipmentField;
        
        public fieldString ColorType {
            get {
                return this.colorTypeField;
            }
            set {
                this.colorTypeField = value;
            }
        }
        
        public fieldString DatColorType {
            get {
                return this.datColorTypeField;
            }
            set {
                this.datColorTypeField = value;
            }
        }
        
        public fieldString Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        public fieldString DatColor {
            get {
                return this.datColorField;
            }
            set {
                this.datColorField = value;
            }
        }
        
        public fieldString ColorCodeFromVin {
            get {
                return this.colorCodeFromVinField;
            }
            set {
                this.colorCodeFromVinField = value;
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
        
        public fieldString DatColorVariant {
            get {
                return this.datColorVariantField;
            }
            set {
                this.datColorVariantField = value;
            }
        }
        
        public fieldString LacquerType {
            get {
                return this.lacquerTypeField;
            }
            set {
                this.lacquerTypeField = value;
            }
        }
        
        public fieldString DatLacquerType {
            get {
                return this.datLacquerTypeField;
            }
            set {
                this.datLacquerTypeField = value;
            }
        }
        
        public fieldString CushionType {
            get {
                return this.cushionTypeField;
            }
            set {
                this.cushionTypeField = value;
            }
        }
        
        public fieldString DatCushionType {
            get {
                return this.datCushionTypeField;
            }
            set {
                this.datCushionTypeField = value;
            }
        }
        
        public fieldString CushionTypeName {
            get {
                return this.cushionTypeNameField;
            }
            set {
                this.cushionTypeNameField = value;
            }
        }
        
        public fieldString DatCushionTypeName {
            get {
                return this.datCushionTypeNameField;
            }
            set {
                this.datCushionTypeNameField = value;
            }
        }
        
        public fieldString CushionColorType {
            get {
                return this.cushionColorTypeField;
            }
            set {
                this.cushionColorTypeField = value;
            }
        }
        
        public fieldString DatCushionColorType {
            get {
                return this.datCushionColorTypeField;
            }
            set {
                this.datCushionColorTypeField = value;
            }
        }
        
        public fieldString CushionColor {
            get {
                return this.cushionColorField;
            }
            set {
                this.cushionColorField = value;
            }
        }
        
        public fieldString DatCushionColor {
            get {
                return this.datCushionColorField;
            }
            set {
                this.datCushionColorField = value;
            }
        }
        
        public fieldDecimal EquipmentValue {
            get {
                return this.equipmentValueField;
            }
            set {
                this.equipmentValueField = value;
            }
        }
        
        public fieldDecimal EquipmentValueGross {
            get {
                return this.equipmentValueGrossField;
            }
            set {
                this.equipmentValueGrossField = value;
            }
        }
        
        public fieldDecimal DatEquipmentValue {
            get {
                return this.datEquipmentValueField;
            }
            set {
                this.datEquipmentValueField = value;
            }
        }
        
        public fieldDecimal DatEquipmentValueGross {
            get {
                return this.datEquipmentValueGrossField;
            }
            set {
                this.datEquipmentValueGrossField = value;
            }
        }
        
        public fieldDecimal OriginalEquipmentValue {
            get {
                return this.originalEquipmentValueField;
            }
            set {
                this.originalEquipmentValueField = value;
            }
        }
        
        public fieldDecimal OriginalEquipmentValueGross {
            get {
                return this.originalEquipmentValueGrossField;
            }
            set {
                this.originalEquipmentValueGrossField = value;
            }
        }
        
        public fieldDecimal DatOriginalEquipmentValue {
            get {
                return this.datOriginalEquipmentValueField;
            }
            set {
                this.datOriginalEquipmentValueField = value;
            }
        }
        
        public fieldDecimal DatOriginalEquipmentValueGross {
            get {
                return this.datOriginalEquipmentValueGrossField;
            }
            set {
                this.datOriginalEquipmentValueGrossField = value;
            }
        }
        
        public fieldString EquipmentValueType {
            get {
                return this.equipmentValueTypeField;
            }
            set {
                this.equipmentValueTypeField = value;
            }
        }
        
        public fieldInteger SpecialEditionPackageId {
            get {
                return this.specialEditionPackageIdField;
            }
            set {
                this.specialEditionPackageIdField = value;
            }
        }
        
        public fieldString30 SpecialEditionPackageName {
            get {
                return this.specialEditionPackageNameField;
            }
            set {
                this.specialEditionPackageNameField = value;
            }
        }
        
        public fieldString200 SpecialEditionPackageNameN {
            get {
                return this.specialEditionPackageNameNField;
            }
            set {
                this.specialEditionPackageNameNField = value;
            }
        }
        
        public fieldString4000 SpecialEditionPackageDetails1 {
            get {
                return this.specialEditionPackageDetails1Field;
            }
            set {
                this.specialEditionPackageDetails1Field = value;
            }
        }
        
        public fieldString4000 SpecialEditionPackageDetails2 {
            get {
                return this.specialEditionPackageDetails2Field;
            }
            set {
                this.specialEditionPackageDetails2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] SeriesEquipment {
            get {
                return this.seriesEquipmentField;
            }
            set {
                this.seriesEquipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] DeselectedSeriesEquipment {
            get {
                return this.deselectedSeriesEquipmentField;
            }
            set {
                this.deselectedSeriesEquipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] SpecialModelEquipment {
            get {
                return this.specialModelEquipmentField;
            }
            set {
                this.specialModelEquipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] SpecialEquipment {
            get {
                return this.specialEquipmentField;
            }
            set {
                this.specialEquipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] FreeSpecialEquipment {
            get {
                return this.freeSpecialEquipmentField;
            }
            set {
                this.freeSpecialEquipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] AdditionalEquipment {
            get {
                return this.additionalEquipmentField;
            }
            set {
                this.additionalEquipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] FlatRateEquipment {
            get {
                return this.flatRateEquipmentField;
            }
            set {
                this.flatRateEquipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] DenialCaseEquipment {
            get {
                return this.denialCaseEquipmentField;
            }
            set {
                this.denialCaseEquipmentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class EquipmentPosition {

        private fieldDate installDateField;

        private fieldInteger ageInMonthsField;

        private fieldInteger datAgeInMonthsField;

        private fieldBoolean deselectedField;

        private fieldInteger datEquipmentIdField;

        private fieldString manufacturerEquipmentIdField;

        private fieldString manufacturerDescriptionField;

        private fieldString valuationControlTypeField;

        private fieldString descriptionField;

        private fieldString longDescriptionField;

        private fieldString footnoteTypeField;

        private fieldDecimal footnotePercField;

        private fieldDecimal datFootnotePercField;

        private fieldString decreaseTypeField;

        private fieldString datDecreaseTypeField;

        private fieldInteger percentageOfBasePriceField;

        private fieldDecimal originalPriceField;

        private fieldDecimal originalPriceGrossField;

        private fieldDecimal originalPriceUserField;

        private fieldDecimal datResidualValueField;

        private fieldDecimal datResidualValueGrossField;

        private fieldDecimal residualValueField;

        private fieldDecimal residualValueGrossField;

        private fieldInteger amountField;

        private fieldString equipmentGroupField;

        private fieldString equipmentTypeField;

        private fieldString categoryField;

        private fieldBoolean manualEntryField;

        private fieldBoolean manualAgeEntryField;

        private fieldInteger equipmentClassField;

        private fieldInteger constructionTimeFromField;

        private fieldCharacter equipmentOriginField;

        private fieldBoolean seriesEquipmentMissingField;

        private fieldInteger packageEquipmentIdField;

        private fieldString gearBoxTypeField;

        private fieldString nrOfGearsField;

        private fieldBoolean addedByLogikCheckField;

        private EquipmentPosition[] containedEquipmentPositionsField;

        private fieldInteger datEquipmentIdReasonField;

        private fieldInteger datEquipmentIdReason2Field;

        private fieldInteger equipmentClassificationField;

        private fieldString manualDecreaseTypeField;

        private fieldInteger versionAccording1Field;

        private fieldInteger versionAccording2Field;

        private fieldInteger versionAccording3Field;

        private fieldInteger versionAccording4Field;

        private fieldInteger versionAccording5Field;

        public fieldDate InstallDate {
            get {
                return this.installDateField;
            }
            set {
                this.installDateField = value;
            }
        }
        
        public fieldInteger AgeInMonths
        {
            get
            {
                return this.ageInMonthsField;
            }
            set
            {
                this.ageInMonthsField = value;
            }
        }
        
        public fieldInteger DatAgeInMonths
        {
            get
            {
                return this.datAgeInMonthsField;
            }
            set
            {
                this.datAgeInMonthsField = value;
            }
        }
        
        public fieldBoolean Deselected
        {
            get
            {
                return this.deselectedField;
            }
            set
            {
                this.deselectedField = value;
            }
        }
        
        public fieldInteger DatEquipmentId
        {
            get
            {
                return this.datEquipmentIdField;
            }
            set
            {
                this.datEquipmentIdField = value;
            }
        }
        
        public fieldString ManufacturerEquipmentId
        {
            get
            {
                return this.manufacturerEquipmentIdField;
            }
            set
            {
                this.manufacturerEquipmentIdField = value;
            }
        }
        
        public fieldString ManufacturerDescription
        {
            get
            {
                return this.manufacturerDescriptionField;
            }
            set
            {
                this.manufacturerDescriptionField = value;
            }
        }
        
        public fieldString ValuationControlType
        {
            get
            {
                return this.valuationControlTypeField;
            }
            set
            {
                this.valuationControlTypeField = value;
            }
        }
        
        public fieldString Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        public fieldString LongDescription
        {
            get
            {
                return this.longDescriptionField;
            }
            set
            {
                this.longDescriptionField = value;
            }
        }
        
        public fieldString FootnoteType
        {
            get
            {
                return this.footnoteTypeField;
            }
            set
            {
                this.footnoteTypeField = value;
            }
        }
        
        public fieldDecimal FootnotePerc
        {
            get
            {
                return this.footnotePercField;
            }
            set
            {
                this.footnotePercField = value;
            }
        }
        
        public fieldDecimal DatFootnotePerc
        {
            get
            {
                return this.datFootnotePercField;
            }
            set
            {
                this.datFootnotePercField = value;
            }
        }
        
        public fieldString DecreaseType
        {
            get
            {
                return this.decreaseTypeField;
            }
            set
            {
                this.decreaseTypeField = value;
            }
        }
        
        public fieldString DatDecreaseType
        {
            get
            {
                return this.datDecreaseTypeField;
            }
            set
            {
                this.datDecreaseTypeField = value;
            }
        }
        
        public fieldInteger PercentageOfBasePrice
        {
            get
            {
                return this.percentageOfBasePriceField;
            }
            set
            {
                this.percentageOfBasePriceField = value;
            }
        }
        
        public fieldDecimal OriginalPrice
        {
            get
            {
                return this.originalPriceField;
            }
            set
            {
                this.originalPriceField = value;
            }
        }
        
        public fieldDecimal OriginalPriceGross
        {
            get
            {
                return this.originalPriceGrossField;
            }
            set
            {
                this.originalPriceGrossField = value;
            }
        }
        
        public fieldDecimal OriginalPriceUser
        {
            get
            {
                return this.originalPriceUserField;
            }
            set
            {
                this.originalPriceUserField = value;
            }
        }
        
        public fieldDecimal DatResidualValue
        {
            get
            {
                return this.datResidualValueField;
            }
            set
            {
                this.datResidualValueField = value;
            }
        }
        
        public fieldDecimal DatResidualValueGross
        {
            get
            {
                return this.datResidualValueGrossField;
            }
            set
            {
                this.datResidualValueGrossField = value;
            }
        }
        
        public fieldDecimal ResidualValue
        {
            get
            {
                return this.residualValueField;
            }
            set
            {
                this.residualValueField = value;
            }
        }
        
        public fieldDecimal ResidualValueGross
        {
            get
            {
                return this.residualValueGrossField;
            }
            set
            {
                this.residualValueGrossField = value;
            }
        }
        
        public fieldInteger Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
        
        public fieldString EquipmentGroup
        {
            get
            {
                return this.equipmentGroupField;
            }
            set
            {
                this.equipmentGroupField = value;
            }
        }
        
        public fieldString EquipmentType
        {
            get
            {
                return this.equipmentTypeField;
            }
            set
            {
                this.equipmentTypeField = value;
            }
        }
        
        public fieldString Category
        {
            get
            {
                return this.categoryField;
            }
            set
            {
                this.categoryField = value;
            }
        }
        
        public fieldBoolean ManualEntry
        {
            get
            {
                return this.manualEntryField;
            }
            set
            {
                this.manualEntryField = value;
            }
        }
        
        public fieldBoolean ManualAgeEntry
        {
            get
            {
                return this.manualAgeEntryField;
            }
            set
            {
                this.manualAgeEntryField = value;
            }
        }
        
        public fieldInteger EquipmentClass
        {
            get
            {
                return this.equipmentClassField;
            }
            set
            {
                this.equipmentClassField = value;
            }
        }
        
        public fieldInteger ConstructionTimeFrom
        {
            get
            {
                return this.constructionTimeFromField;
            }
            set
            {
                this.constructionTimeFromField = value;
            }
        }
        
        public fieldCharacter EquipmentOrigin
        {
            get
            {
                return this.equipmentOriginField;
            }
            set
            {
                this.equipmentOriginField = value;
            }
        }
        
        public fieldBoolean SeriesEquipmentMissing
        {
            get
            {
                return this.seriesEquipmentMissingField;
            }
            set
            {
                this.seriesEquipmentMissingField = value;
            }
        }
        
        public fieldInteger PackageEquipmentId
        {
            get
            {
                return this.packageEquipmentIdField;
            }
            set
            {
                this.packageEquipmentIdField = value;
            }
        }
        
        public fieldString GearBoxType
        {
            get
            {
                return this.gearBoxTypeField;
            }
            set
            {
                this.gearBoxTypeField = value;
            }
        }
        
        public fieldString NrOfGears
        {
            get
            {
                return this.nrOfGearsField;
            }
            set
            {
                this.nrOfGearsField = value;
            }
        }
        
        public fieldBoolean AddedByLogikCheck
        {
            get
            {
                return this.addedByLogikCheckField;
            }
            set
            {
                this.addedByLogikCheckField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentPosition", IsNullable=false)]
        public EquipmentPosition[] ContainedEquipmentPositions
        {
            get
            {
                return this.containedEquipmentPositionsField;
            }
            set
            {
                this.containedEquipmentPositionsField = value;
            }
        }
        
        public fieldInteger DatEquipmentIdReason
        {
            get
            {
                return this.datEquipmentIdReasonField;
            }
            set
            {
                this.datEquipmentIdReasonField = value;
            }
        }
        
        public fieldInteger DatEquipmentIdReason2
        {
            get
            {
                return this.datEquipmentIdReason2Field;
            }
            set
            {
                this.datEquipmentIdReason2Field = value;
            }
        }
        
        public fieldInteger EquipmentClassification
        {
            get
            {
                return this.equipmentClassificationField;
            }
            set
            {
                this.equipmentClassificationField = value;
            }
        }
        
        public fieldString ManualDecreaseType
        {
            get
            {
                return this.manualDecreaseTypeField;
            }
            set
            {
                this.manualDecreaseTypeField = value;
            }
        }
        
        public fieldInteger VersionAccording1
        {
            get
            {
                return this.versionAccording1Field;
            }
            set
            {
                this.versionAccording1Field = value;
            }
        }
        
        public fieldInteger VersionAccording2
        {
            get
            {
                return this.versionAccording2Field;
            }
            set
            {
                this.versionAccording2Field = value;
            }
        }
        
        public fieldInteger VersionAccording3
        {
            get
            {
                return this.versionAccording3Field;
            }
            set
            {
                this.versionAccording3Field = value;
            }
        }
        
        public fieldInteger VersionAccording4
        {
            get
            {
                return this.versionAccording4Field;
            }
            set
            {
                this.versionAccording4Field = value;
            }
        }
        
        public fieldInteger VersionAccording5
        {
            get
            {
                return this.versionAccording5Field;
            }
            set
            {
                this.versionAccording5Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Tires {

        private fieldString tireRepairTypeField;

        private fieldString tireValuationTypeField;

        private Axle[] axlesField;

        public fieldString TireRepairType
        {
            get
            {
                return this.tireRepairTypeField;
            }
            set
            {
                this.tireRepairTypeField = value;
            }
        }
        
        public fieldString TireValuationType
        {
            get
            {
                return this.tireValuationTypeField;
            }
            set
            {
                this.tireValuationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Axle", IsNullable=false)]
        public Axle[] Axles
        {
            get
            {
                return this.axlesField;
            }
            set
            {
                this.axlesField = value;
            }
        }
    }
}
