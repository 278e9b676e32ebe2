namespace Dat
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dat.de/vxs")]
    public class detailBlockSummary {
        
        private string typeField;
        
        private fieldDecimal unitsField;
        
        private fieldDecimal pricePerUnitField;
        
        private fieldString pricePerUnitStateField;
        
        private fieldDecimal flatPriceField;
        
        private Discount discountField;
        
        private fieldDecimal priceField;
        
        private fieldDecimal metallicField;
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public fieldDecimal Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        public fieldDecimal PricePerUnit {
            get {
                return this.pricePerUnitField;
            }
            set {
                this.pricePerUnitField = value;
            }
        }
        
        public fieldString PricePerUnitState {
            get {
                return this.pricePerUnitStateField;
            }
            set {
                this.pricePerUnitStateField = value;
            }
        }
        
        public fieldDecimal FlatPrice {
            get {
                return this.flatPriceField;
            }
            set {
                this.flatPriceField = value;
            }
        }
        
        public Discount Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        public fieldDecimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public fieldDecimal Metallic {
            get {
                return this.metallicField;
            }
            set {
                this.metallicField = value;
            }
        }
    }
}
