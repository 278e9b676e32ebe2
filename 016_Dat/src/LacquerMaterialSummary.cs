namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class LacquerMaterialSummary {
        
        private fieldDecimal flatPercentageField;
        
        private fieldDecimal flatAmountField;
        
        private fieldString materialUnitField;
        
        private detailBlockSummary surfaceField;
        
        private detailBlockSummary overhaulingField;
        
        private detailBlockSummary replacementField;
        
        private detailBlockSummary spotRepairField;
        
        private detailBlockSummary lacquerMaterialManualField;
        
        private fieldDecimal spotRepairPriceField;
        
        private fieldDecimal specialLacquerAwardNField;
        
        private LacquerConstant[] lacquerConstantsField;
        
        private LacquerMaterialGroupSummary[] materialGroupsField;
        
        private Discount discountMaterialField;
        
        private fieldDecimal totalSumField;
        
        private fieldDecimal disposalCostsField;
        
        private fieldDecimal sumMaterialCorrectedField;
        
        private fieldDecimal specialLacquerAwardField;
        
        public fieldDecimal FlatPercentage {
            get {
                return this.flatPercentageField;
            }
            set {
                this.flatPercentageField = value;
            }
        }
        
        public fieldDecimal FlatAmount {
            get {
                return this.flatAmountField;
            }
            set {
                this.flatAmountField = value;
            }
        }
        
        public fieldString MaterialUnit {
            get {
                return this.materialUnitField;
            }
            set {
                this.materialUnitField = value;
            }
        }
        
        public detailBlockSummary Surface {
            get {
                return this.surfaceField;
            }
            set {
                this.surfaceField = value;
            }
        }
        
        public detailBlockSummary Overhauling {
            get {
                return this.overhaulingField;
            }
            set {
                this.overhaulingField = value;
            }
        }
        
        public detailBlockSummary Replacement {
            get {
                return this.replacementField;
            }
            set {
                this.replacementField = value;
            }
        }
        
        public detailBlockSummary SpotRepair {
            get {
                return this.spotRepairField;
            }
            set {
                this.spotRepairField = value;
            }
        }
        
        public detailBlockSummary LacquerMaterialManual {
            get {
                return this.lacquerMaterialManualField;
            }
            set {
                this.lacquerMaterialManualField = value;
            }
        }
        
        public fieldDecimal SpotRepairPrice {
            get {
                return this.spotRepairPriceField;
            }
            set {
                this.spotRepairPriceField = value;
            }
        }
        
        public fieldDecimal SpecialLacquerAwardN {
            get {
                return this.specialLacquerAwardNField;
            }
            set {
                this.specialLacquerAwardNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LacquerConstant", IsNullable=false)]
        public LacquerConstant[] LacquerConstants {
            get {
                return this.lacquerConstantsField;
            }
            set {
                this.lacquerConstantsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LacquerMaterialGroupSummary", IsNullable=false)]
        public LacquerMaterialGroupSummary[] MaterialGroups {
            get {
                return this.materialGroupsField;
            }
            set {
                this.materialGroupsField = value;
            }
        }
        
        public Discount DiscountMaterial {
            get {
                return this.discountMaterialField;
            }
            set {
                this.discountMaterialField = value;
            }
        }
        
        public fieldDecimal TotalSum {
            get {
                return this.totalSumField;
            }
            set {
                this.totalSumField = value;
            }
        }
        
        public fieldDecimal DisposalCosts {
            get {
                return this.disposalCostsField;
            }
            set {
                this.disposalCostsField = value;
            }
        }
        
        public fieldDecimal SumMaterialCorrected {
            get {
                return this.sumMaterialCorrectedField;
            }
            set {
                this.sumMaterialCorrectedField = value;
            }
        }
        
        public fieldDecimal SpecialLacquerAward {
            get {
                return this.specialLacquerAwardField;
            }
            set {
                this.specialLacquerAwardField = value;
            }
        }
    }
}
