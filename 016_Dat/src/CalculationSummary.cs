namespace Dat {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class CalculationSummary {
        
        private SparePartsCostsSummary sparePartsCostsField;
        
        private AuxiliaryCostsSummary auxiliaryCostsField;
        
        private LabourCostsSummary labourCostsField;
        
        private LacquerCostsSummary lacquerCostsField;
        
        private fieldDecimal vATReplacementPartField;
        
        private SurchargesDiscountsCostsSummary surchargesDiscountsCostsField;
        
        private SurchargeDiscountsSummary surchargeDiscountsField;
        
        private fieldDecimal totalNetCostsField;
        
        private fieldDecimal totalVATField;
        
        private fieldDecimal totalGrossCostsField;
        
        private fieldDecimal totalNetDiscountField;
        
        private fieldDecimal totalVATDiscountField;
        
        private fieldDecimal totalGrossDiscountField;
        
        private fieldDecimal totalNetDeductibleField;
        
        private fieldDecimal totalVATDeductibleField;
        
        private fieldDecimal totalGrossDeductibleField;
        
        private fieldDecimal totalNetAppreciationField;
        
        private fieldDecimal totalVATAppreciationField;
        
        private fieldDecimal totalGrossAppreciationField;
        
        private fieldDecimal totalNetCorrectedField;
        
        private fieldDecimal totalVATCorrectedField;
        
        private fieldDecimal totalGrossCorrectedField;
        
        private fieldDecimal retentionTotalNetField;
        
        private fieldDecimal retentionTotalGrossField;
        
        private fieldDecimal diffCommonToOptimizedAmountField;
        
        private fieldDecimal diffCommonToOptimizedPercField;
        
        private fieldDecimal diffToUpeField;
        
        private fieldDecimal upeInProcentField;
        
        private fieldDecimal amountCustomerField;
        
        private fieldDecimal amountInsuranceField;
        
        private fieldDecimal sumNetField;
        
        private fieldDecimal sumGrossField;
        
        private fieldDecimal sumSparePartCostsField;
        
        private fieldDecimal sumSmallSparePartCostsField;
        
        private fieldDecimal sumOtherMaterialCostsField;
        
        private fieldDecimal sumMiscellaneousCostsField;
        
        private fieldDecimal sumLabourCostsField;
        
        private DeductionsSummary calculationDeductionsSummaryField;
        
        private fieldDecimal additionalCostsFlatAmountField;
        
        private fieldDecimal totalNetDiscountExpertField;
        
        private fieldDecimal totalVATDiscountExpertField;
        
        private fieldDecimal totalGrossDiscountExpertField;
        
        private fieldDecimal totalPriceWearField;
        
        private fieldDecimal totalPriceWearRoundField;
        
        private MetaPosition[] metaPositionsField;
        
        /// <remarks/>
        public SparePartsCostsSummary SparePartsCosts {
            get {
                return this.sparePartsCostsField;
            }
            set {
                this.sparePartsCostsField = value;
            }
        }
        
        /// <remarks/>
        public AuxiliaryCostsSummary AuxiliaryCosts {
            get {
                return this.auxiliaryCostsField;
            }
            set {
                this.auxiliaryCostsField = value;
            }
        }
        
        /// <remarks/>
        public LabourCostsSummary LabourCosts {
            get {
                return this.labourCostsField;
            }
            set {
                this.labourCostsField = value;
            }
        }
        
        /// <remarks/>
        public LacquerCostsSummary LacquerCosts {
            get {
                return this.lacquerCostsField;
            }
            set {
                this.lacquerCostsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal VATReplacementPart {
            get {
                return this.vATReplacementPartField;
            }
            set {
                this.vATReplacementPartField = value;
            }
        }
        
        /// <remarks/>
        public SurchargesDiscountsCostsSummary SurchargesDiscountsCosts {
            get {
                return this.surchargesDiscountsCostsField;
            }
            set {
                this.surchargesDiscountsCostsField = value;
            }
        }
        
        /// <remarks/>
        public SurchargeDiscountsSummary SurchargeDiscounts {
            get {
                return this.surchargeDiscountsField;
            }
            set {
                this.surchargeDiscountsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalNetCosts {
            get {
                return this.totalNetCostsField;
            }
            set {
                this.totalNetCostsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalVAT {
            get {
                return this.totalVATField;
            }
            set {
                this.totalVATField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalGrossCosts {
            get {
                return this.totalGrossCostsField;
            }
            set {
                this.totalGrossCostsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalNetDiscount {
            get {
                return this.totalNetDiscountField;
            }
            set {
                this.totalNetDiscountField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalVATDiscount {
            get {
                return this.totalVATDiscountField;
            }
            set {
                this.totalVATDiscountField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalGrossDiscount {
            get {
                return this.totalGrossDiscountField;
            }
            set {
                this.totalGrossDiscountField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalNetDeductible {
            get {
                return this.totalNetDeductibleField;
            }
            set {
                this.totalNetDeductibleField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalVATDeductible {
            get {
                return this.totalVATDeductibleField;
            }
            set {
                this.totalVATDeductibleField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalGrossDeductible {
            get {
                return this.totalGrossDeductibleField;
            }
            set {
                this.totalGrossDeductibleField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalNetAppreciation {
            get {
                return this.totalNetAppreciationField;
            }
            set {
                this.totalNetAppreciationField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalVATAppreciation {
            get {
                return this.totalVATAppreciationField;
            }
            set {
                this.totalVATAppreciationField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalGrossAppreciation {
            get {
                return this.totalGrossAppreciationField;
            }
            set {
                this.totalGrossAppreciationField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalNetCorrected {
            get {
                return this.totalNetCorrectedField;
            }
            set {
                this.totalNetCorrectedField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalVATCorrected {
            get {
                return this.totalVATCorrectedField;
            }
            set {
                this.totalVATCorrectedField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalGrossCorrected {
            get {
                return this.totalGrossCorrectedField;
            }
            set {
                this.totalGrossCorrectedField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal RetentionTotalNet {
            get {
                return this.retentionTotalNetField;
            }
            set {
                this.retentionTotalNetField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal RetentionTotalGross {
            get {
                return this.retentionTotalGrossField;
            }
            set {
                this.retentionTotalGrossField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal DiffCommonToOptimizedAmount {
            get {
                return this.diffCommonToOptimizedAmountField;
            }
            set {
                this.diffCommonToOptimizedAmountField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal DiffCommonToOptimizedPerc {
            get {
                return this.diffCommonToOptimizedPercField;
            }
            set {
                this.diffCommonToOptimizedPercField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal DiffToUpe {
            get {
                return this.diffToUpeField;
            }
            set {
                this.diffToUpeField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal UpeInProcent {
            get {
                return this.upeInProcentField;
            }
            set {
                this.upeInProcentField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal AmountCustomer {
            get {
                return this.amountCustomerField;
            }
            set {
                this.amountCustomerField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal AmountInsurance {
            get {
                return this.amountInsuranceField;
            }
            set {
                this.amountInsuranceField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal SumNet {
            get {
                return this.sumNetField;
            }
            set {
                this.sumNetField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal SumGross {
            get {
                return this.sumGrossField;
            }
            set {
                this.sumGrossField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal SumSparePartCosts {
            get {
                return this.sumSparePartCostsField;
            }
            set {
                this.sumSparePartCostsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal SumSmallSparePartCosts {
            get {
                return this.sumSmallSparePartCostsField;
            }
            set {
                this.sumSmallSparePartCostsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal SumOtherMaterialCosts {
            get {
                return this.sumOtherMaterialCostsField;
            }
            set {
                this.sumOtherMaterialCostsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal SumMiscellaneousCosts {
            get {
                return this.sumMiscellaneousCostsField;
            }
            set {
                this.sumMiscellaneousCostsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal SumLabourCosts {
            get {
                return this.sumLabourCostsField;
            }
            set {
                this.sumLabourCostsField = value;
            }
        }
        
        /// <remarks/>
        public DeductionsSummary CalculationDeductionsSummary {
            get {
                return this.calculationDeductionsSummaryField;
            }
            set {
                this.calculationDeductionsSummaryField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal AdditionalCostsFlatAmount {
            get {
                return this.additionalCostsFlatAmountField;
            }
            set {
                this.additionalCostsFlatAmountField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalNetDiscountExpert {
            get {
                return this.totalNetDiscountExpertField;
            }
            set {
                this.totalNetDiscountExpertField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalVATDiscountExpert {
            get {
                return this.totalVATDiscountExpertField;
            }
            set {
                this.totalVATDiscountExpertField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalGrossDiscountExpert {
            get {
                return this.totalGrossDiscountExpertField;
            }
            set {
                this.totalGrossDiscountExpertField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalPriceWear {
            get {
                return this.totalPriceWearField;
            }
            set {
                this.totalPriceWearField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalPriceWearRound {
            get {
                return this.totalPriceWearRoundField;
            }
            set {
                this.totalPriceWearRoundField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class SparePartsCostsSummary {
        
        private fieldDecimal allSumField;
        
        private fieldDecimal procurementCostsField;
        
        private fieldDecimal procurementCostsFromPartsField;
        
        private fieldDecimal consumablesSurchargeField;
        
        private fieldDecimal surchargeDeductionField;
        
        private fieldDecimal disposalCostsSparePartsField;
        
        private fieldDecimal smallMaterialsLumpSumField;
        
        private fieldDecimal totalSumField;
        
        private fieldDecimal sparePartsTotalWearField;
        
        private fieldDecimal sparePartsTotalPartsWearField;
        
        private fieldDecimal sparePartsTotalTotalWearField;
        
        /// <remarks/>
        public fieldDecimal AllSum {
            get {
                return this.allSumField;
            }
            set {
                this.allSumField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal ProcurementCosts {
            get {
                return this.procurementCostsField;
            }
            set {
                this.procurementCostsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal ProcurementCostsFromParts {
            get {
                return this.procurementCostsFromPartsField;
            }
            set {
                this.procurementCostsFromPartsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal ConsumablesSurcharge {
            get {
                return this.consumablesSurchargeField;
            }
            set {
                this.consumablesSurchargeField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal SurchargeDeduction {
            get {
                return this.surchargeDeductionField;
            }
            set {
                this.surchargeDeductionField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal DisposalCostsSpareParts {
            get {
                return this.disposalCostsSparePartsField;
            }
            set {
                this.disposalCostsSparePartsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal SmallMaterialsLumpSum {
            get {
                return this.smallMaterialsLumpSumField;
            }
            set {
                this.smallMaterialsLumpSumField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalSum {
            get {
                return this.totalSumField;
            }
            set {
                this.totalSumField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal SparePartsTotalWear {
            get {
                return this.sparePartsTotalWearField;
            }
            set {
                this.sparePartsTotalWearField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal SparePartsTotalPartsWear {
            get {
                return this.sparePartsTotalPartsWearField;
            }
            set {
                this.sparePartsTotalPartsWearField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal SparePartsTotalTotalWear {
            get {
                return this.sparePartsTotalTotalWearField;
            }
            set {
                this.sparePartsTotalTotalWearField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class AuxiliaryCostsSummary {
        
        private fieldDecimal auxiliaryCostsField;
        
        private fieldDecimal dentsAdhesiveMaterialField;
        
        private fieldDecimal totalSumField;
        
        /// <remarks/>
        public fieldDecimal AuxiliaryCosts {
            get {
                return this.auxiliaryCostsField;
            }
            set {
                this.auxiliaryCostsField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal DentsAdhesiveMaterial {
            get {
                return this.dentsAdhesiveMaterialField;
            }
            set {
                this.dentsAdhesiveMaterialField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalSum {
            get {
                return this.totalSumField;
            }
            set {
                this.totalSumField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class LabourCostsSummary {
        
        private fieldDecimal allSumField;
        
        private detailBlockSummary bodyworkField;
        
        private detailBlockSummary electricField;
        
        private detailBlockSummary mechanicField;
        
        private detailBlockSummary opelGoodWillField;
        
        private detailBlockSummary dentsField;
        
        private detailBlockSummary dentsPressField;
        
        private detailBlockSummary dentsPrePressField;
        
        private detailBlockSummary dentsGlobalField;
        
        private detailBlockSummary dentsFlatField;
        
        private detailBlockSummary parkingDentsField;
        
        private detailBlockSummary parkingDentsLacquerDeductionField;
        
        private fieldDecimal totalSumField;
        
        private Discount discountField;
        
        private detailBlockSummary[] wagesField;
        
        /// <remarks/>
        public fieldDecimal AllSum {
            get {
                return this.allSumField;
            }
            set {
                this.allSumField = value;
            }
        }
        
        /// <remarks/>
        public detailBlockSummary Bodywork {
            get {
                return this.bodyworkField;
            }
            set {
                this.bodyworkField = value;
            }
        }
        
        /// <remarks/>
        public detailBlockSummary Electric {
            get {
                return this.electricField;
            }
            set {
                this.electricField = value;
            }
        }
        
        /// <remarks/>
        public detailBlockSummary Mechanic {
            get {
                return this.mechanicField;
            }
            set {
                this.mechanicField = value;
            }
        }
        
        /// <remarks/>
        public detailBlockSummary OpelGoodWill {
            get {
                return this.opelGoodWillField;
            }
            set {
                this.opelGoodWillField = value;
            }
        }
        
        /// <remarks/>
        public detailBlockSummary Dents {
            get {
                return this.dentsField;
            }
            set {
                this.dentsField = value;
            }
        }
        
        /// <remarks/>
        public detailBlockSummary DentsPress {
            get {
                return this.dentsPressField;
            }
            set {
                this.dentsPressField = value;
            }
        }
        
        /// <remarks/>
        public detailBlockSummary DentsPrePress {
            get {
                return this.dentsPrePressField;
            }
            set {
                this.dentsPrePressField = value;
            }
        }
        
        /// <remarks/>
        public detailBlockSummary DentsGlobal {
            get {
                return this.dentsGlobalField;
            }
            set {
                this.dentsGlobalField = value;
            }
        }
        
        /// <remarks/>
        public detailBlockSummary DentsFlat {
            get {
                return this.dentsFlatField;
            }
            set {
                this.dentsFlatField = value;
            }
        }
        
        /// <remarks/>
        public detailBlockSummary ParkingDents {
            get {
                return this.parkingDentsField;
            }
            set {
                this.parkingDentsField = value;
            }
        }
        
        /// <remarks/>
        public detailBlockSummary ParkingDentsLacquerDeduction {
            get {
                return this.parkingDentsLacquerDeductionField;
            }
            set {
                this.parkingDentsLacquerDeductionField = value;
            }
        }
        
        /// <remarks/>
        public fieldDecimal TotalSum {
            get {
                return this.totalSumField;
            }
            set {
                this.totalSumField = value;
            }
        }
        
        /// <remarks/>
        public Discount Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Wages", IsNullable=false)]
        public detailBlockSummary[] Wages {
            get {
                return this.wagesField;
            }
            set {
                this.wagesField = value;
            }
        }
    }
}
