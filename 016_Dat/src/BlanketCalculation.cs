namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class BlanketCalculation {
        
        private fieldDecimal lacquerCostsField;
        
        private fieldDecimal labourCostsField;
        
        private fieldDecimal sparePartsCostsField;
        
        private fieldDecimal totalField;
        
        private fieldDecimal totalWithVATField;
        
        public fieldDecimal LacquerCosts {
            get {
                return this.lacquerCostsField;
            }
            set {
                this.lacquerCostsField = value;
            }
        }
        
        public fieldDecimal LabourCosts {
            get {
                return this.labourCostsField;
            }
            set {
                this.labourCostsField = value;
            }
        }
        
        public fieldDecimal SparePartsCosts {
            get {
                return this.sparePartsCostsField;
            }
            set {
                this.sparePartsCostsField = value;
            }
        }
        
        public fieldDecimal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public fieldDecimal TotalWithVAT {
            get {
                return this.totalWithVATField;
            }
            set {
                this.totalWithVATField = value;
            }
        }
    }
}
