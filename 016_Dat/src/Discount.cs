namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class Discount {
        
        private fieldDecimal priceBeforeDiscountField;
        
        private fieldDecimal discountPercentageField;
        
        private fieldDecimal discount1Field;
        
        public fieldDecimal PriceBeforeDiscount {
            get {
                return this.priceBeforeDiscountField;
            }
            set {
                this.priceBeforeDiscountField = value;
            }
        }
        
        public fieldDecimal DiscountPercentage {
            get {
                return this.discountPercentageField;
            }
            set {
                this.discountPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Discount")]
        public fieldDecimal Discount1 {
            get {
                return this.discount1Field;
            }
            set {
                this.discount1Field = value;
            }
        }
    }
}
