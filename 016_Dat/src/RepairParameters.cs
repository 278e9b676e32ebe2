namespace Dat {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class RepairParameters {
        
        private fieldBoolean SeriesSpecificField;
        
        private fieldBoolean PhantomCalculationField;
        
        private fieldDecimal PartsCorrectionField;
        
        private fieldDecimal PartsDiscountPercentageField;
        
        private fieldDecimal PartsDiscountAmountField;
        
        private fieldDecimal PartsDiscountPercentageForOptField;
        
        private fieldDecimal PartsDiscountAmountForOptField;
        
        private fieldDecimal PartsFlatrateField;
        
        private fieldInteger ConsumablesTypeField;
        
        private fieldDecimal ConsumablesFlatAmountField;
        
        private fieldDecimal ConsumablesPercentageField;
        
        private fieldDecimal ConsumablesPercentageForOptField;
        
        private fieldDecimal ProcurementCostsField;
        
        private fieldDecimal ProcurementCostsMaterialField;
        
        private fieldDecimal ProcurementCostsBodyInWhiteField;
        
        private fieldDecimal ProcurementCostsAlignmentBracketsField;
        
        private fieldDecimal ProcurementCostsPercentageField;
        
        private fieldDecimal ProcurementCostsPercentageBodyInWhiteField;
        
        private fieldDecimal ProcurementCostsMaxField;
        
        private fieldDecimal ProcurementCostsBodyInWhiteMaxField;
        
        private fieldDate PriceDateField;
        
        private fieldString LacquerFremdleistungGlobalField;

        private fieldString LacquerMethodField;
        
        private fieldString LacquerTypeIdField;
        
        private fieldString LacquerTypeField;
        
        private fieldInteger LacquerTypeLayersField;
        
        private fieldBoolean LacquerDismountedPrelacquerField;
        
        private fieldBoolean LacquerPlasticMountedField;
        
        private fieldBoolean LacquerWithoutDisassemblyField;
        
        private fieldBoolean LacquerWithForcedDisassemblyField;
        
        private fieldBoolean LacquerReducedLeadTimeField;
        
        private fieldBoolean LacquerWithRackField;
        
        private fieldBoolean LacquerAdditionTwoColorField;
        
        private fieldBoolean LacquerAdditionMattpaintField;
        
        private fieldBoolean LacquerAdjustmentMixingUnitField;
        
        private fieldInteger LacquerAdjustmentMixingColoursField;
        
        private fieldInteger LacquerAdjustmentExemplarySheetsField;
        
        private fieldDecimal LacquerCompleteFlatrateField;
        
        private fieldDecimal LacquerWorkFlatrateField;
        
        private fieldDecimal LacquerMaterialFlatrateField;
        
        private fieldDecimal SpecialLacquerAwardField;
        
        private fieldDecimal LacquerMaterialPercentageField;
        
        private fieldInteger LacquerMaterialIndexField;
        
        private fieldDecimal LacquerMaterialChargePerPointField;
        
        private fieldInteger LacquerMaterialPriceCategoryField;
        
        private fieldBoolean LacquerMaterialPrintDescrField;
        
        private fieldDecimal LacquerLeadTimeMetalField;
        
        private fieldDecimal LacquerLeadTimePlasticField;
        
        private fieldDecimal LacquerLeadTimePercentageField;
        
        private fieldDecimal LacquerDisposalCostsField;
        
        private fieldInteger LacquerCoveringPanesField;
        
        private fieldInteger LacquerCoveringDismountedPlasticField;
        
        private fieldInteger LacquerMattBlackWindowFramesField;
        
        private fieldDecimal LacquerWageDiscountAmountField;
        
        private fieldDecimal LacquerWageDiscountPercentageField;
        
        private fieldDecimal LacquerWageDiscountAmountForOptField;
        
        private fieldDecimal LacquerWageDiscountPercentageForOptField;
        
        private fieldDecimal LacquerMaterialDiscountAmountField;
        
        private fieldDecimal LacquerMaterialDiscountPercentageField;
        
        private fieldDecimal LacquerMaterialDiscountAmountForOptField;
        
        private fieldDecimal LacquerMaterialDiscountPercentageForOptField;
        
        private fieldDecimal LacquerCompleteDiscountAmountField;
        
        private fieldDecimal LacquerCompleteDiscountPercentageField;
        
        private fieldDecimal LacquerCompleteDiscountAmountForOptField;
        
        private fieldDecimal LacquerCompleteDiscountPercentageForOptField;
        
        private fieldDecimal LacquerPaintWorkDiscountPercentageField;
        
        private fieldString LacquerTimeUnitSystemField;
        
        private fieldInteger LacquerTimeUnitsPerHourField;
        
        private fieldString TimeUnitSystemField;
        
        private fieldInteger TimeUnitsPerHourField;
        
        private fieldBoolean TimeUnitsOfManufacturerField;
        
        private fieldDecimal RepairWageDiscountPercentageField;
        
        private fieldDecimal RepairWageDiscountAmountField;
        
        private fieldDecimal RepairWageDiscountPercentageForOptField;
        
        private fieldDecimal RepairWageDiscountAmountForOptField;
        
        private fieldDecimal RepairWageFlatrateField;
        
        private fieldBoolean LongWorkDescriptionsField;
        
        private fieldBoolean AllIncludedWorkField;
        
        private fieldDecimal FeeAEField;
        
        private fieldBoolean WithDomusCalculationField;
        
        private fieldInteger PriceLevelField;
        
        private fieldDecimal LacquerDiscountFactorField;
        
        private fieldDecimal WearBodyAgeField;
        
        private fieldDecimal WearBodyCorrosionField;
        
        private fieldDecimal WearTyreMinSizeField;
        
        private fieldDecimal WearTyreActualSizeField;
        
        private fieldDecimal WearTyreSizeField;
        
        private fieldString WearTyreAgeField;
        
        private fieldDecimal WearBatAgeField;
        
        private fieldDecimal WearBatTimeField;
        
        private fieldDecimal WearPlasticAgeField;
        
        private fieldDecimal WearCompAgeField;
        
        private fieldDecimal WearCompMileageField;
        
        private fieldInteger WearCompTypeIdField;
        
        private fieldString WearCompTypeDescField;
        
        private fieldCharacter CalculationTypeField;
        
        private fieldDecimal ConsumablesOfWagePercField;
        
        private fieldDecimal ConsumablesPercentageSmallPartsForOptField;
        
        private fieldBoolean IndicatorDataUsedAsPatternField;
        
        private fieldBoolean IndicatorIsGlassCalculationField;
        
        private fieldBoolean IndicatorGlassCalculationWithoutWorkField;
        
        private fieldBoolean IndicatorOptBodyShellField;
        
        private fieldBoolean IndicatorTimeUnitsInHoursField;
        
        private fieldBoolean IndicatorWarrantyCalculationField;
        
        private fieldBoolean IndicatorWithoutBodyCavityAndUndersealField;
        
        private fieldDecimal LevelOneEField;
        
        private fieldDecimal LevelOneJField;
        
        private fieldDecimal LevelOneMField;
        
        private fieldDecimal LevelThreeField;
        
        private fieldDecimal LevelTwoField;
        
        private fieldDecimal MaterialConstantPartsIntegratedField;
        
        private fieldDecimal MaterialConstantPartsRemovedField;
        
        private fieldDecimal MaterialConstantByAmountField;
        
        private fieldDecimal MaterialCostsPerUnit1CoatPaintingField;
        
        private fieldDecimal ProcurementCostsPercBodyShellForOptField;
        
        private fieldDecimal RentingCostsAlignmentBracketsField;
        
        private fieldDecimal SparePartsDisposalCostsPercField;
        
        private fieldBoolean CalculationWithoutConstantsField;
        
        private fieldBoolean LacquerScratchResistantField;
        
        private fieldDecimal PearlEffectSurchargeField;
        
        private fieldInteger ColorCountField;
        
        private fieldBoolean DMSCalculationField;
        
        private fieldString DMSPaintWPNField;
        
        private fieldString ExternalProviderField;
        
        private fieldInteger ExternalProviderStatusField;
        
        private fieldDecimal TotalPredamageAmountField;
        
        private fieldDecimal TotalNFOAmountField;
        
        private fieldDecimal TotalNFOPercentField;
        
        private fieldDecimal TotalValueImprovementAmountField;
        
        private fieldDecimal AdditionalCostsFlatAmountField;
        
        private fieldDecimal AdditionalCostsPercentField;
        
        private fieldDecimal DisposalCostsSparePartsPercentageField;
        
        private LacquerAdjustment[] LacquerAdjustmentsField;

        private fieldBoolean PartsSurchargeInProtocolField;
        
        private fieldBoolean PartsSurchargeSeparatedField;
        
        private fieldString AztFourLayerLacquerModeField;
        
        private fieldString AztThreeLayerLacquerModeField;
        
        private fieldBoolean LacquerWaterBasedPaintSurchargeField;
        
        public fieldBoolean SeriesSpecific {
            get {
                return this.SeriesSpecificField;
            }
            set {
                this.SeriesSpecificField = value;
            }
        }
        
        public fieldBoolean PhantomCalculation {
            get {
                return this.PhantomCalculationField;
            }
            set {
                this.PhantomCalculationField = value;
            }
        }
        
        public fieldDecimal PartsCorrection {
            get {
                return this.PartsCorrectionField;
            }
            set {
                this.PartsCorrectionField = value;
            }
        }
        
        public fieldDecimal PartsDiscountPercentage {
            get {
                return this.PartsDiscountPercentageField;
            }
            set {
                this.PartsDiscountPercentageField = value;
            }
        }
        
        public fieldDecimal PartsDiscountAmount {
            get {
                return this.PartsDiscountAmountField;
            }
            set {
                this.PartsDiscountAmountField = value;
            }
        }
        
        public fieldDecimal PartsDiscountPercentageForOpt {
            get {
                return this.PartsDiscountPercentageForOptField;
            }
            set {
                this.PartsDiscountPercentageForOptField = value;
            }
        }
        
        public fieldDecimal PartsDiscountAmountForOpt {
            get {
                return this.PartsDiscountAmountForOptField;
            }
            set {
                this.PartsDiscountAmountForOptField = value;
            }
        }
        
        public fieldDecimal PartsFlatrate {
            get {
                return this.PartsFlatrateField;
            }
            set {
                this.PartsFlatrateField = value;
            }
        }
        
        public fieldInteger ConsumablesType {
            get {
                return this.ConsumablesTypeField;
            }
            set {
                this.ConsumablesTypeField = value;
            }
        }
        
        public fieldDecimal ConsumablesFlatAmount {
            get {
                return this.ConsumablesFlatAmountField;
            }
            set {
                this.ConsumablesFlatAmountField = value;
            }
        }
        
        public fieldDecimal ConsumablesPercentage {
            get {
                return this.ConsumablesPercentageField;
            }
            set {
                this.ConsumablesPercentageField = value;
            }
        }
        
        public fieldDecimal ConsumablesPercentageForOpt {
            get {
                return this.ConsumablesPercentageForOptField;
            }
            set {
                this.ConsumablesPercentageForOptField = value;
            }
        }
        
        public fieldDecimal ProcurementCosts {
            get {
                return this.ProcurementCostsField;
            }
            set {
                this.ProcurementCostsField = value;
            }
        }
        
        public fieldDecimal ProcurementCostsMaterial {
            get {
                return this.ProcurementCostsMaterialField;
            }
            set {
                this.ProcurementCostsMaterialField = value;
            }
        }
        
        public fieldDecimal ProcurementCostsBodyInWhite {
            get {
                return this.ProcurementCostsBodyInWhiteField;
            }
            set {
                this.ProcurementCostsBodyInWhiteField = value;
            }
        }
        
        public fieldDecimal ProcurementCostsAlignmentBrackets {
            get {
                return this.ProcurementCostsAlignmentBracketsField;
            }
            set {
                this.ProcurementCostsAlignmentBracketsField = value;
            }
        }
        
        public fieldDecimal ProcurementCostsPercentage {
            get {
                return this.ProcurementCostsPercentageField;
            }
            set {
                this.ProcurementCostsPercentageField = value;
            }
        }
        
        public fieldDecimal ProcurementCostsPercentageBodyInWhite {
            get {
                return this.ProcurementCostsPercentageBodyInWhiteField;
            }
            set {
                this.ProcurementCostsPercentageBodyInWhiteField = value;
            }
        }
        
        public fieldDecimal ProcurementCostsMax {
            get {
                return this.ProcurementCostsMaxField;
            }
            set {
                this.ProcurementCostsMaxField = value;
            }
        }
        
        public fieldDecimal ProcurementCostsBodyInWhiteMax {
            get {
                return this.ProcurementCostsBodyInWhiteMaxField;
            }
            set {
                this.ProcurementCostsBodyInWhiteMaxField = value;
            }
        }
        
        public fieldDate PriceDate {
            get {
                return this.PriceDateField;
            }
            set {
                this.PriceDateField = value;
            }
        }
        
        public fieldString LacquerFremdleistungGlobal {
            get {
                return this.LacquerFremdleistungGlobalField;
            }
            set {
                this.LacquerFremdleistungGlobalField = value;
            }
        }
        
        public fieldString LacquerMethod {
            get {
                return this.LacquerMethodField;
            }
            set {
                this.LacquerMethodField = value;
            }
        }
        
        public fieldString LacquerTypeId {
            get {
                return this.LacquerTypeIdField;
            }
            set {
                this.LacquerTypeIdField = value;
            }
        }
        
        public fieldString LacquerType {
            get {
                return this.LacquerTypeField;
            }
            set {
                this.LacquerTypeField = value;
            }
        }
        
        public fieldInteger LacquerTypeLayers {
            get {
                return this.LacquerTypeLayersField;
            }
            set {
                this.LacquerTypeLayersField = value;
            }
        }
        
        public fieldBoolean LacquerDismountedPrelacquer {
            get {
                return this.LacquerDismountedPrelacquerField;
            }
            set {
                this.LacquerDismountedPrelacquerField = value;
            }
        }
        
        public fieldBoolean LacquerPlasticMounted {
            get {
                return this.LacquerPlasticMountedField;
            }
            set {
                this.LacquerPlasticMountedField = value;
            }
        }
        
        public fieldBoolean LacquerWithoutDisassembly {
            get {
                return this.LacquerWithoutDisassemblyField;
            }
            set {
                this.LacquerWithoutDisassemblyField = value;
            }
        }
        
        public fieldBoolean LacquerWithForcedDisassembly {
            get {
                return this.LacquerWithForcedDisassemblyField;
            }
            set {
                this.LacquerWithForcedDisassemblyField = value;
            }
        }
        
        public fieldBoolean LacquerReducedLeadTime {
            get {
                return this.LacquerReducedLeadTimeField;
            }
            set {
                this.LacquerReducedLeadTimeField = value;
            }
        }
        
        public fieldBoolean LacquerWithRack {
            get {
                return this.LacquerWithRackField;
            }
            set {
                this.LacquerWithRackField = value;
            }
        }
        
        public fieldBoolean LacquerAdditionTwoColor {
            get {
                return this.LacquerAdditionTwoColorField;
            }
            set {
                this.LacquerAdditionTwoColorField = value;
            }
        }
        
        public fieldBoolean LacquerAdditionMattpaint {
            get {
                return this.LacquerAdditionMattpaintField;
            }
            set {
                this.LacquerAdditionMattpaintField = value;
            }
        }
        
        public fieldBoolean LacquerAdjustmentMixingUnit {
            get {
                return this.LacquerAdjustmentMixingUnitField;
            }
            set {
                this.LacquerAdjustmentMixingUnitField = value;
            }
        }
        
        public fieldInteger LacquerAdjustmentMixingColours {
            get {
                return this.LacquerAdjustmentMixingColoursField;
            }
            set {
                this.LacquerAdjustmentMixingColoursField = value;
            }
        }
        
        public fieldInteger LacquerAdjustmentExemplarySheets {
            get {
                return this.LacquerAdjustmentExemplarySheetsField;
            }
            set {
                this.LacquerAdjustmentExemplarySheetsField = value;
            }
        }
        
        public fieldDecimal LacquerCompleteFlatrate {
            get {
                return this.LacquerCompleteFlatrateField;
            }
            set {
                this.LacquerCompleteFlatrateField = value;
            }
        }
        
        public fieldDecimal LacquerWorkFlatrate {
            get {
                return this.LacquerWorkFlatrateField;
            }
            set {
                this.LacquerWorkFlatrateField = value;
            }
        }
        
        public fieldDecimal LacquerMaterialFlatrate {
            get {
                return this.LacquerMaterialFlatrateField;
            }
            set {
                this.LacquerMaterialFlatrateField = value;
            }
        }
        
        public fieldDecimal SpecialLacquerAward {
            get {
                return this.SpecialLacquerAwardField;
            }
            set {
                this.SpecialLacquerAwardField = value;
            }
        }
        
        public fieldDecimal LacquerMaterialPercentage {
            get {
                return this.LacquerMaterialPercentageField;
            }
            set {
                this.LacquerMaterialPercentageField = value;
            }
        }
        
        public fieldInteger LacquerMaterialIndex {
            get {
                return this.LacquerMaterialIndexField;
            }
            set {
                this.LacquerMaterialIndexField = value;
            }
        }
        
        public fieldDecimal LacquerMaterialChargePerPoint {
            get {
                return this.LacquerMaterialChargePerPointField;
            }
            set {
                this.LacquerMaterialChargePerPointField = value;
            }
        }
        
        public fieldInteger LacquerMaterialPriceCategory {
            get {
                return this.LacquerMaterialPriceCategoryField;
            }
            set {
                this.LacquerMaterialPriceCategoryField = value;
            }
        }
        
        public fieldBoolean LacquerMaterialPrintDescr {
            get {
                return this.LacquerMaterialPrintDescrField;
            }
            set {
                this.LacquerMaterialPrintDescrField = value;
            }
        }
        
        public fieldDecimal LacquerLeadTimeMetal {
            get {
                return this.LacquerLeadTimeMetalField;
            }
            set {
                this.LacquerLeadTimeMetalField = value;
            }
        }
        
        public fieldDecimal LacquerLeadTimePlastic {
            get {
                return this.LacquerLeadTimePlasticField;
            }
            set {
                this.LacquerLeadTimePlasticField = value;
            }
        }
        
        public fieldDecimal LacquerLeadTimePercentage {
            get {
                return this.LacquerLeadTimePercentageField;
            }
            set {
                this.LacquerLeadTimePercentageField = value;
            }
        }
        
        public fieldDecimal LacquerDisposalCosts {
            get {
                return this.LacquerDisposalCostsField;
            }
            set {
                this.LacquerDisposalCostsField = value;
            }
        }
        
        public fieldInteger LacquerCoveringPanes {
            get {
                return this.LacquerCoveringPanesField;
            }
            set {
                this.LacquerCoveringPanesField = value;
            }
        }
        
        public fieldInteger LacquerCoveringDismountedPlastic {
            get {
                return this.LacquerCoveringDismountedPlasticField;
            }
            set {
                this.LacquerCoveringDismountedPlasticField = value;
            }
        }
        
        public fieldInteger LacquerMattBlackWindowFrames {
            get {
                return this.LacquerMattBlackWindowFramesField;
            }
            set {
                this.LacquerMattBlackWindowFramesField = value;
            }
        }
        
        public fieldDecimal LacquerWageDiscountAmount {
            get {
                return this.LacquerWageDiscountAmountField;
            }
            set {
                this.LacquerWageDiscountAmountField = value;
            }
        }
        
        public fieldDecimal LacquerWageDiscountPercentage {
            get {
                return this.LacquerWageDiscountPercentageField;
            }
            set {
                this.LacquerWageDiscountPercentageField = value;
            }
        }
        
        public fieldDecimal LacquerWageDiscountAmountForOpt {
            get {
                return this.LacquerWageDiscountAmountForOptField;
            }
            set {
                this.LacquerWageDiscountAmountForOptField = value;
            }
        }
        
        public fieldDecimal LacquerWageDiscountPercentageForOpt {
            get {
                return this.LacquerWageDiscountPercentageForOptField;
            }
            set {
                this.LacquerWageDiscountPercentageForOptField = value;
            }
        }
        
        public fieldDecimal LacquerMaterialDiscountAmount {
            get {
                return this.LacquerMaterialDiscountAmountField;
            }
            set {
                this.LacquerMaterialDiscountAmountField = value;
            }
        }
        
        public fieldDecimal LacquerMaterialDiscountPercentage {
            get {
                return this.LacquerMaterialDiscountPercentageField;
            }
            set {
                this.LacquerMaterialDiscountPercentageField = value;
            }
        }
        
        public fieldDecimal LacquerMaterialDiscountAmountForOpt {
            get {
                return this.LacquerMaterialDiscountAmountForOptField;
            }
            set {
                this.LacquerMaterialDiscountAmountForOptField = value;
            }
        }
        
        public fieldDecimal LacquerMaterialDiscountPercentageForOpt {
            get {
                return this.LacquerMaterialDiscountPercentageForOptField;
            }
            set {
                this.LacquerMaterialDiscountPercentageForOptField = value;
            }
        }
        
        public fieldDecimal LacquerCompleteDiscountAmount {
            get {
                return this.LacquerCompleteDiscountAmountField;
            }
            set {
                this.LacquerCompleteDiscountAmountField = value;
            }
        }
        
        public fieldDecimal LacquerCompleteDiscountPercentage {
            get {
                return this.LacquerCompleteDiscountPercentageField;
            }
            set {
                this.LacquerCompleteDiscountPercentageField = value;
            }
        }
        
        public fieldDecimal LacquerCompleteDiscountAmountForOpt {
            get {
                return this.LacquerCompleteDiscountAmountForOptField;
            }
            set {
                this.LacquerCompleteDiscountAmountForOptField = value;
            }
        }
        
        public fieldDecimal LacquerCompleteDiscountPercentageForOpt {
            get {
                return this.LacquerCompleteDiscountPercentageForOptField;
            }
            set {
                this.LacquerCompleteDiscountPercentageForOptField = value;
            }
        }
        
        public fieldDecimal LacquerPaintWorkDiscountPercentage {
            get {
                return this.LacquerPaintWorkDiscountPercentageField;
            }
            set {
                this.LacquerPaintWorkDiscountPercentageField = value;
            }
        }
        
        public fieldString LacquerTimeUnitSystem {
            get {
                return this.LacquerTimeUnitSystemField;
            }
            set {
                this.LacquerTimeUnitSystemField = value;
            }
        }
        
        public fieldInteger LacquerTimeUnitsPerHour {
            get {
                return this.LacquerTimeUnitsPerHourField;
            }
            set {
                this.LacquerTimeUnitsPerHourField = value;
            }
        }
        
        public fieldString TimeUnitSystem {
            get {
                return this.TimeUnitSystemField;
            }
            set {
                this.TimeUnitSystemField = value;
            }
        }
        
        public fieldInteger TimeUnitsPerHour {
            get {
                return this.TimeUnitsPerHourField;
            }
            set {
                this.TimeUnitsPerHourField = value;
            }
        }
        
        public fieldBoolean TimeUnitsOfManufacturer {
            get {
                return this.TimeUnitsOfManufacturerField;
            }
            set {
                this.TimeUnitsOfManufacturerField = value;
            }
        }
        
        public fieldDecimal RepairWageDiscountPercentage {
            get {
                return this.RepairWageDiscountPercentageField;
            }
            set {
                this.RepairWageDiscountPercentageField = value;
            }
        }
        
        public fieldDecimal RepairWageDiscountAmount {
            get {
                return this.RepairWageDiscountAmountField;
            }
            set {
                this.RepairWageDiscountAmountField = value;
            }
        }
        
        public fieldDecimal RepairWageDiscountPercentageForOpt {
            get {
                return this.RepairWageDiscountPercentageForOptField;
            }
            set {
                this.RepairWageDiscountPercentageForOptField = value;
            }
        }
        
        public fieldDecimal RepairWageDiscountAmountForOpt {
            get {
                return this.RepairWageDiscountAmountForOptField;
            }
            set {
                this.RepairWageDiscountAmountForOptField = value;
            }
        }
        
        public fieldDecimal RepairWageFlatrate {
            get {
                return this.RepairWageFlatrateField;
            }
            set {
                this.RepairWageFlatrateField = value;
            }
        }
        
        public fieldBoolean LongWorkDescriptions {
            get {
                return this.LongWorkDescriptionsField;
            }
            set {
                this.LongWorkDescriptionsField = value;
            }
        }
        
        public fieldBoolean AllIncludedWork {
            get {
                return this.AllIncludedWorkField;
            }
            set {
                this.AllIncludedWorkField = value;
            }
        }
        
        public fieldDecimal FeeAE {
            get {
                return this.FeeAEField;
            }
            set {
                this.FeeAEField = value;
            }
        }
        
        public fieldBoolean WithDomusCalculation {
            get {
                return this.WithDomusCalculationField;
            }
            set {
                this.WithDomusCalculationField = value;
            }
        }
        
        public fieldInteger PriceLevel {
            get {
                return this.PriceLevelField;
            }
            set {
                this.PriceLevelField = value;
            }
        }
        
        public fieldDecimal LacquerDiscountFactor {
            get {
                return this.LacquerDiscountFactorField;
            }
            set {
                this.LacquerDiscountFactorField = value;
            }
        }
        
        public fieldDecimal WearBodyAge {
            get {
                return this.WearBodyAgeField;
            }
            set {
                this.WearBodyAgeField = value;
            }
        }
        
        public fieldDecimal WearBodyCorrosion {
            get {
                return this.WearBodyCorrosionField;
            }
            set {
                this.WearBodyCorrosionField = value;
            }
        }
        
        public fieldDecimal WearTyreMinSize {
            get {
                return this.WearTyreMinSizeField;
            }
            set {
                this.WearTyreMinSizeField = value;
            }
        }
        
        public fieldDecimal WearTyreActualSize {
            get {
                return this.WearTyreActualSizeField;
            }
            set {
                this.WearTyreActualSizeField = value;
            }
        }
        
        public fieldDecimal WearTyreSize {
            get {
                return this.WearTyreSizeField;
            }
            set {
                this.WearTyreSizeField = value;
            }
        }
        
        public fieldString WearTyreAge {
            get {
                return this.WearTyreAgeField;
            }
            set {
                this.WearTyreAgeField = value;
            }
        }
        
        public fieldDecimal WearBatAge {
            get {
                return this.WearBatAgeField;
            }
            set {
                this.WearBatAgeField = value;
            }
        }
        
        public fieldDecimal WearBatTime {
            get {
                return this.WearBatTimeField;
            }
            set {
                this.WearBatTimeField = value;
            }
        }
        
        public fieldDecimal WearPlasticAge {
            get {
                return this.WearPlasticAgeField;
            }
            set {
                this.WearPlasticAgeField = value;
            }
        }
        
        public fieldDecimal WearCompAge {
            get {
                return this.WearCompAgeField;
            }
            set {
                this.WearCompAgeField = value;
            }
        }
        
        public fieldDecimal WearCompMileage {
            get {
                return this.WearCompMileageField;
            }
            set {
                this.WearCompMileageField = value;
            }
        }
        
        public fieldInteger WearCompTypeId {
            get {
                return this.WearCompTypeIdField;
            }
            set {
                this.WearCompTypeIdField = value;
            }
        }
        
        public fieldString WearCompTypeDesc {
            get {
                return this.WearCompTypeDescField;
            }
            set {
                this.WearCompTypeDescField = value;
            }
        }
        
        public fieldCharacter CalculationType {
            get {
                return this.CalculationTypeField;
            }
            set {
                this.CalculationTypeField = value;
            }
        }
        
        public fieldDecimal ConsumablesOfWagePerc {
            get {
                return this.ConsumablesOfWagePercField;
            }
            set {
                this.ConsumablesOfWagePercField = value;
            }
        }
        
        public fieldDecimal ConsumablesPercentageSmallPartsForOpt {
            get {
                return this.ConsumablesPercentageSmallPartsForOptField;
            }
            set {
                this.ConsumablesPercentageSmallPartsForOptField = value;
            }
        }
        
        public fieldBoolean IndicatorDataUsedAsPattern {
            get {
                return this.IndicatorDataUsedAsPatternField;
            }
            set {
                this.IndicatorDataUsedAsPatternField = value;
            }
        }
        
        public fieldBoolean IndicatorIsGlassCalculation {
            get {
                return this.IndicatorIsGlassCalculationField;
            }
            set {
                this.IndicatorIsGlassCalculationField = value;
            }
        }
        
        public fieldBoolean IndicatorGlassCalculationWithoutWork {
            get {
                return this.IndicatorGlassCalculationWithoutWorkField;
            }
            set {
                this.IndicatorGlassCalculationWithoutWorkField = value;
            }
        }
        
        public fieldBoolean IndicatorOptBodyShell {
            get {
                return this.IndicatorOptBodyShellField;
            }
            set {
                this.IndicatorOptBodyShellField = value;
            }
        }
        
        public fieldBoolean IndicatorTimeUnitsInHours {
            get {
                return this.IndicatorTimeUnitsInHoursField;
            }
            set {
                this.IndicatorTimeUnitsInHoursField = value;
            }
        }
        
        public fieldBoolean IndicatorWarrantyCalculation {
            get {
                return this.IndicatorWarrantyCalculationField;
            }
            set {
                this.IndicatorWarrantyCalculationField = value;
            }
        }
        
        public fieldBoolean IndicatorWithoutBodyCavityAndUnderseal {
            get {
                return this.IndicatorWithoutBodyCavityAndUndersealField;
            }
            set {
                this.IndicatorWithoutBodyCavityAndUndersealField = value;
            }
        }
        
        public fieldDecimal LevelOneE {
            get {
                return this.LevelOneEField;
            }
            set {
                this.LevelOneEField = value;
            }
        }
        
        public fieldDecimal LevelOneJ {
            get {
                return this.LevelOneJField;
            }
            set {
                this.LevelOneJField = value;
            }
        }
        
        public fieldDecimal LevelOneM {
            get {
                return this.LevelOneMField;
            }
            set {
                this.LevelOneMField = value;
            }
        }
        
        public fieldDecimal LevelThree {
            get {
                return this.LevelThreeField;
            }
            set {
                this.LevelThreeField = value;
            }
        }
        
        public fieldDecimal LevelTwo {
            get {
                return this.LevelTwoField;
            }
            set {
                this.LevelTwoField = value;
            }
        }
        
        public fieldDecimal MaterialConstantPartsIntegrated {
            get {
                return this.MaterialConstantPartsIntegratedField;
            }
            set {
                this.MaterialConstantPartsIntegratedField = value;
            }
        }
        
        public fieldDecimal MaterialConstantPartsRemoved {
            get {
                return this.MaterialConstantPartsRemovedField;
            }
            set {
                this.MaterialConstantPartsRemovedField = value;
            }
        }
        
        public fieldDecimal MaterialConstantByAmount {
            get {
                return this.MaterialConstantByAmountField;
            }
            set {
                this.MaterialConstantByAmountField = value;
            }
        }
        
        public fieldDecimal MaterialCostsPerUnit1CoatPainting {
            get {
                return this.MaterialCostsPerUnit1CoatPaintingField;
            }
            set {
                this.MaterialCostsPerUnit1CoatPaintingField = value;
            }
        }
        
        public fieldDecimal ProcurementCostsPercBodyShellForOpt {
            get {
                return this.ProcurementCostsPercBodyShellForOptField;
            }
            set {
                this.ProcurementCostsPercBodyShellForOptField = value;
            }
        }
        
        public fieldDecimal RentingCostsAlignmentBrackets {
            get {
                return this.RentingCostsAlignmentBracketsField;
            }
            set {
                this.RentingCostsAlignmentBracketsField = value;
            }
        }
        
        public fieldDecimal SparePartsDisposalCostsPerc {
            get {
                return this.SparePartsDisposalCostsPercField;
            }
            set {
                this.SparePartsDisposalCostsPercField = value;
            }
        }
        
        public fieldBoolean CalculationWithoutConstants {
            get {
                return this.CalculationWithoutConstantsField;
            }
            set {
                this.CalculationWithoutConstantsField = value;
            }
        }
        
        public fieldBoolean LacquerScratchResistant {
            get {
                return this.LacquerScratchResistantField;
            }
            set {
                this.LacquerScratchResistantField = value;
            }
        }
        
        public fieldDecimal PearlEffectSurcharge {
            get {
                return this.PearlEffectSurchargeField;
            }
            set {
                this.PearlEffectSurchargeField = value;
            }
        }
        
        public fieldInteger ColorCount {
            get {
                return this.ColorCountField;
            }
            set {
                this.ColorCountField = value;
            }
        }
        
        public fieldBoolean DMSCalculation {
            get {
                return this.DMSCalculationField;
            }
            set {
                this.DMSCalculationField = value;
            }
        }
        
        public fieldString DMSPaintWPN {
            get {
                return this.DMSPaintWPNField;
            }
            set {
                this.DMSPaintWPNField = value;
            }
        }

        public fieldString ExternalProvider {
            get {
                return this.ExternalProviderField;
            }
            set {
                this.ExternalProviderField = value;
            }
        }
        
        public fieldInteger ExternalProviderStatus {
            get {
                return this.ExternalProviderStatusField;
            }
            set {
                this.ExternalProviderStatusField = value;
            }
        }
        
        public fieldDecimal TotalPredamageAmount {
            get {
                return this.TotalPredamageAmountField;
            }
            set {
                this.TotalPredamageAmountField = value;
            }
        }
        
        public fieldDecimal TotalNFOAmount {
            get {
                return this.TotalNFOAmountField;
            }
            set {
                this.TotalNFOAmountField = value;
            }
        }
        
        public fieldDecimal TotalNFOPercent {
            get {
                return this.TotalNFOPercentField;
            }
            set {
                this.TotalNFOPercentField = value;
            }
        }
        
        public fieldDecimal TotalValueImprovementAmount {
            get {
                return this.TotalValueImprovementAmountField;
            }
            set {
                this.TotalValueImprovementAmountField = value;
            }
        }
        
        public fieldDecimal AdditionalCostsFlatAmount {
            get {
                return this.AdditionalCostsFlatAmountField;
            }
            set {
                this.AdditionalCostsFlatAmountField = value;
            }
        }
        
        public fieldDecimal AdditionalCostsPercent {
            get {
                return this.AdditionalCostsPercentField;
            }
            set {
                this.AdditionalCostsPercentField = value;
            }
        }
        
        public fieldDecimal DisposalCostsSparePartsPercentage {
            get {
                return this.DisposalCostsSparePartsPercentageField;
            }
            set {
                this.DisposalCostsSparePartsPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItem("LacquerAdjustment", IsNullable=false)]
        public LacquerAdjustment[] LacquerAdjustments {
            get {
                return this.LacquerAdjustmentsField;
            }
            set {
                this.LacquerAdjustmentsField = value;
            }
        }
        
        public fieldBoolean PartsSurchargeInProtocol {
            get {
                return this.PartsSurchargeInProtocolField;
            }
            set {
                this.PartsSurchargeInProtocolField = value;
            }
        }
        
        public fieldBoolean PartsSurchargeSeparated {
            get {
                return this.PartsSurchargeSeparatedField;
            }
            set {
                this.PartsSurchargeSeparatedField = value;
            }
        }
        
        public fieldString AztFourLayerLacquerMode {
            get {
                return this.AztFourLayerLacquerModeField;
            }
            set {
                this.AztFourLayerLacquerModeField = value;
            }
        }
        
        public fieldString AztThreeLayerLacquerMode {
            get {
                return this.AztThreeLayerLacquerModeField;
            }
            set {
                this.AztThreeLayerLacquerModeField = value;
            }
        }
        
        public fieldBoolean LacquerWaterBasedPaintSurcharge {
            get {
                return this.LacquerWaterBasedPaintSurchargeField;
            }
            set {
                this.LacquerWaterBasedPaintSurchargeField = value;
            }
        }
    }
}
