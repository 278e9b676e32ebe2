namespace Dat {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CompareFlatEquipment {
        
        private fieldDecimal originalPricePercentageField;
        
        private fieldString decreaseTypeField;
        
        private fieldDecimal originalPriceField;
        
        private fieldDecimal valueField;
        
        /// <remarks/>
        public fieldDecimal OriginalPricePercentage {
            get {
                return this.originalPricePercentageField;
            }
            set {
                this.originalPricePercentageField = value;
            }
        }
        
        /// <remarks/>
        public fieldString DecreaseType {
            get {
                return this.decreaseTypeField;
            }
            set {
                this.decreaseTypeField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CompareParameter {
        
        private fieldString typeField;
        
        private fieldInteger positionField;
        
        private fieldInteger milageField;
        
        private fieldInteger ageField;
        
        /// <remarks/>
        public fieldString Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public fieldInteger Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        public fieldInteger Milage {
            get {
                return this.milageField;
            }
            set {
                this.milageField = value;
            }
        }
        
        /// <remarks/>
        public fieldInteger Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RepairCalculation {
        
        private fieldString commentField;
        
        private fieldString externalIdField;
        
        private Vehicle vehicleField;
        
        private RepairWages repairWagesField;
        
        private RepairParameters repairParametersField;
        
        private ProcedureRelatedParameter[] procedureRelatedParametersField;
        
        private RepairPosition[] repairPositionsField;
        
        private fieldString calcResultToUseField;
        
        private fieldString calcEngineField;
        
        private fieldString calcSourceField;
        
        private calcResult calcResultCommonField;
        
        private calcResult calcResultGlassField;
        
        private calcResult calcResultOptimizedField;
        
        private calcResult calcResultExtensionField;
        
        private calcResultItaly calcResultItalyField;
        
        private calcResultItaly calcResultItalyOptimizedField;
        
        private calcResultItaly calcResultItalyGlassField;
        
        private domusCalcResult calcResultDomusField;
        
        private domusCalcResult calcResultDomusOptimizedField;
        
        private domusCalcResult calcResultDomusGlassField;
        
        private calcResult calcResultCustomerRankingField;
        
        private calcResult calcResultMaintenanceField;
        
        private calcResult[] calcResultsHistoryField;
        
        private calcResult calcResultSPOField;
        
        private DiscountPosition[] discountPositionsField;
        
        private CalculationSummary calculationSummaryField;
        
        private SurchargeSetting[] surchargeSettingsField;
        
        /// <remarks/>
        public fieldString Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        public fieldString ExternalId {
            get {
                return this.externalIdField;
            }
            set {
                this.externalIdField = value;
            }
        }
        
        /// <remarks/>
        public Vehicle Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        /// <remarks/>
        public RepairWages RepairWages {
            get {
                return this.repairWagesField;
            }
            set {
                this.repairWagesField = value;
            }
        }
        
        /// <remarks/>
        public RepairParameters RepairParameters {
            get {
                return this.repairParametersField;
            }
            set {
                this.repairParametersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProcedureRelatedParameter", IsNullable=false)]
        public ProcedureRelatedParameter[] ProcedureRelatedParameters {
            get {
                return this.procedureRelatedParametersField;
            }
            set {
                this.procedureRelatedParametersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RepairPosition", IsNullable=false)]
        public RepairPosition[] RepairPositions {
            get {
                return this.repairPositionsField;
            }
            set {
                this.repairPositionsField = value;
            }
        }
        
        /// <remarks/>
        public fieldString CalcResultToUse {
            get {
                return this.calcResultToUseField;
            }
            set {
                this.calcResultToUseField = value;
            }
        }
        
        /// <remarks/>
        public fieldString CalcEngine {
            get {
                return this.calcEngineField;
            }
            set {
                this.calcEngineField = value;
            }
        }
        
        /// <remarks/>
        public fieldString CalcSource {
            get {
                return this.calcSourceField;
            }
            set {
                this.calcSourceField = value;
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultCommon {
            get {
                return this.calcResultCommonField;
            }
            set {
                this.calcResultCommonField = value;
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultGlass {
            get {
                return this.calcResultGlassField;
            }
            set {
                this.calcResultGlassField = value;
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultOptimized {
            get {
                return this.calcResultOptimizedField;
            }
            set {
                this.calcResultOptimizedField = value;
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultExtension {
            get {
                return this.calcResultExtensionField;
            }
            set {
                this.calcResultExtensionField = value;
            }
        }
        
        /// <remarks/>
        public calcResultItaly CalcResultItaly {
            get {
                return this.calcResultItalyField;
            }
            set {
                this.calcResultItalyField = value;
            }
        }
        
        /// <remarks/>
        public calcResultItaly CalcResultItalyOptimized {
            get {
                return this.calcResultItalyOptimizedField;
            }
            set {
                this.calcResultItalyOptimizedField = value;
            }
        }
        
        /// <remarks/>
        public calcResultItaly CalcResultItalyGlass {
            get {
                return this.calcResultItalyGlassField;
            }
            set {
                this.calcResultItalyGlassField = value;
            }
        }
        
        /// <remarks/>
        public domusCalcResult CalcResultDomus {
            get {
                return this.calcResultDomusField;
            }
            set {
                this.calcResultDomusField = value;
            }
        }
        
        /// <remarks/>
        public domusCalcResult CalcResultDomusOptimized {
            get {
                return this.calcResultDomusOptimizedField;
            }
            set {
                this.calcResultDomusOptimizedField = value;
            }
        }
        
        /// <remarks/>
        public domusCalcResult CalcResultDomusGlass {
            get {
                return this.calcResultDomusGlassField;
            }
            set {
                this.calcResultDomusGlassField = value;
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultCustomerRanking {
            get {
                return this.calcResultCustomerRankingField;
            }
            set {
                this.calcResultCustomerRankingField = value;
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultMaintenance {
            get {
                return this.calcResultMaintenanceField;
            }
            set {
                this.calcResultMaintenanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CalcResultHistory", IsNullable=false)]
        public calcResult[] CalcResultsHistory {
            get {
                return this.calcResultsHistoryField;
            }
            set {
                this.calcResultsHistoryField = value;
            }
        }
        
        /// <remarks/>
        public calcResult CalcResultSPO {
            get {
                return this.calcResultSPOField;
            }
            set {
                this.calcResultSPOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DiscountPosition", IsNullable=false)]
        public DiscountPosition[] DiscountPositions {
            get {
                return this.discountPositionsField;
            }
            set {
                this.discountPositionsField = value;
            }
        }
        
        /// <remarks/>
        public CalculationSummary CalculationSummary {
            get {
                return this.calculationSummaryField;
            }
            set {
                this.calculationSummaryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SurchargeSetting", IsNullable=false)]
        public SurchargeSetting[] SurchargeSettings {
            get {
                return this.surchargeSettingsField;
            }
            set {
                this.surchargeSettingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RepairWages {
        
        private fieldInteger wageUnitsPerHourField;
        
        private fieldDecimal mechanic1Field;
        
        private fieldDecimal mechanic2Field;
        
        private fieldDecimal mechanic3Field;
        
        private fieldDecimal mechanic4Field;
        
        private fieldDecimal carBody1Field;
        
        private fieldDecimal carBody2Field;
        
        private fieldDecimal carBody3Field;
        
        private fieldDecimal carBody4Field;
        
        private fieldDecimal electric1Field;
        
        private fieldDecimal electric2Field;
        
        private fieldDecimal electric3Field;
        
        private fieldDecimal electric4Field;
        
        private fieldDecimal interior1Field;
        
        private fieldDecimal interior2Field;
        
        private fieldDecimal interior3Field;
        
        private fieldDecimal interior4Field;
        
        private fieldDecimal lacquerField;
        
        private fieldDecimal lacquerWithMaterialField;
        
        private fieldDecimal lacquerFreeField;
        
        private fieldDecimal dentsField;
        
        private fieldDecimal comprehensive1Field;
        
        private fieldDecimal comprehensive2Field;
        
        private fieldDecimal comprehensive3Field;
        
        private fieldDecimal comprehensive4Field;
        
        /// <remarks/>
        public fieldInteger WageUnitsPerHour {
            get {
                return this.wageUnitsPerHourField;
            }
            set {
                this.wageUnitsPerHourField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Mechanic1 {
            get {
                return this.mechanic1Field;
            }
            set {
                this.mechanic1Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Mechanic2 {
            get {
                return this.mechanic2Field;
            }
            set {
                this.mechanic2Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Mechanic3 {
            get {
                return this.mechanic3Field;
            }
            set {
                this.mechanic3Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Mechanic4 {
            get {
                return this.mechanic4Field;
            }
            set {
                this.mechanic4Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal CarBody1 {
            get {
                return this.carBody1Field;
            }
            set {
                this.carBody1Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal CarBody2 {
            get {
                return this.carBody2Field;
            }
            set {
                this.carBody2Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal CarBody3 {
            get {
                return this.carBody3Field;
            }
            set {
                this.carBody3Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal CarBody4 {
            get {
                return this.carBody4Field;
            }
            set {
                this.carBody4Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Electric1 {
            get {
                return this.electric1Field;
            }
            set {
                this.electric1Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Electric2 {
            get {
                return this.electric2Field;
            }
            set {
                this.electric2Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Electric3 {
            get {
                return this.electric3Field;
            }
            set {
                this.electric3Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Electric4 {
            get {
                return this.electric4Field;
            }
            set {
                this.electric4Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Interior1 {
            get {
                return this.interior1Field;
            }
            set {
                this.interior1Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Interior2 {
            get {
                return this.interior2Field;
            }
            set {
                this.interior2Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Interior3 {
            get {
                return this.interior3Field;
            }
            set {
                this.interior3Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Interior4 {
            get {
                return this.interior4Field;
            }
            set {
                this.interior4Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Lacquer {
            get {
                return this.lacquerField;
            }
            set {
                this.lacquerField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerWithMaterial {
            get {
                return this.lacquerWithMaterialField;
            }
            set {
                this.lacquerWithMaterialField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal LacquerFree {
            get {
                return this.lacquerFreeField;
            }
            set {
                this.lacquerFreeField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Dents {
            get {
                return this.dentsField;
            }
            set {
                this.dentsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Comprehensive1 {
            get {
                return this.comprehensive1Field;
            }
            set {
                this.comprehensive1Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Comprehensive2 {
            get {
                return this.comprehensive2Field;
            }
            set {
                this.comprehensive2Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Comprehensive3 {
            get {
                return this.comprehensive3Field;
            }
            set {
                this.comprehensive3Field = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal Comprehensive4 {
            get {
                return this.comprehensive4Field;
            }
            set {
                this.comprehensive4Field = value;
            }
        }
    }
}
