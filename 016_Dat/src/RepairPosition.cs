namespace Dat {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class RepairPosition {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString repairTypeField;
        
        private fieldString descriptionField;
        
        private fieldInteger constructionGroupIdField;
        
        private fieldString constructionGroupField;
        
        private fieldString positionEntryTypeField;
        
        private fieldBoolean crossSeriesField;
        
        private fieldBoolean isRepairExtensionField;
        
        private fieldString optimizationHandlingField;
        
        private fieldString constructionTypeField;
        
        private fieldDecimal sparePartDiscountField;
        
        private fieldString sparePartNumberField;
        
        private fieldString sparePartNumberOriginField;
        
        private fieldString sparePartNumberManufacturerField;
        
        private fieldDecimal sparePartPriceField;
        
        private fieldDecimal sparePartAmountField;
        
        private fieldBoolean sparePartUsedField;
        
        private fieldString sparePartSupplyDescriptionField;
        
        private fieldString workPositionNumberField;
        
        private fieldString workPositionNumberOriginField;
        
        private fieldString workPositionNumberManufacturerField;
        
        private fieldInteger workDifficultyLevelField;
        
        private fieldString workTypeField;
        
        private fieldDecimal workTimeField;
        
        private fieldString workLevelField;
        
        private fieldDecimal workPriceField;
        
        private fieldString workPriceOriginField;
        
        private fieldDecimal workExtensionTimeField;
        
        private fieldDecimal workExtensionPriceField;
        
        private fieldString lacquerLevelField;
        
        private fieldInteger lacquerLevelIdField;
        
        private fieldInteger lacquerLevelBaseIdField;
        
        private fieldDecimal lacquerPercentageField;
        
        private fieldInteger lacquerCountSpotRepairField;
        
        private fieldDecimal lacquerScratchProofFinishTimeField;
        
        private fieldDecimal lacquerPriceField;
        
        private fieldDecimal lacquerMaterialPriceField;
        
        private fieldString lacquerMaterialPriceOriginField;
        
        private fieldDecimal lacquerWorkPriceField;
        
        private fieldString lacquerWorkPriceOriginField;
        
        private fieldInteger lacquerMaterialUnitsNumberField;
        
        private fieldBoolean lacquerBlendingField;
        
        private fieldInteger plasticDamageSpotsEasyField;
        
        private fieldInteger plasticDamageSpotsAverageField;
        
        private fieldInteger plasticDamageSpotsHardField;
        
        private fieldString overhaulLocationField;
        
        private fieldInteger dentsCountField;
        
        private fieldInteger dentsOver20mmCountField;
        
        private fieldInteger dentsSizeField;
        
        private fieldString dentsPartOrientationField;
        
        private fieldDecimal dentsFlatrateField;
        
        private fieldString dentsCalculationMethodField;
        
        private fieldBoolean dentsWithFinishingField;
        
        private fieldBoolean dentsWithSetupTimeField;
        
        private fieldBoolean dentsWithAddLightMetalsField;
        
        private fieldDecimal dentsPrePressTimeField;
        
        private fieldBoolean dentsOutOfReachField;
        
        private fieldBoolean isAdditionalLMField;
        
        private fieldString repairVariantField;
        
        private fieldBoolean preDamageField;
        
        private fieldInteger glassDamageSpotsField;
        
        private fieldInteger dentNumberLessField;
        
        private fieldInteger dentNumberMoreField;
        
        private fieldBoolean alloyLMField;
        
        private fieldBoolean largeScaleField;
        
        private fieldBoolean adhesiveTechnologyScaleField;
        
        private fieldInteger setupTimeField;
        
        private fieldInteger blockWageFlatPriceField;
        
        private fieldBoolean additionLMField;
        
        private fieldBoolean workCompletedField;
        
        private fieldBoolean containMicroDentsField;
        
        private fieldInteger numDents20Field;
        
        private fieldInteger numDents30Field;
        
        private fieldInteger numDents45Field;
        
        private fieldInteger workTime20Field;
        
        private fieldInteger workTime30Field;
        
        private fieldInteger workTime45Field;
        
        private fieldBoolean hasAluminiumField;
        
        private fieldBoolean isDomusPartField;
        
        private fieldString positionField;
        
        private fieldString apos2Field;
        
        private fieldString apos2MainWorkField;
        
        private fieldInteger constructionGroupMainTypeField;
        
        private fieldInteger constructionGroupManufacturerField;
        
        private fieldInteger dVNGroupPositionNumberField;
        
        private fieldString measureField;
        
        private fieldString repairVectorField;
        
        private fieldDecimal seqNoField;
        
        private fieldCharacter sparePartDiscountIndicatorField;
        
        private MTPLWearRus wearRusField;
        
        private fieldString finishtypeField;
        
        private fieldInteger lacquerDifficultyField;
        
        private fieldString grupoPlasticoField;
        
        private fieldInteger inputSPDField;
        
        private fieldInteger inputLPField;
        
        private fieldInteger inputSDEField;
        
        private fieldInteger inputSDIField;
        
        private fieldInteger inputLField;
        
        private fieldString piezasPOField;
        
        private fieldString piezasOPField;
        
        private fieldInteger bulge_areaField;
        
        private fieldInteger bulge_area_difficulty_factorField;
        
        private fieldString dMSFlagField;
        
        private fieldString partCodeItalyField;
        
        private fieldString locationField;
        
        private fieldDecimal workTimeItalyField;
        
        private fieldString workLevelItalyField;
        
        private fieldString workManualInputField;
        
        private fieldDecimal nFOPercentageField;
        
        private fieldDecimal predamageAmountField;
        
        private fieldDecimal predamagePercentageField;
        
        private fieldBoolean adhesiveMethodField;
        
        private fieldCharacter sparePartDiscountTypeField;
        
        private fieldCharacter sparePartDiscountAsteriskField;
        
        private fieldDecimal lengthField;
        
        private fieldDecimal widthField;
        
        private fieldBoolean predefinedField;
        
        private fieldString manufacturerField;
        
        private fieldString dimensionField;
        
        private fieldString positionExecutionFlagField;
        
        private fieldString positionGoodwillPartDescriptionField;
        
        private fieldInteger positionEntryTypeKeyField;
        
        private fieldInteger workIndicationField;
        
        private fieldBoolean withSparePartField;
        
        private fieldString fastTrackOriginField;
        
        private parkingDentPosition[] parkingDentPositionsField;
        
        private fieldBoolean readErrorField;
        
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
        
        public fieldInteger ConstructionGroupId {
            get {
                return this.constructionGroupIdField;
            }
            set {
                this.constructionGroupIdField = value;
            }
        }
        
        public fieldString ConstructionGroup {
            get {
                return this.constructionGroupField;
            }
            set {
                this.constructionGroupField = value;
            }
        }
        
        public fieldString PositionEntryType {
            get {
                return this.positionEntryTypeField;
            }
            set {
                this.positionEntryTypeField = value;
            }
        }
        
        public fieldBoolean CrossSeries {
            get {
                return this.crossSeriesField;
            }
            set {
                this.crossSeriesField = value;
            }
        }
        
        public fieldBoolean IsRepairExtension {
            get {
                return this.isRepairExtensionField;
            }
            set {
                this.isRepairExtensionField = value;
            }
        }
        
        public fieldString OptimizationHandling {
            get {
                return this.optimizationHandlingField;
            }
            set {
                this.optimizationHandlingField = value;
            }
        }
        
        public fieldString ConstructionType {
            get {
                return this.constructionTypeField;
            }
            set {
                this.constructionTypeField = value;
            }
        }
        
        public fieldDecimal SparePartDiscount {
            get {
                return this.sparePartDiscountField;
            }
            set {
                this.sparePartDiscountField = value;
            }
        }
        
        public fieldString SparePartNumber {
            get {
                return this.sparePartNumberField;
            }
            set {
                this.sparePartNumberField = value;
            }
        }
        
        public fieldString SparePartNumberOrigin {
            get {
                return this.sparePartNumberOriginField;
            }
            set {
                this.sparePartNumberOriginField = value;
            }
        }
        
        public fieldString SparePartNumberManufacturer {
            get {
                return this.sparePartNumberManufacturerField;
            }
            set {
                this.sparePartNumberManufacturerField = value;
            }
        }
        
        public fieldDecimal SparePartPrice {
            get {
                return this.sparePartPriceField;
            }
            set {
                this.sparePartPriceField = value;
            }
        }
        
        public fieldDecimal SparePartAmount {
            get {
                return this.sparePartAmountField;
            }
            set {
                this.sparePartAmountField = value;
            }
        }
        
        public fieldBoolean SparePartUsed {
            get {
                return this.sparePartUsedField;
            }
            set {
                this.sparePartUsedField = value;
            }
        }
        
        public fieldString SparePartSupplyDescription {
            get {
                return this.sparePartSupplyDescriptionField;
            }
            set {
                this.sparePartSupplyDescriptionField = value;
            }
        }
        
        public fieldString WorkPositionNumber {
            get {
                return this.workPositionNumberField;
            }
            set {
                this.workPositionNumberField = value;
            }
        }
        
        public fieldString WorkPositionNumberOrigin {
            get {
                return this.workPositionNumberOriginField;
            }
            set {
                this.workPositionNumberOriginField = value;
            }
        }
        
        public fieldString WorkPositionNumberManufacturer {
            get {
                return this.workPositionNumberManufacturerField;
            }
            set {
                this.workPositionNumberManufacturerField = value;
            }
        }
        
        public fieldInteger WorkDifficultyLevel {
            get {
                return this.workDifficultyLevelField;
            }
            set {
                this.workDifficultyLevelField = value;
            }
        }
        
        public fieldString WorkType {
            get {
                return this.workTypeField;
            }
            set {
                this.workTypeField = value;
            }
        }
        
        public fieldDecimal WorkTime {
            get {
                return this.workTimeField;
            }
            set {
                this.workTimeField = value;
            }
        }
        
        public fieldString WorkLevel {
            get {
                return this.workLevelField;
            }
            set {
                this.workLevelField = value;
            }
        }
        
        public fieldDecimal WorkPrice {
            get {
                return this.workPriceField;
            }
            set {
                this.workPriceField = value;
            }
        }
        
        public fieldString WorkPriceOrigin {
            get {
                return this.workPriceOriginField;
            }
            set {
                this.workPriceOriginField = value;
            }
        }
        
        public fieldDecimal WorkExtensionTime {
            get {
                return this.workExtensionTimeField;
            }
            set {
                this.workExtensionTimeField = value;
            }
        }
        
        public fieldDecimal WorkExtensionPrice {
            get {
                return this.workExtensionPriceField;
            }
            set {
                this.workExtensionPriceField = value;
            }
        }
        
        public fieldString LacquerLevel {
            get {
                return this.lacquerLevelField;
            }
            set {
                this.lacquerLevelField = value;
            }
        }
        
        public fieldInteger LacquerLevelId {
            get {
                return this.lacquerLevelIdField;
            }
            set {
                this.lacquerLevelIdField = value;
            }
        }
        
        public fieldInteger LacquerLevelBaseId {
            get {
                return this.lacquerLevelBaseIdField;
            }
            set {
                this.lacquerLevelBaseIdField = value;
            }
        }
        
        public fieldDecimal LacquerPercentage {
            get {
                return this.lacquerPercentageField;
            }
            set {
                this.lacquerPercentageField = value;
            }
        }
        
        public fieldInteger LacquerCountSpotRepair {
            get {
                return this.lacquerCountSpotRepairField;
            }
            set {
                this.lacquerCountSpotRepairField = value;
            }
        }
        
        public fieldDecimal LacquerScratchProofFinishTime {
            get {
                return this.lacquerScratchProofFinishTimeField;
            }
            set {
                this.lacquerScratchProofFinishTimeField = value;
            }
        }
        
        public fieldDecimal LacquerPrice {
            get {
                return this.lacquerPriceField;
            }
            set {
                this.lacquerPriceField = value;
            }
        }
        
        public fieldDecimal LacquerMaterialPrice {
            get {
                return this.lacquerMaterialPriceField;
            }
            set {
                this.lacquerMaterialPriceField = value;
            }
        }
        
        public fieldString LacquerMaterialPriceOrigin {
            get {
                return this.lacquerMaterialPriceOriginField;
            }
            set {
                this.lacquerMaterialPriceOriginField = value;
            }
        }
        
        public fieldDecimal LacquerWorkPrice {
            get {
                return this.lacquerWorkPriceField;
            }
            set {
                this.lacquerWorkPriceField = value;
            }
        }
        
        public fieldString LacquerWorkPriceOrigin {
            get {
                return this.lacquerWorkPriceOriginField;
            }
            set {
                this.lacquerWorkPriceOriginField = value;
            }
        }
        
        public fieldInteger LacquerMaterialUnitsNumber {
            get {
                return this.lacquerMaterialUnitsNumberField;
            }
            set {
                this.lacquerMaterialUnitsNumberField = value;
            }
        }
        
        public fieldBoolean LacquerBlending {
            get {
                return this.lacquerBlendingField;
            }
            set {
                this.lacquerBlendingField = value;
            }
        }
        
        public fieldInteger PlasticDamageSpotsEasy {
            get {
                return this.plasticDamageSpotsEasyField;
            }
            set {
                this.plasticDamageSpotsEasyField = value;
            }
        }
        
        public fieldInteger PlasticDamageSpotsAverage {
            get {
                return this.plasticDamageSpotsAverageField;
            }
            set {
                this.plasticDamageSpotsAverageField = value;
            }
        }
        
        public fieldInteger PlasticDamageSpotsHard {
            get {
                return this.plasticDamageSpotsHardField;
            }
            set {
                this.plasticDamageSpotsHardField = value;
            }
        }
        
        public fieldString OverhaulLocation {
            get {
                return this.overhaulLocationField;
            }
            set {
                this.overhaulLocationField = value;
            }
        }
        
        public fieldInteger DentsCount {
            get {
                return this.dentsCountField;
            }
            set {
                this.dentsCountField = value;
            }
        }
        
        public fieldInteger DentsOver20mmCount {
            get {
                return this.dentsOver20mmCountField;
            }
            set {
                this.dentsOver20mmCountField = value;
            }
        }
        
        public fieldInteger DentsSize {
            get {
                return this.dentsSizeField;
            }
            set {
                this.dentsSizeField = value;
            }
        }
        
        public fieldString DentsPartOrientation {
            get {
                return this.dentsPartOrientationField;
            }
            set {
                this.dentsPartOrientationField = value;
            }
        }
        
        public fieldDecimal DentsFlatrate {
            get {
                return this.dentsFlatrateField;
            }
            set {
                this.dentsFlatrateField = value;
            }
        }
        
        public fieldString DentsCalculationMethod {
            get {
                return this.dentsCalculationMethodField;
            }
            set {
                this.dentsCalculationMethodField = value;
            }
        }
        
        public fieldBoolean DentsWithFinishing {
            get {
                return this.dentsWithFinishingField;
            }
            set {
                this.dentsWithFinishingField = value;
            }
        }
        
        public fieldBoolean DentsWithSetupTime {
            get {
                return this.dentsWithSetupTimeField;
            }
            set {
                this.dentsWithSetupTimeField = value;
            }
        }
        
        public fieldBoolean DentsWithAddLightMetals {
            get {
                return this.dentsWithAddLightMetalsField;
            }
            set {
                this.dentsWithAddLightMetalsField = value;
            }
        }
        
        public fieldDecimal DentsPrePressTime {
            get {
                return this.dentsPrePressTimeField;
            }
            set {
                this.dentsPrePressTimeField = value;
            }
        }
        
        public fieldBoolean DentsOutOfReach {
            get {
                return this.dentsOutOfReachField;
            }
            set {
                this.dentsOutOfReachField = value;
            }
        }
        
        public fieldBoolean IsAdditionalLM {
            get {
                return this.isAdditionalLMField;
            }
            set {
                this.isAdditionalLMField = value;
            }
        }
        
        public fieldString RepairVariant {
            get {
                return this.repairVariantField;
            }
            set {
                this.repairVariantField = value;
            }
        }
        
        public fieldBoolean PreDamage {
            get {
                return this.preDamageField;
            }
            set {
                this.preDamageField = value;
            }
        }
        
        public fieldInteger GlassDamageSpots {
            get {
                return this.glassDamageSpotsField;
            }
            set {
                this.glassDamageSpotsField = value;
            }
        }
        
        public fieldInteger DentNumberLess {
            get {
                return this.dentNumberLessField;
            }
            set {
                this.dentNumberLessField = value;
            }
        }
        
        public fieldInteger DentNumberMore {
            get {
                return this.dentNumberMoreField;
            }
            set {
                this.dentNumberMoreField = value;
            }
        }
        
        public fieldBoolean AlloyLM {
            get {
                return this.alloyLMField;
            }
            set {
                this.alloyLMField = value;
            }
        }
        
        public fieldBoolean LargeScale {
            get {
                return this.largeScaleField;
            }
            set {
                this.largeScaleField = value;
            }
        }
        
        public fieldBoolean AdhesiveTechnologyScale {
            get {
                return this.adhesiveTechnologyScaleField;
            }
            set {
                this.adhesiveTechnologyScaleField = value;
            }
        }
        
        public fieldInteger SetupTime {
            get {
                return this.setupTimeField;
            }
            set {
                this.setupTimeField = value;
            }
        }
        
        public fieldInteger BlockWageFlatPrice {
            get {
                return this.blockWageFlatPriceField;
            }
            set {
                this.blockWageFlatPriceField = value;
            }
        }
        
        public fieldBoolean AdditionLM {
            get {
                return this.additionLMField;
            }
            set {
                this.additionLMField = value;
            }
        }
        
        public fieldBoolean WorkCompleted {
            get {
                return this.workCompletedField;
            }
            set {
                this.workCompletedField = value;
            }
        }
        
        public fieldBoolean ContainMicroDents {
            get {
                return this.containMicroDentsField;
            }
            set {
                this.containMicroDentsField = value;
            }
        }
        
        public fieldInteger NumDents20 {
            get {
                return this.numDents20Field;
            }
            set {
                this.numDents20Field = value;
            }
        }
        
        public fieldInteger NumDents30 {
            get {
                return this.numDents30Field;
            }
            set {
                this.numDents30Field = value;
            }
        }
        
        public fieldInteger NumDents45 {
            get {
                return this.numDents45Field;
            }
            set {
                this.numDents45Field = value;
            }
        }
        
        public fieldInteger WorkTime20 {
            get {
                return this.workTime20Field;
            }
            set {
                this.workTime20Field = value;
            }
        }
        
        public fieldInteger WorkTime30 {
            get {
                return this.workTime30Field;
            }
            set {
                this.workTime30Field = value;
            }
        }
        
        public fieldInteger WorkTime45 {
            get {
                return this.workTime45Field;
            }
            set {
                this.workTime45Field = value;
            }
        }
        
        public fieldBoolean HasAluminium {
            get {
                return this.hasAluminiumField;
            }
            set {
                this.hasAluminiumField = value;
            }
        }
        
        public fieldBoolean IsDomusPart {
            get {
                return this.isDomusPartField;
            }
            set {
                this.isDomusPartField = value;
            }
        }
        
        public fieldString Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public fieldString Apos2 {
            get {
                return this.apos2Field;
            }
            set {
                this.apos2Field = value;
            }
        }
        
        public fieldString Apos2MainWork {
            get {
                return this.apos2MainWorkField;
            }
            set {
                this.apos2MainWorkField = value;
            }
        }
        
        public fieldInteger ConstructionGroupMainType {
            get {
                return this.constructionGroupMainTypeField;
            }
            set {
                this.constructionGroupMainTypeField = value;
            }
        }
        
        public fieldInteger ConstructionGroupManufacturer {
            get {
                return this.constructionGroupManufacturerField;
            }
            set {
                this.constructionGroupManufacturerField = value;
            }
        }
        
        public fieldInteger DVNGroupPositionNumber {
            get {
                return this.dVNGroupPositionNumberField;
            }
            set {
                this.dVNGroupPositionNumberField = value;
            }
        }
        
        public fieldString Measure {
            get {
                return this.measureField;
            }
            set {
                this.measureField = value;
            }
        }
        
        public fieldString RepairVector {
            get {
                return this.repairVectorField;
            }
            set {
                this.repairVectorField = value;
            }
        }
        
        public fieldDecimal SeqNo {
            get {
                return this.seqNoField;
            }
            set {
                this.seqNoField = value;
            }
        }
        
        public fieldCharacter SparePartDiscountIndicator {
            get {
                return this.sparePartDiscountIndicatorField;
            }
            set {
                this.sparePartDiscountIndicatorField = value;
            }
        }
        
        public MTPLWearRus WearRus {
            get {
                return this.wearRusField;
            }
            set {
                this.wearRusField = value;
            }
        }
        
        public fieldString Finishtype {
            get {
                return this.finishtypeField;
            }
            set {
                this.finishtypeField = value;
            }
        }
        
        public fieldInteger LacquerDifficulty {
            get {
                return this.lacquerDifficultyField;
            }
            set {
                this.lacquerDifficultyField = value;
            }
        }
        
        public fieldString GrupoPlastico {
            get {
                return this.grupoPlasticoField;
            }
            set {
                this.grupoPlasticoField = value;
            }
        }
        
        public fieldInteger InputSPD {
            get {
                return this.inputSPDField;
            }
            set {
                this.inputSPDField = value;
            }
        }
        
        public fieldInteger InputLP {
            get {
                return this.inputLPField;
            }
            set {
                this.inputLPField = value;
            }
        }
        
        public fieldInteger InputSDE {
            get {
                return this.inputSDEField;
            }
            set {
                this.inputSDEField = value;
            }
        }
        
        public fieldInteger InputSDI {
            get {
                return this.inputSDIField;
            }
            set {
                this.inputSDIField = value;
            }
        }
        
        public fieldInteger InputL {
            get {
                return this.inputLField;
            }
            set {
                this.inputLField = value;
            }
        }
        
        public fieldString PiezasPO {
            get {
                return this.piezasPOField;
            }
            set {
                this.piezasPOField = value;
            }
        }
        
        public fieldString PiezasOP {
            get {
                return this.piezasOPField;
            }
            set {
                this.piezasOPField = value;
            }
        }
        
        public fieldInteger Bulge_area {
            get {
                return this.bulge_areaField;
            }
            set {
                this.bulge_areaField = value;
            }
        }
        
        public fieldInteger Bulge_area_difficulty_factor {
            get {
                return this.bulge_area_difficulty_factorField;
            }
            set {
                this.bulge_area_difficulty_factorField = value;
            }
        }
        
        public fieldString DMSFlag {
            get {
                return this.dMSFlagField;
            }
            set {
                this.dMSFlagField = value;
            }
        }
        
        public fieldString PartCodeItaly {
            get {
                return this.partCodeItalyField;
            }
            set {
                this.partCodeItalyField = value;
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
        
        public fieldDecimal WorkTimeItaly {
            get {
                return this.workTimeItalyField;
            }
            set {
                this.workTimeItalyField = value;
            }
        }
        
        public fieldString WorkLevelItaly {
            get {
                return this.workLevelItalyField;
            }
            set {
                this.workLevelItalyField = value;
            }
        }
        
        public fieldString WorkManualInput {
            get {
                return this.workManualInputField;
            }
            set {
                this.workManualInputField = value;
            }
        }
        
        public fieldDecimal NFOPercentage {
            get {
                return this.nFOPercentageField;
            }
            set {
                this.nFOPercentageField = value;
            }
        }
        
        public fieldDecimal PredamageAmount {
            get {
                return this.predamageAmountField;
            }
            set {
                this.predamageAmountField = value;
            }
        }
        
        public fieldDecimal PredamagePercentage {
            get {
                return this.predamagePercentageField;
            }
            set {
                this.predamagePercentageField = value;
            }
        }
        
        public fieldBoolean AdhesiveMethod {
            get {
                return this.adhesiveMethodField;
            }
            set {
                this.adhesiveMethodField = value;
            }
        }
        
        public fieldCharacter SparePartDiscountType {
            get {
                return this.sparePartDiscountTypeField;
            }
            set {
                this.sparePartDiscountTypeField = value;
            }
        }
        
        public fieldCharacter SparePartDiscountAsterisk {
            get {
                return this.sparePartDiscountAsteriskField;
            }
            set {
                this.sparePartDiscountAsteriskField = value;
            }
        }
        
        public fieldDecimal Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        public fieldDecimal Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        public fieldBoolean Predefined {
            get {
                return this.predefinedField;
            }
            set {
                this.predefinedField = value;
            }
        }
        
        public fieldString Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        public fieldString Dimension {
            get {
                return this.dimensionField;
            }
            set {
                this.dimensionField = value;
            }
        }
        
        public fieldString PositionExecutionFlag {
            get {
                return this.positionExecutionFlagField;
            }
            set {
                this.positionExecutionFlagField = value;
            }
        }
        
        public fieldString PositionGoodwillPartDescription {
            get {
                return this.positionGoodwillPartDescriptionField;
            }
            set {
                this.positionGoodwillPartDescriptionField = value;
            }
        }
        
        public fieldInteger PositionEntryTypeKey {
            get {
                return this.positionEntryTypeKeyField;
            }
            set {
                this.positionEntryTypeKeyField = value;
            }
        }
        
        public fieldInteger WorkIndication {
            get {
                return this.workIndicationField;
            }
            set {
                this.workIndicationField = value;
            }
        }
        
        public fieldBoolean WithSparePart {
            get {
                return this.withSparePartField;
            }
            set {
                this.withSparePartField = value;
            }
        }
        
        public fieldString FastTrackOrigin {
            get {
                return this.fastTrackOriginField;
            }
            set {
                this.fastTrackOriginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ParkingDentPosition", IsNullable=false)]
        public parkingDentPosition[] ParkingDentPositions {
            get {
                return this.parkingDentPositionsField;
            }
            set {
                this.parkingDentPositionsField = value;
            }
        }
        
        public fieldBoolean ReadError {
            get {
                return this.readErrorField;
            }
            set {
                this.readErrorField = value;
            }
        }
    }
}
