using System.Xml.Serialization;

namespace Dat {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Valuation {
        
        private fieldDecimal originalPriceField;
        
        private fieldDecimal datOriginalPriceField;
        
        private fieldDecimal originalPriceGrossField;
        
        private fieldDecimal datOriginalPriceGrossField;
        
        private fieldDate prognosisDateField;
        
        private fieldDate pricelistDateField;
        
        private fieldDecimal basePriceField;
        
        private fieldDecimal datBasePriceField;
        
        private fieldDecimal mileageField;
        
        private fieldDecimal referenceMileageField;
        
        private fieldDecimal mileageCorrField;
        
        private fieldDecimal datMileageCorrField;
        
        private fieldDecimal additionalManualMileageCorrField;
        
        private fieldDecimal initialRegistrationCorrField;
        
        private fieldDecimal datInitialRegistrationCorrField;
        
        private fieldDecimal devaluationFactorPercField;
        
        private fieldDecimal datDevaluationFactorPercField;
        
        private fieldDecimal basePrice2Field;
        
        private fieldDecimal datBasePrice2Field;
        
        private fieldString equipmentSignField;
        
        private fieldDecimal manualEquipmentOriginalPriceField;
        
        private fieldDecimal equipmentOriginalPriceField;
        
        private fieldDecimal datEquipmentOriginalPriceField;
        
        private fieldInteger equipmentPercentageField;
        
        private fieldString equipmentDecreaseTypeField;
        
        private fieldString equipmentDecreaseTypeRemainingField;
        
        private fieldDecimal equipmentPriceField;
        
        private fieldDecimal datEquipmentPriceField;
        
        private fieldDecimal upperBodiesPriceField;
        
        private fieldDecimal datUpperBodiesPriceField;
        
        private fieldDecimal valuationCorrectionField;
        
        private fieldDecimal datValuationCorrectionField;
        
        private fieldDecimal basePrice3Field;
        
        private fieldDecimal datBasePrice3Field;
        
        private fieldDecimal conditionCorrectionPercField;
        
        private fieldDecimal datConditionCorrectionPercField;
        
        private fieldDecimal salesPriceField;
        
        private fieldDecimal salesPriceRoundedField;
        
        private fieldDecimal salesPricePrognosisField;
        
        private fieldDecimal datSalesPriceField;
        
        private fieldDecimal datSalesPriceRoundedField;
        
        private fieldDecimal salesPriceGrossField;
        
        private fieldDecimal salesPriceGrossRoundedField;
        
        private fieldDecimal salesPricePrognosisGrossField;
        
        private fieldDecimal datSalesPriceGrossField;
        
        private fieldDecimal datSalesPriceGrossRoundedField;
        
        private fieldDecimal marginField;
        
        private fieldDecimal marginRoundedField;
        
        private fieldDecimal datMarginField;
        
        private fieldDecimal datMarginRoundedField;
        
        private fieldDecimal marginGrossField;
        
        private fieldDecimal marginGrossRoundedField;
        
        private fieldDecimal marginPrognosisField;
        
        private fieldDecimal marginPrognosisGrossField;
        
        private fieldDecimal datMarginGrossField;
        
        private fieldDecimal datMarginGrossRoundedField;
        
        private fieldDecimal purchasePriceField;
        
        private fieldDecimal purchasePriceRoundedField;
        
        private fieldDecimal purchasePricePrognosisField;
        
        private fieldDecimal datPurchasePriceField;
        
        private fieldDecimal datPurchasePriceRoundedField;
        
        private fieldDecimal purchasePriceGrossField;
        
        private fieldDecimal purchasePriceGrossRoundedField;
        
        private fieldDecimal purchasePricePrognosisGrossField;
        
        private fieldDecimal datPurchasePriceGrossField;
        
        private fieldDecimal datPurchasePriceGrossRoundedField;
        
        private fieldInteger lastValuationDataYearField;
        
        private fieldInteger lastValuationDataMonthField;
        
        private fieldInteger lastValuationDataMonthSerField;
        
        private fieldInteger prognosisMileageDatField;
        
        private fieldInteger prognosisMileageUserField;
        
        private fieldDateTime lastValuationDateField;
        
        private fieldDate expertsSurveyDateField;
        
        private fieldString surveyorUserIdField;
        
