namespace Dat {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class LacquerPosition {
        
        private fieldInteger dATProcessIdField;
        
        private fieldString domusProcessIdField;
        
        private fieldString locationField;
        
        private fieldString labourPosIdField;
        
        private fieldString descriptionField;
        
        private fieldString levelField;
        
        private fieldString levelDescriptionField;
        
        private fieldString levelManufacturerField;
        
        private fieldDecimal durationField;
        
        private fieldBoolean manualDurationField;
        
        private fieldDecimal materialField;
        
        private fieldDecimal materialPointsField;
        
        private fieldDecimal valueTotalField;
        
        private fieldBoolean manualPositionField;
        
        private fieldString includesField;
        
        private fieldString additionalDescField;
        
        private fieldString amountDescField;
        
        private fieldDecimal corrPercField;
        
        private fieldDecimal valueTotalCorrectedField;
        
        private fieldDecimal wageLevel1Field;
        
        private fieldDecimal wageLevel2Field;
        
        private fieldDecimal wageLevel3Field;
        
        private fieldDecimal wageLevel4Field;
        
        private fieldInteger requiredByProcessIdField;
        
        private fieldBoolean isSpecificField;
        
        private IncludedPosition[] includedPositionsField;
        
        private fieldInteger additionalLacquerNumberField;
        
        private fieldDecimal effortDeductionPercField;
        
        private fieldString2 indicatorAdditionalLacquerField;
        
        private fieldString finishField;
        
        private fieldDecimal surfaceField;
        
        private fieldDecimal scratchesField;
        
        private fieldString priceOriginField;
        
        private fieldString timeOriginField;
        
        private fieldString workNumberField;
        
        private fieldString workNumberOriginField;
        
        private fieldString dATWorkNumberField;
        
        private fieldString lacquerPositionStateField;
        
        private fieldString lacquerPositionTimeStateField;
        
        private fieldString lacquerPositionMaterialStateField;
        
        private fieldString lacquerPositionPriceStateField;
        
        private fieldInteger materialTypeField;
        
        private fieldDecimal lengthField;
        
        private fieldDecimal widthField;
        
        private fieldInteger workIndicationField;
        
        private fieldString flagOriginField;
        
        private fieldInteger dentsSizeField;
        
        private fieldString sparePartNumberField;
        
        /// <remarks/>
        public fieldInteger DATProcessId {
            get {
                return this.dATProcessIdField;
            }
            set {
                this.dATProcessIdField = value;
            }
        }
        
        /// <remarks/>
        public fieldString DomusProcessId {
            get {
                return this.domusProcessIdField;
            }
            set {
                this.domusProcessIdField = value;
            }
        }
        
        /// <remarks/>
        public fieldString Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public fieldString LabourPosId {
            get {
                return this.labourPosIdField;
            }
            set {
                this.labourPosIdField = value;
            }
        }
        
