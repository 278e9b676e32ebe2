namespace Dat
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class OriginalPriceInfo
    {
        
        private fieldDecimal originalPriceNetField;
        
        private fieldDecimal originalPriceVATRateField;
        
        private fieldDecimal originalPriceNoVAField;
        
        private fieldDecimal originalPriceBonusField;
        
        private fieldDecimal originalPriceMalusField;
        
        private fieldDecimal registrationTaxRateField;
        
        private fieldDecimal registrationTaxField;
        
        private fieldDecimal transportationCostsField;
        
        private fieldDecimal originalPriceGrossField;
        
        public fieldDecimal OriginalPriceNet {
            get {
                return this.originalPriceNetField;
            }
            set {
                this.originalPriceNetField = value;
            }
        }
        
        public fieldDecimal OriginalPriceVATRate {
            get {
                return this.originalPriceVATRateField;
            }
            set {
                this.originalPriceVATRateField = value;
            }
        }
        
        public fieldDecimal OriginalPriceNoVA {
            get {
                return this.originalPriceNoVAField;
            }
            set {
                this.originalPriceNoVAField = value;
            }
        }
        
        public fieldDecimal OriginalPriceBonus {
            get {
                return this.originalPriceBonusField;
            }
            set {
                this.originalPriceBonusField = value;
            }
        }
        
        public fieldDecimal OriginalPriceMalus {
            get {
                return this.originalPriceMalusField;
            }
            set {
                this.originalPriceMalusField = value;
            }
        }
        
        public fieldDecimal RegistrationTaxRate {
            get {
                return this.registrationTaxRateField;
            }
            set {
                this.registrationTaxRateField = value;
            }
        }
        
        public fieldDecimal RegistrationTax {
            get {
                return this.registrationTaxField;
            }
            set {
                this.registrationTaxField = value;
            }
        }
        
        public fieldDecimal TransportationCosts {
            get {
                return this.transportationCostsField;
            }
            set {
                this.transportationCostsField = value;
            }
        }
        
        public fieldDecimal OriginalPriceGross {
            get {
                return this.originalPriceGrossField;
            }
            set {
                this.originalPriceGrossField = value;
            }
        }
    }
}
