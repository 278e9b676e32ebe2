using System.Xml.Serialization;

namespace Dat {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Compare {
        
        private fieldString mandatorIdField;

        private fieldString internationalField;
        
        private fieldBoolean nameMandatoryField;

        private fieldBoolean configurationHiddenField;

        private fieldString baseTypeField;

        private fieldBoolean includeVatField;

        private fieldString priceTypeField;

        private fieldString rasterTypeField;

        private fieldString milageTypeField;

        private fieldString trackingField;

        private fieldBoolean flatEquipmentValueFlagField;

        private fieldString flatEquipmentValueTypeField;

        private fieldDecimal flatEquipmentValueField;

        private fieldString countryCodeField;
        
        private CompareFlatEquipment[] compareFlatEquipmentsField;

        private CompareParameter[] compareParametersField;
        
        public fieldString MandatorId {
            get {
                return this.mandatorIdField;
            }
            set {
                this.mandatorIdField = value;
            }
        }

        public fieldString International {
            get {
                return this.internationalField;
            }
            set {
                this.internationalField = value;
            }
        }

        public fieldBoolean NameMandatory {
            get {
                return this.nameMandatoryField;
            }
            set {
                this.nameMandatoryField = value;
            }
        }
        
        public fieldBoolean ConfigurationHidden {
            get {
                return this.configurationHiddenField;
            }
            set {
                this.configurationHiddenField = value;
            }
        }
        
        public fieldString BaseType {
            get {
                return this.baseTypeField;
            }
            set {
                this.baseTypeField = value;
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
        
        public fieldString PriceType {
            get {
                return this.priceTypeField;
            }
            set {
                this.priceTypeField = value;
            }
        }
        
        public fieldString RasterType {
            get {
                return this.rasterTypeField;
            }
            set {
                this.rasterTypeField = value;
            }
        }
        
        public fieldString MilageType {
            get {
                return this.milageTypeField;
            }
            set {
                this.milageTypeField = value;
            }
        }

        public fieldString Tracking {
            get {
                return this.trackingField;
            }
            set {
                this.trackingField = value;
            }
        }
        
        public fieldBoolean FlatEquipmentValueFlag {
            get {
                return this.flatEquipmentValueFlagField;
            }
            set {
                this.flatEquipmentValueFlagField = value;
            }
        }
        
        public fieldString FlatEquipmentValueType {
            get {
                return this.flatEquipmentValueTypeField;
            }
            set {
                this.flatEquipmentValueTypeField = value;
            }
        }
        
        public fieldDecimal FlatEquipmentValue {
            get {
                return this.flatEquipmentValueField;
            }
            set {
                this.flatEquipmentValueField = value;
            }
        }
        
        public fieldString CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CompareFlatEquipment", IsNullable=false)]
        public CompareFlatEquipment[] CompareFlatEquipments {
            get {
                return this.compareFlatEquipmentsField;
            }
            set {
                this.compareFlatEquipmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CompareParameter", IsNullable=false)]
        public CompareParameter[] CompareParameters {
            get {
                return this.compareParametersField;
            }
            set {
                this.compareParametersField = value;
            }
        }
    }
}
