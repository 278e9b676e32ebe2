namespace Dat
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class Engine
    {
        
        private fieldString30 engingeTypeField;
        
        private fieldString30 engineTypeField;
        
        private fieldString30 catalyticConverterTypeField;
        
        private fieldString2 gearTypeField;
        
        private fieldString fuelMethodField;
        
        private fieldString datFuelMethodField;
        
        private fieldInteger enginePowerKwField;
        
        private fieldInteger datEnginePowerKwField;
        
        private fieldInteger enginePowerHpField;
        
        private fieldInteger datEnginePowerHpField;
        
        private fieldInteger cylindersField;
        
        private fieldInteger datCylindersField;
        
        private fieldInteger capacityField;
        
        private fieldInteger datCapacityField;
        
        private fieldString pollutionClassField;
        
        private fieldDecimal consumptionField;
        
        private fieldDecimal consumptionInTownField;
        
        private fieldDecimal consumptionOutOfTownField;
        
        private fieldDecimal co2EmissionField;
        
        private fieldString directInjectionField;
        
        private fieldString engineClassField;
        
        private fieldDecimal enginePowerHpManufacturerInformationField;
        
        private fieldString powerKwPsManualField;
        
        public fieldString30 EngingeType {
            get {
                return this.engingeTypeField;
            }
            set {
                this.engingeTypeField = value;
            }
        }
        
        public fieldString30 EngineType {
            get {
                return this.engineTypeField;
            }
            set {
                this.engineTypeField = value;
            }
        }
        
        public fieldString30 CatalyticConverterType {
            get {
                return this.catalyticConverterTypeField;
            }
            set {
                this.catalyticConverterTypeField = value;
            }
        }
        
        public fieldString2 GearType {
            get {
                return this.gearTypeField;
            }
            set {
                this.gearTypeField = value;
            }
        }
        
        public fieldString FuelMethod {
            get {
                return this.fuelMethodField;
            }
            set {
                this.fuelMethodField = value;
            }
        }
        
        public fieldString DatFuelMethod {
            get {
                return this.datFuelMethodField;
            }
            set {
                this.datFuelMethodField = value;
            }
        }
        
        public fieldInteger EnginePowerKw {
            get {
                return this.enginePowerKwField;
            }
            set {
                this.enginePowerKwField = value;
            }
        }
        
        public fieldInteger DatEnginePowerKw {
            get {
                return this.datEnginePowerKwField;
            }
            set {
                this.datEnginePowerKwField = value;
            }
        }
        
        public fieldInteger EnginePowerHp {
            get {
                return this.enginePowerHpField;
            }
            set {
                this.enginePowerHpField = value;
            }
        }
        
        public fieldInteger DatEnginePowerHp {
            get {
                return this.datEnginePowerHpField;
            }
            set {
                this.datEnginePowerHpField = value;
            }
        }
        
        public fieldInteger Cylinders {
            get {
                return this.cylindersField;
            }
            set {
                this.cylindersField = value;
            }
        }
        
        public fieldInteger DatCylinders {
            get {
                return this.datCylindersField;
            }
            set {
                this.datCylindersField = value;
            }
        }
        
        public fieldInteger Capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        public fieldInteger DatCapacity {
            get {
                return this.datCapacityField;
            }
            set {
                this.datCapacityField = value;
            }
        }
        
        public fieldString PollutionClass {
            get {
                return this.pollutionClassField;
            }
            set {
                this.pollutionClassField = value;
            }
        }
        
        public fieldDecimal Consumption {
            get {
                return this.consumptionField;
            }
            set {
                this.consumptionField = value;
            }
        }
        
        public fieldDecimal ConsumptionInTown {
            get {
                return this.consumptionInTownField;
            }
            set {
                this.consumptionInTownField = value;
            }
        }
        
        public fieldDecimal ConsumptionOutOfTown {
            get {
                return this.consumptionOutOfTownField;
            }
            set {
                this.consumptionOutOfTownField = value;
            }
        }
        
        public fieldDecimal Co2Emission {
            get {
                return this.co2EmissionField;
            }
            set {
                this.co2EmissionField = value;
            }
        }
        
        public fieldString DirectInjection {
            get {
                return this.directInjectionField;
            }
            set {
                this.directInjectionField = value;
            }
        }
        
        public fieldString EngineClass {
            get {
                return this.engineClassField;
            }
            set {
                this.engineClassField = value;
            }
        }
        
        public fieldDecimal EnginePowerHpManufacturerInformation {
            get {
                return this.enginePowerHpManufacturerInformationField;
            }
            set {
                this.enginePowerHpManufacturerInformationField = value;
            }
        }
        
        public fieldString PowerKwPsManual {
            get {
                return this.powerKwPsManualField;
            }
            set {
                this.powerKwPsManualField = value;
            }
        }
    }
}
