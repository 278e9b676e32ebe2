namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class SurchargesDiscountsCostsSummary {
        
        private fieldDecimal totalField;
        
        private fieldDecimal totalSumMaxField;
        
        public fieldDecimal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public fieldDecimal TotalSumMax {
            get {
                return this.totalSumMaxField;
            }
            set {
                this.totalSumMaxField = value;
            }
        }
    }
}
