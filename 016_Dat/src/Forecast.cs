using System.Xml.Serialization;

namespace Dat {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Forecast {
        
        private fieldString forecastTypeField;

        private fieldString priceTypeField;

        private fieldBoolean includeVatField;

        private fieldString curveTypeField;

        private fieldString decreaseTypeField;

        private fieldString startTypeField;

        private fieldString valueTypeField;

        private fieldString mileageTypeField;

        private ForecastItem[] forecastItemsField;

        public fieldString ForecastType {
            get {
                return this.forecastTypeField;
            }
            set {
                this.forecastTypeField = value;
            }
        }
        
        public fieldString PriceType {
            get {
                return this.priceTypeField;
            }
            set {
                this.priceTypeField = value;
            }
        }
        
        public fieldBoolean IncludeVat {
            get {
                return this.includeVatField;
            }
            set {
                this.includeVatField = value;
            }
        }
        
        public fieldString CurveType {
            get {
                return this.curveTypeField;
            }
            set {
                this.curveTypeField = value;
            }
        }
        
        public fieldString DecreaseType {
            get {
                return this.decreaseTypeField;
            }
            set {
                this.decreaseTypeField = value;
            }
        }
        
        public fieldString StartType {
            get {
                return this.startTypeField;
            }
            set {
                this.startTypeField = value;
            }
        }
        
        public fieldString ValueType {
            get {
                return this.valueTypeField;
            }
            set {
                this.valueTypeField = value;
            }
        }
        
        public fieldString MileageType {
            get {
                return this.mileageTypeField;
            }
            set {
                this.mileageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ForecastItem", IsNullable=false)]
        public ForecastItem[] ForecastItems {
            get {
                return this.forecastItemsField;
            }
            set {
                this.forecastItemsField = value;
            }
        }
    }
}
