namespace Dat {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class TradingAdditional {
        
        private MarketplacePreparation marketplacePreparationField;
        
        private SalesOffer[] salesOfferListField;
        
        public MarketplacePreparation MarketplacePreparation {
            get {
                return this.marketplacePreparationField;
            }
            set {
                this.marketplacePreparationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SalesOffer", IsNullable=false)]
        public SalesOffer[] SalesOfferList {
            get {
                return this.salesOfferListField;
            }
            set {
                this.salesOfferListField = value;
            }
        }
    }
}