        private fieldString currencyField;
        
        private fieldString defaultPlatformPresentField;
        
        private fieldString signMilageUnitField;
        
        private fieldString obsoleteField;
        
        private fieldInteger obsoletePrognosisField;
        
        private fieldBoolean displayGrossField;
        
        private fieldBoolean displayRoundedField;
        
        private fieldString resultInformationField;
        
        private fieldDecimal defaultTiresPriceField;
        
        private fieldDecimal datDefaultTiresPriceField;
        
        private fieldBoolean signDeterminatedDateField;
        
        private fieldDate determinatedDateField;
        
        private fieldString contractNoField;
        
        private fieldString valuationTypeField;
        
        private fieldBoolean extendedMileageCorrectionField;
        
        private fieldInteger modelYearField;
        
        private fieldInteger regionNoField;
        
        private fieldString regionField;
        
        private Condition conditionField;
        
        private Parameters parametersField;
        
        private Forecast[] forecastsField;
        
        private fieldString3 countryFlagAfterSaleField;
        
        private fieldString3 countryFlagBeforeSaleField;
        
        private Vehicle vehicleField;

        public fieldDecimal OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
            }
        }
        
        public fieldDecimal DatOriginalPrice {
            get {
                return this.datOriginalPriceField;
            }
            set {
                this.datOriginalPriceField = value;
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
        
        public fieldDecimal DatOriginalPriceGross {
            get {
                return this.datOriginalPriceGrossField;
            }
            set {
                this.datOriginalPriceGrossField = value;
            }
        }
        
        public fieldDate PrognosisDate {
            get {
                return this.prognosisDateField;
            }
            set {
                this.prognosisDateField = value;
            }
        }
        
        public fieldDate PricelistDate {
            get {
                return this.pricelistDateField;
            }
            set {
                this.pricelistDateField = value;
            }
        }
        
        public fieldDecimal BasePrice {
            get {
                return this.basePriceField;
            }
            set {
                this.basePriceField = value;
            }
        }
        
        public fieldDecimal DatBasePrice {
            get {
                return this.datBasePriceField;
            }
            set {
                this.datBasePriceField = value;
            }
        }
        
        public fieldDecimal Mileage {
            get {
                return this.mileageField;
            }
            set {
                this.mileageField = value;
            }
        }
        
        public fieldDecimal ReferenceMileage {
            get {
                return this.referenceMileageField;
            }
            set {
                this.referenceMileageField = value;
            }
        }
        
        public fieldDecimal MileageCorr {
            get {
                return this.mileageCorrField;
            }
            set {
                this.mileageCorrField = value;
            }
        }
        
        public fieldDecimal DatMileageCorr {
            get {
                return this.datMileageCorrField;
            }
            set {
                this.datMileageCorrField = value;
            }
        }
        
        public fieldDecimal AdditionalManualMileageCorr {
            get {
                return this.additionalManualMileageCorrField;
            }
            set {
                this.additionalManualMileageCorrField = value;
            }
        }
        
        public fieldDecimal InitialRegistrationCorr {
            get {
                return this.initialRegistrationCorrField;
            }
            set {
                this.initialRegistrationCorrField = value;
            }
        }
        
        public fieldDecimal DatInitialRegistrationCorr {
            get {
                return this.datInitialRegistrationCorrField;
            }
            set {
                this.datInitialRegistrationCorrField = value;
            }
        }
        
        public fieldDecimal DevaluationFactorPerc {
            get {
                return this.devaluationFactorPercField;
            }
            set {
                this.devaluationFactorPercField = value;
            }
        }
        
        public fieldDecimal DatDevaluationFactorPerc {
            get {
                return this.datDevaluationFactorPercField;
            }
            set {
                this.datDevaluationFactorPercField = value;
            }
        }
        
        public fieldDecimal BasePrice2 {
            get {
                return this.basePrice2Field;
            }
            set {
                this.basePrice2Field = value;
            }
        }
        
        public fieldDecimal DatBasePrice2 {
            get {
                return this.datBasePrice2Field;
            }
            set {
                this.datBasePrice2Field = value;
            }
        }
        
        public fieldString EquipmentSign {
            get {
                return this.equipmentSignField;
            }
            set {
                this.equipmentSignField = value;
            }
        }
        
        public fieldDecimal ManualEquipmentOriginalPrice {
            get {
                return this.manualEquipmentOriginalPriceField;
            }
            set {
                this.manualEquipmentOriginalPriceField = value;
            }
        }
        
        public fieldDecimal EquipmentOriginalPrice {
            get {
                return this.equipmentOriginalPriceField;
            }
            set {
                this.equipmentOriginalPriceField = value;
            }
        }
        
        public fieldDecimal DatEquipmentOriginalPrice {
            get {
                return this.datEquipmentOriginalPriceField;
            }
            set {
                this.datEquipmentOriginalPriceField = value;
            }
        }
        
        public fieldInteger EquipmentPercentage {
            get {
                return this.equipmentPercentageField;
            }
            set {
                this.equipmentPercentageField = value;
            }
        }
        
        public fieldString EquipmentDecreaseType {
            get {
                return this.equipmentDecreaseTypeField;
            }
            set {
                this.equipmentDecreaseTypeField = value;
            }
        }
        
        public fieldString EquipmentDecreaseTypeRemaining {
            get {
                return this.equipmentDecreaseTypeRemainingField;
            }
            set {
                this.equipmentDecreaseTypeRemainingField = value;
            }
        }
        
        public fieldDecimal EquipmentPrice {
            get {
                return this.equipmentPriceField;
            }
            set {
                this.equipmentPriceField = value;
            }
        }
        
        public fieldDecimal DatEquipmentPrice {
            get {
                return this.datEquipmentPriceField;
            }
            set {
                this.datEquipmentPriceField = value;
            }
        }
        
        public fieldDecimal UpperBodiesPrice {
            get {
                return this.upperBodiesPriceField;
            }
            set {
                this.upperBodiesPriceField = value;
            }
        }
        
        public fieldDecimal DatUpperBodiesPrice {
            get {
                return this.datUpperBodiesPriceField;
            }
            set {
                this.datUpperBodiesPriceField = value;
            }
        }
        
        public fieldDecimal ValuationCorrection {
            get {
                return this.valuationCorrectionField;
            }
            set {
                this.valuationCorrectionField = value;
            }
        }
        
        public fieldDecimal DatValuationCorrection {
            get {
                return this.datValuationCorrectionField;
            }
            set {
                this.datValuationCorrectionField = value;
            }
        }
        
        public fieldDecimal BasePrice3 {
            get {
                return this.basePrice3Field;
            }
            set {
                this.basePrice3Field = value;
            }
        }
        
        public fieldDecimal DatBasePrice3 {
            get {
                return this.datBasePrice3Field;
            }
            set {
                this.datBasePrice3Field = value;
            }
        }
        
        public fieldDecimal ConditionCorrectionPerc {
            get {
                return this.conditionCorrectionPercField;
            }
            set {
                this.conditionCorrectionPercField = value;
            }
        }
        
        public fieldDecimal DatConditionCorrectionPerc {
            get {
                return this.datConditionCorrectionPercField;
            }
            set {
                this.datConditionCorrectionPercField = value;
            }
        }
        
        public fieldDecimal SalesPrice {
            get {
                return this.salesPriceField;
            }
            set {
                this.salesPriceField = value;
            }
        }
        
        public fieldDecimal SalesPriceRounded {
            get {
                return this.salesPriceRoundedField;
            }
            set {
                this.salesPriceRoundedField = value;
            }
        }
        
        public fieldDecimal SalesPricePrognosis {
            get {
                return this.salesPricePrognosisField;
            }
            set {
                this.salesPricePrognosisField = value;
            }
        }
        
        public fieldDecimal DatSalesPrice {
            get {
                return this.datSalesPriceField;
            }
            set {
                this.datSalesPriceField = value;
            }
        }
        
        public fieldDecimal DatSalesPriceRounded {
            get {
                return this.datSalesPriceRoundedField;
            }
            set {
                this.datSalesPriceRoundedField = value;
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
        
        public fieldDecimal SalesPriceGrossRounded {
            get {
                return this.salesPriceGrossRoundedField;
            }
            set {
                this.salesPriceGrossRoundedField = value;
            }
        }
        
        public fieldDecimal SalesPricePrognosisGross {
            get {
                return this.salesPricePrognosisGrossField;
            }
            set {
                this.salesPricePrognosisGrossField = value;
            }
        }
        
        public fieldDecimal DatSalesPriceGross {
            get {
                return this.datSalesPriceGrossField;
            }
            set {
                this.datSalesPriceGrossField = value;
            }
        }
        
        public fieldDecimal DatSalesPriceGrossRounded {
            get {
                return this.datSalesPriceGrossRoundedField;
            }
            set {
                this.datSalesPriceGrossRoundedField = value;
            }
        }
        
        public fieldDecimal Margin {
            get {
                return this.marginField;
            }
            set {
                this.marginField = value;
            }
        }
        
        public fieldDecimal MarginRounded {
            get {
                return this.marginRoundedField;
            }
            set {
                this.marginRoundedField = value;
            }
        }
        
        public fieldDecimal DatMargin {
            get {
                return this.datMarginField;
            }
            set {
                this.datMarginField = value;
            }
        }
        
        public fieldDecimal DatMarginRounded {
            get {
                return this.datMarginRoundedField;
            }
            set {
                this.datMarginRoundedField = value;
            }
        }
        
        public fieldDecimal MarginGross {
            get {
                return this.marginGrossField;
            }
            set {
                this.marginGrossField = value;
            }
        }
        
        public fieldDecimal MarginGrossRounded {
            get {
                return this.marginGrossRoundedField;
            }
            set {
                this.marginGrossRoundedField = value;
            }
        }
        
        public fieldDecimal MarginPrognosis {
            get {
                return this.marginPrognosisField;
            }
            set {
                this.marginPrognosisField = value;
            }
        }
        
        public fieldDecimal MarginPrognosisGross {
            get {
                return this.marginPrognosisGrossField;
            }
            set {
                this.marginPrognosisGrossField = value;
            }
        }
        
        public fieldDecimal DatMarginGross {
            get {
                return this.datMarginGrossField;
            }
            set {
                this.datMarginGrossField = value;
            }
        }
        
        public fieldDecimal DatMarginGrossRounded {
            get {
                return this.datMarginGrossRoundedField;
            }
            set {
                this.datMarginGrossRoundedField = value;
            }
        }
        
        public fieldDecimal PurchasePrice {
            get {
                return this.purchasePriceField;
            }
            set {
                this.purchasePriceField = value;
            }
        }
        
        public fieldDecimal PurchasePriceRounded {
            get {
                return this.purchasePriceRoundedField;
            }
            set {
                this.purchasePriceRoundedField = value;
            }
        }
        
        public fieldDecimal PurchasePricePrognosis {
            get {
                return this.purchasePricePrognosisField;
            }
            set {
                this.purchasePricePrognosisField = value;
            }
        }
        
        public fieldDecimal DatPurchasePrice {
            get {
                return this.datPurchasePriceField;
            }
            set {
                this.datPurchasePriceField = value;
            }
        }
        
        public fieldDecimal DatPurchasePriceRounded {
            get {
                return this.datPurchasePriceRoundedField;
            }
            set {
                this.datPurchasePriceRoundedField = value;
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
        
        public fieldDecimal PurchasePriceGrossRounded {
            get {
                return this.purchasePriceGrossRoundedField;
            }
            set {
                this.purchasePriceGrossRoundedField = value;
            }
        }
        
        public fieldDecimal PurchasePricePrognosisGross {
            get {
                return this.purchasePricePrognosisGrossField;
            }
            set {
                this.purchasePricePrognosisGrossField = value;
            }
        }
        
        public fieldDecimal DatPurchasePriceGross {
            get {
                return this.datPurchasePriceGrossField;
            }
            set {
                this.datPurchasePriceGrossField = value;
            }
        }
        
        public fieldDecimal DatPurchasePriceGrossRounded {
            get {
                return this.datPurchasePriceGrossRoundedField;
            }
            set {
                this.datPurchasePriceGrossRoundedField = value;
            }
        }
        
        public fieldInteger LastValuationDataYear {
            get {
                return this.lastValuationDataYearField;
            }
            set {
                this.lastValuationDataYearField = value;
            }
        }
        
        public fieldInteger LastValuationDataMonth {
            get {
                return this.lastValuationDataMonthField;
            }
            set {
                this.lastValuationDataMonthField = value;
            }
        }
        
        public fieldInteger LastValuationDataMonthSer {
            get {
                return this.lastValuationDataMonthSerField;
            }
            set {
                this.lastValuationDataMonthSerField = value;
            }
        }
        
        public fieldInteger PrognosisMileageDat {
            get {
                return this.prognosisMileageDatField;
            }
            set {
                this.prognosisMileageDatField = value;
            }
        }
        
        public fieldInteger PrognosisMileageUser {
            get {
                return this.prognosisMileageUserField;
            }
            set {
                this.prognosisMileageUserField = value;
            }
        }
        
        public fieldDateTime LastValuationDate {
            get {
                return this.lastValuationDateField;
            }
            set {
                this.lastValuationDateField = value;
            }
        }
        
        public fieldDate ExpertsSurveyDate {
            get {
                return this.expertsSurveyDateField;
            }
            set {
                this.expertsSurveyDateField = value;
            }
        }
        
        public fieldString SurveyorUserId {
            get {
                return this.surveyorUserIdField;
            }
            set {
                this.surveyorUserIdField = value;
            }
        }
        
        public fieldString Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public fieldString DefaultPlatformPresent {
            get {
                return this.defaultPlatformPresentField;
            }
            set {
                this.defaultPlatformPresentField = value;
            }
        }
        
        public fieldString SignMilageUnit {
            get {
                return this.signMilageUnitField;
            }
            set {
                this.signMilageUnitField = value;
            }
        }
        
        public fieldString Obsolete {
            get {
                return this.obsoleteField;
            }
            set {
                this.obsoleteField = value;
            }
        }
        
        public fieldInteger ObsoletePrognosis {
            get {
                return this.obsoletePrognosisField;
            }
            set {
                this.obsoletePrognosisField = value;
            }
        }
        
        public fieldBoolean DisplayGross {
            get {
                return this.displayGrossField;
            }
            set {
                this.displayGrossField = value;
            }
        }
        
        public fieldBoolean DisplayRounded {
            get {
                return this.displayRoundedField;
            }
            set {
                this.displayRoundedField = value;
            }
        }
        
        public fieldString ResultInformation {
            get {
                return this.resultInformationField;
            }
            set {
                this.resultInformationField = value;
            }
        }
        
        public fieldDecimal DefaultTiresPrice {
            get {
                return this.defaultTiresPriceField;
            }
            set {
                this.defaultTiresPriceField = value;
            }
        }
        
        public fieldDecimal DatDefaultTiresPrice {
            get {
                return this.datDefaultTiresPriceField;
            }
            set {
                this.datDefaultTiresPriceField = value;
            }
        }
        
        public fieldBoolean SignDeterminatedDate {
            get {
                return this.signDeterminatedDateField;
            }
            set {
                this.signDeterminatedDateField = value;
            }
        }
        
        public fieldDate DeterminatedDate {
            get {
                return this.determinatedDateField;
            }
            set {
                this.determinatedDateField = value;
            }
        }
        
        public fieldString ContractNo {
            get {
                return this.contractNoField;
            }
            set {
                this.contractNoField = value;
            }
        }
        
        public fieldString ValuationType {
            get {
                return this.valuationTypeField;
            }
            set {
                this.valuationTypeField = value;
            }
        }
        
        public fieldBoolean ExtendedMileageCorrection {
            get {
                return this.extendedMileageCorrectionField;
            }
            set {
                this.extendedMileageCorrectionField = value;
            }
        }
        
        public fieldInteger ModelYear {
            get {
                return this.modelYearField;
            }
            set {
                this.modelYearField = value;
            }
        }
        
        public fieldInteger RegionNo {
            get {
                return this.regionNoField;
            }
            set {
                this.regionNoField = value;
            }
        }
        
        public fieldString Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        public Condition Condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }
        
        public Parameters Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Forecast", IsNullable=false)]
        public Forecast[] Forecasts {
            get {
                return this.forecastsField;
            }
            set {
                this.forecastsField = value;
            }
        }
        
        public fieldString3 CountryFlagAfterSale {
            get {
                return this.countryFlagAfterSaleField;
            }
            set {
                this.countryFlagAfterSaleField = value;
            }
        }
        
        public fieldString3 CountryFlagBeforeSale {
            get {
                return this.countryFlagBeforeSaleField;
            }
            set {
                this.countryFlagBeforeSaleField = value;
            }
        }
        
        public Vehicle Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
    }
}