        /// <remarks/>
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public fieldString Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        /// <remarks/>
        public fieldString LevelDescription {
            get {
                return this.levelDescriptionField;
            }
            set {
                this.levelDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public fieldString LevelManufacturer {
            get {
                return this.levelManufacturerField;
            }
            set {
                this.levelManufacturerField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        /// <remarks/>
        public fieldBoolean ManualDuration {
            get {
                return this.manualDurationField;
            }
            set {
                this.manualDurationField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal MaterialPoints {
            get {
                return this.materialPointsField;
            }
            set {
                this.materialPointsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueTotal {
            get {
                return this.valueTotalField;
            }
            set {
                this.valueTotalField = value;
            }
        }
        
        /// <remarks/>
        public fieldBoolean ManualPosition {
            get {
                return this.manualPositionField;
            }
            set {
                this.manualPositionField = value;
            }
        }
        
        /// <remarks/>
        public fieldString Includes {
            get {
                return this.includesField;
            }
            set {
                this.includesField = value;
            }
        }
        
        /// <remarks/>
        public fieldString AdditionalDesc {
            get {
                return this.additionalDescField;
            }
            set {
                this.additionalDescField = value;
            }
        }
        
        /// <remarks/>
        public fieldString AmountDesc {
            get {
                return this.amountDescField;
            }
            set {
                this.amountDescField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal CorrPerc {
            get {
                return this.corrPercField;
            }
            set {
                this.corrPercField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal ValueTotalCorrected {
            get {
                return this.valueTotalCorrectedField;
            }
            set {
                this.valueTotalCorrectedField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal WageLevel1 {
            get {
                return this.wageLevel1Field;
            }
            set {
                this.wageLevel1Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal WageLevel2 {
            get {
                return this.wageLevel2Field;
            }
            set {
                this.wageLevel2Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal WageLevel3 {
            get {
                return this.wageLevel3Field;
            }
            set {
                this.wageLevel3Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal WageLevel4 {
            get {
                return this.wageLevel4Field;
            }
            set {
                this.wageLevel4Field = value;
            }
        }
        
        /// <remarks/>
        public fieldInteger RequiredByProcessId {
            get {
                return this.requiredByProcessIdField;
            }
            set {
                this.requiredByProcessIdField = value;
            }
        }
        
        /// <remarks/>
        public fieldBoolean IsSpecific {
            get {
                return this.isSpecificField;
            }
            set {
                this.isSpecificField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IncludedPosition", IsNullable=false)]
        public IncludedPosition[] IncludedPositions {
            get {
                return this.includedPositionsField;
            }
            set {
                this.includedPositionsField = value;
            }
        }
        
        /// <remarks/>
        public fieldInteger AdditionalLacquerNumber {
            get {
                return this.additionalLacquerNumberField;
            }
            set {
                this.additionalLacquerNumberField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal EffortDeductionPerc {
            get {
                return this.effortDeductionPercField;
            }
            set {
                this.effortDeductionPercField = value;
            }
        }
        
        /// <remarks/>
        public fieldString2 IndicatorAdditionalLacquer {
            get {
                return this.indicatorAdditionalLacquerField;
            }
            set {
                this.indicatorAdditionalLacquerField = value;
            }
        }
        
        /// <remarks/>
        public fieldString Finish {
            get {
                return this.finishField;
            }
            set {
                this.finishField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Surface {
            get {
                return this.surfaceField;
            }
            set {
                this.surfaceField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Scratches {
            get {
                return this.scratchesField;
            }
            set {
                this.scratchesField = value;
            }
        }
        
        /// <remarks/>
        public fieldString PriceOrigin {
            get {
                return this.priceOriginField;
            }
            set {
                this.priceOriginField = value;
            }
        }
        
        /// <remarks/>
        public fieldString TimeOrigin {
            get {
                return this.timeOriginField;
            }
            set {
                this.timeOriginField = value;
            }
        }
        
        /// <remarks/>
        public fieldString WorkNumber {
            get {
                return this.workNumberField;
            }
            set {
                this.workNumberField = value;
            }
        }
        
        /// <remarks/>
        public fieldString WorkNumberOrigin {
            get {
                return this.workNumberOriginField;
            }
            set {
                this.workNumberOriginField = value;
            }
        }
        
        /// <remarks/>
        public fieldString DATWorkNumber {
            get {
                return this.dATWorkNumberField;
            }
            set {
                this.dATWorkNumberField = value;
            }
        }
        
        /// <remarks/>
        public fieldString LacquerPositionState {
            get {
                return this.lacquerPositionStateField;
            }
            set {
                this.lacquerPositionStateField = value;
            }
        }
        
        /// <remarks/>
        public fieldString LacquerPositionTimeState {
            get {
                return this.lacquerPositionTimeStateField;
            }
            set {
                this.lacquerPositionTimeStateField = value;
            }
        }
        
        /// <remarks/>
        public fieldString LacquerPositionMaterialState {
            get {
                return this.lacquerPositionMaterialStateField;
            }
            set {
                this.lacquerPositionMaterialStateField = value;
            }
        }
        
        /// <remarks/>
        public fieldString LacquerPositionPriceState {
            get {
                return this.lacquerPositionPriceStateField;
            }
            set {
                this.lacquerPositionPriceStateField = value;
            }
        }
        
        /// <remarks/>
        public fieldInteger MaterialType {
            get {
                return this.materialTypeField;
            }
            set {
                this.materialTypeField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        public fieldInteger WorkIndication {
            get {
                return this.workIndicationField;
            }
            set {
                this.workIndicationField = value;
            }
        }
        
        /// <remarks/>
        public fieldString FlagOrigin {
            get {
                return this.flagOriginField;
            }
            set {
                this.flagOriginField = value;
            }
        }
        
        /// <remarks/>
        public fieldInteger DentsSize {
            get {
                return this.dentsSizeField;
            }
            set {
                this.dentsSizeField = value;
            }
        }
        
        /// <remarks/>
        public fieldString SparePartNumber {
            get {
                return this.sparePartNumberField;
            }
            set {
                this.sparePartNumberField = value;
            }
        }
    }
}
