namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class LacquerCostsSummary {
        
        private Discount discountTotalFlatField;
        
        private fieldDecimal totalFlatField;
        
        private detailBlockSummary wageAndMaterialField;
        
        private detailBlockSummary wageField;
        
        private detailBlockSummary spotRepairWageField;
        
        private fieldDecimal totalWagesField;
        
        private detailBlockSummary dentsCivdWageField;
        
        private detailBlockSummary dentsCivdMaterialField;
        
        private LacquerMaterialSummary materialField;
        
        private fieldDecimal totalSumField;
        
        public Discount DiscountTotalFlat {
            get {
                return this.discountTotalFlatField;
            }
            set {
                this.discountTotalFlatField = value;
            }
        }
        
        public fieldDecimal TotalFlat {
            get {
                return this.totalFlatField;
            }
            set {
                this.totalFlatField = value;
            }
        }
        
        public detailBlockSummary WageAndMaterial {
            get {
                return this.wageAndMaterialField;
            }
            set {
                this.wageAndMaterialField = value;
            }
        }
        
        public detailBlockSummary Wage {
            get {
                return this.wageField;
            }
            set {
                this.wageField = value;
            }
        }
        
        public detailBlockSummary SpotRepairWage {
            get {
                return this.spotRepairWageField;
            }
            set {
                this.spotRepairWageField = value;
            }
        }
        
        public fieldDecimal TotalWages {
            get {
                return this.totalWagesField;
            }
            set {
                this.totalWagesField = value;
            }
        }
        
        public detailBlockSummary DentsCivdWage {
            get {
                return this.dentsCivdWageField;
            }
            set {
                this.dentsCivdWageField = value;
            }
        }
        
        public detailBlockSummary DentsCivdMaterial {
            get {
                return this.dentsCivdMaterialField;
            }
            set {
                this.dentsCivdMaterialField = value;
            }
        }
        
        public LacquerMaterialSummary Material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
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
    }
}
