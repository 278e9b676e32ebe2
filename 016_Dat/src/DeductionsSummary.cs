namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class DeductionsSummary {
        
        private fieldDecimal deductionsTotalGrossField;
        
        private fieldDecimal deductionsTotalNetField;
        
        private fieldDecimal deductionsTotalVATField;
        
        private fieldDecimal nfoGeneralSumGrossField;
        
        private fieldDecimal nfoGeneralSumNetField;
        
        private fieldDecimal nfoMaterialSumGrossField;
        
        private fieldDecimal nfoMaterialSumNetField;
        
        private fieldDecimal nfoLacquerSumGrossField;
        
        private fieldDecimal nfoLacquerSumNetField;
        
        private fieldDecimal preDamageSumGrossField;
        
        private fieldDecimal preDamageSumNetField;
        
        public fieldDecimal DeductionsTotalGross {
            get {
                return this.deductionsTotalGrossField;
            }
            set {
                this.deductionsTotalGrossField = value;
            }
        }
        
        public fieldDecimal DeductionsTotalNet {
            get {
                return this.deductionsTotalNetField;
            }
            set {
                this.deductionsTotalNetField = value;
            }
        }
        
        public fieldDecimal DeductionsTotalVAT {
            get {
                return this.deductionsTotalVATField;
            }
            set {
                this.deductionsTotalVATField = value;
            }
        }
        
        public fieldDecimal NfoGeneralSumGross {
            get {
                return this.nfoGeneralSumGrossField;
            }
            set {
                this.nfoGeneralSumGrossField = value;
            }
        }
        
        public fieldDecimal NfoGeneralSumNet {
            get {
                return this.nfoGeneralSumNetField;
            }
            set {
                this.nfoGeneralSumNetField = value;
            }
        }
        
        public fieldDecimal NfoMaterialSumGross {
            get {
                return this.nfoMaterialSumGrossField;
            }
            set {
                this.nfoMaterialSumGrossField = value;
            }
        }
        
        public fieldDecimal NfoMaterialSumNet {
            get {
                return this.nfoMaterialSumNetField;
            }
            set {
                this.nfoMaterialSumNetField = value;
            }
        }
        
        public fieldDecimal NfoLacquerSumGross {
            get {
                return this.nfoLacquerSumGrossField;
            }
            set {
                this.nfoLacquerSumGrossField = value;
            }
        }
        
        public fieldDecimal NfoLacquerSumNet {
            get {
                return this.nfoLacquerSumNetField;
            }
            set {
                this.nfoLacquerSumNetField = value;
            }
        }
        
        public fieldDecimal PreDamageSumGross {
            get {
                return this.preDamageSumGrossField;
            }
            set {
                this.preDamageSumGrossField = value;
            }
        }
        
        public fieldDecimal PreDamageSumNet {
            get {
                return this.preDamageSumNetField;
            }
            set {
                this.preDamageSumNetField = value;
            }
        }
    }
}
