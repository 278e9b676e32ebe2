#pragma warning disable 1591

namespace Dat {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class Axle {
        
        private fieldInteger axleNoField;
        
        private fieldInteger tireIdField;
        
        private fieldString tireStateField;
        
        private fieldInteger nrOfTiresField;
        
        private fieldString tireTypeField;
        
        private fieldString tireTypeTextIdField;
        
        private fieldDecimal tireOriginalPriceField;
        
        private fieldString tireSpeedIndexField;
        
        private fieldString tireSizeField;
        
        private fieldString tireSafetySystemField;
        
        private fieldInteger tireManufacturerField;
        
        private fieldString tireManufacturerNameField;
        
        private fieldBoolean printLoadCapacityIdxField;
        
        private fieldInteger tireOriginalTreadDepthField;
        
        private fieldInteger tireOriginalTreadDepthUserField;
        
        private fieldDecimal tireOriginalTreadDepthNField;
        
        private fieldDecimal tireOriginalTreadDepthNUserField;
        
        private fieldInteger tireLoadCapacityIndexField;
        
        private fieldInteger tireLoadCapacityIndex2Field;
        
        private fieldDecimal treadDepthLeftOuterPercField;
        
        private fieldDecimal treadDepthLeftInnerPercField;
        
        private fieldDecimal treadDepthRightInnerPercField;
        
        private fieldDecimal treadDepthRightOuterPercField;
        
        private fieldDecimal treadDepthLeftOuterMmField;
        
        private fieldDecimal treadDepthLeftInnerMmField;
        
        private fieldDecimal treadDepthRightInnerMmField;
        
        private fieldDecimal treadDepthRightOuterMmField;
        
        private fieldBoolean manualEntryField;
        
        private fieldBoolean retreadedLeftOuterField;
        
        private fieldBoolean retreadedLeftInnerField;
        
        private fieldBoolean retreadedRightInnerField;
        
        private fieldBoolean retreadedRightOuterField;
        
        private fieldDecimal tireAveragePriceUserField;
        
        private fieldDecimal tireBrandPriceField;
        
        private fieldDecimal tireBrandPriceUserField;
        
        private fieldInteger tireManufacturerIdField;
        
        private fieldInteger tireManufacturerTextIdField;
        
        private fieldInteger tireBrandIdField;
        
        private fieldString tireBrandNameField;
        
        private fieldInteger tireBrandTextIdField;
        
        private fieldString40 tireBrandEanCodeField;
        
        private fieldInteger productCodeNumberField;
        
        public fieldInteger AxleNo {
            get {
                return this.axleNoField;
            }
            set {
                this.axleNoField = value;
            }
        }
        
        public fieldInteger TireId {
            get {
                return this.tireIdField;
            }
            set {
                this.tireIdField = value;
            }
        }
        
        public fieldString TireState {
            get {
                return this.tireStateField;
            }
            set {
                this.tireStateField = value;
            }
        }
        
        public fieldInteger NrOfTires {
            get {
                return this.nrOfTiresField;
            }
            set {
                this.nrOfTiresField = value;
            }
        }
        
        public fieldString TireType {
            get {
                return this.tireTypeField;
            }
            set {
                this.tireTypeField = value;
            }
        }
        
        public fieldString TireTypeTextId {
            get {
                return this.tireTypeTextIdField;
            }
            set {
                this.tireTypeTextIdField = value;
            }
        }
        
        public fieldDecimal TireOriginalPrice {
            get {
                return this.tireOriginalPriceField;
            }
            set {
                this.tireOriginalPriceField = value;
            }
        }
        
        public fieldString TireSpeedIndex {
            get {
                return this.tireSpeedIndexField;
            }
            set {
                this.tireSpeedIndexField = value;
            }
        }
        
        public fieldString TireSize {
            get {
                return this.tireSizeField;
            }
            set {
                this.tireSizeField = value;
            }
        }
        
        public fieldString TireSafetySystem {
            get {
                return this.tireSafetySystemField;
            }
            set {
                this.tireSafetySystemField = value;
            }
        }
        
        public fieldInteger TireManufacturer {
            get {
                return this.tireManufacturerField;
            }
            set {
                this.tireManufacturerField = value;
            }
        }
        
        public fieldString TireManufacturerName {
            get {
                return this.tireManufacturerNameField;
            }
            set {
                this.tireManufacturerNameField = value;
            }
        }
        
        public fieldBoolean PrintLoadCapacityIdx {
            get {
                return this.printLoadCapacityIdxField;
            }
            set {
                this.printLoadCapacityIdxField = value;
            }
        }
        
        public fieldInteger TireOriginalTreadDepth {
            get {
                return this.tireOriginalTreadDepthField;
            }
            set {
                this.tireOriginalTreadDepthField = value;
            }
        }
        
        public fieldInteger TireOriginalTreadDepthUser {
            get {
                return this.tireOriginalTreadDepthUserField;
            }
            set {
                this.tireOriginalTreadDepthUserField = value;
            }
        }
        
        public fieldDecimal TireOriginalTreadDepthN {
            get {
                return this.tireOriginalTreadDepthNField;
            }
            set {
                this.tireOriginalTreadDepthNField = value;
            }
        }
        
        public fieldDecimal TireOriginalTreadDepthNUser {
            get {
                return this.tireOriginalTreadDepthNUserField;
            }
            set {
                this.tireOriginalTreadDepthNUserField = value;
            }
        }
        
        public fieldInteger TireLoadCapacityIndex {
            get {
                return this.tireLoadCapacityIndexField;
            }
            set {
                this.tireLoadCapacityIndexField = value;
            }
        }
        
        public fieldInteger TireLoadCapacityIndex2 {
            get {
                return this.tireLoadCapacityIndex2Field;
            }
            set {
                this.tireLoadCapacityIndex2Field = value;
            }
        }
        
        public fieldDecimal TreadDepthLeftOuterPerc {
            get {
                return this.treadDepthLeftOuterPercField;
            }
            set {
                this.treadDepthLeftOuterPercField = value;
            }
        }
        
        public fieldDecimal TreadDepthLeftInnerPerc {
            get {
                return this.treadDepthLeftInnerPercField;
            }
            set {
                this.treadDepthLeftInnerPercField = value;
            }
        }
        
        public fieldDecimal TreadDepthRightInnerPerc {
            get {
                return this.treadDepthRightInnerPercField;
            }
            set {
                this.treadDepthRightInnerPercField = value;
            }
        }
        
        public fieldDecimal TreadDepthRightOuterPerc {
            get {
                return this.treadDepthRightOuterPercField;
            }
            set {
                this.treadDepthRightOuterPercField = value;
            }
        }
        
        public fieldDecimal TreadDepthLeftOuterMm {
            get {
                return this.treadDepthLeftOuterMmField;
            }
            set {
                this.treadDepthLeftOuterMmField = value;
            }
        }
        
        public fieldDecimal TreadDepthLeftInnerMm {
            get {
                return this.treadDepthLeftInnerMmField;
            }
            set {
                this.treadDepthLeftInnerMmField = value;
            }
        }
        
        public fieldDecimal TreadDepthRightInnerMm {
            get {
                return this.treadDepthRightInnerMmField;
            }
            set {
                this.treadDepthRightInnerMmField = value;
            }
        }
        
        public fieldDecimal TreadDepthRightOuterMm {
            get {
                return this.treadDepthRightOuterMmField;
            }
            set {
                this.treadDepthRightOuterMmField = value;
            }
        }
        
        public fieldBoolean ManualEntry {
            get {
                return this.manualEntryField;
            }
            set {
                this.manualEntryField = value;
            }
        }
        
        public fieldBoolean RetreadedLeftOuter {
            get {
                return this.retreadedLeftOuterField;
            }
            set {
                this.retreadedLeftOuterField = value;
            }
        }
        
        public fieldBoolean RetreadedLeftInner {
            get {
                return this.retreadedLeftInnerField;
            }
            set {
                this.retreadedLeftInnerField = value;
            }
        }
        
        public fieldBoolean RetreadedRightInner {
            get {
                return this.retreadedRightInnerField;
            }
            set {
                this.retreadedRightInnerField = value;
            }
        }
        
        public fieldBoolean RetreadedRightOuter {
            get {
                return this.retreadedRightOuterField;
            }
            set {
                this.retreadedRightOuterField = value;
            }
        }
        
        public fieldDecimal TireAveragePriceUser {
            get {
                return this.tireAveragePriceUserField;
            }
            set {
                this.tireAveragePriceUserField = value;
            }
        }
        
        public fieldDecimal TireBrandPrice {
            get {
                return this.tireBrandPriceField;
            }
            set {
                this.tireBrandPriceField = value;
            }
        }
        
        public fieldDecimal TireBrandPriceUser {
            get {
                return this.tireBrandPriceUserField;
            }
            set {
                this.tireBrandPriceUserField = value;
            }
        }
        
        public fieldInteger TireManufacturerId {
            get {
                return this.tireManufacturerIdField;
            }
            set {
                this.tireManufacturerIdField = value;
            }
        }
        
        public fieldInteger TireManufacturerTextId {
            get {
                return this.tireManufacturerTextIdField;
            }
            set {
                this.tireManufacturerTextIdField = value;
            }
        }
        
        public fieldInteger TireBrandId {
            get {
                return this.tireBrandIdField;
            }
            set {
                this.tireBrandIdField = value;
            }
        }
        
        public fieldString TireBrandName {
            get {
                return this.tireBrandNameField;
            }
            set {
                this.tireBrandNameField = value;
            }
        }
        
        public fieldInteger TireBrandTextId {
            get {
                return this.tireBrandTextIdField;
            }
            set {
                this.tireBrandTextIdField = value;
            }
        }
        
        public fieldString40 TireBrandEanCode {
            get {
                return this.tireBrandEanCodeField;
            }
            set {
                this.tireBrandEanCodeField = value;
            }
        }
        
        public fieldInteger ProductCodeNumber {
            get {
                return this.productCodeNumberField;
            }
            set {
                this.productCodeNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class VINResult {
        
        private fieldString vinInterfaceVersionField;
        
        private VINECode[] vINECodesField;
        
        private VINEquipment[] vINEquipmentsField;
        
        private VINColor[] vINColorsField;
        
        private VINVehicle vINVehicleField;
        
        public fieldString VinInterfaceVersion {
            get {
                return this.vinInterfaceVersionField;
            }
            set {
                this.vinInterfaceVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VINECode", IsNullable=false)]
        public VINECode[] VINECodes {
            get {
                return this.vINECodesField;
            }
            set {
                this.vINECodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VINEquipment", IsNullable=false)]
        public VINEquipment[] VINEquipments {
            get {
                return this.vINEquipmentsField;
            }
            set {
                this.vINEquipmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VINColor", IsNullable=false)]
        public VINColor[] VINColors {
            get {
                return this.vINColorsField;
            }
            set {
                this.vINColorsField = value;
            }
        }
        
        public VINVehicle VINVehicle {
            get {
                return this.vINVehicleField;
            }
            set {
                this.vINVehicleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class VINECode {
        
        private fieldInteger signField;
        
        private fieldInteger constructionTimeMinField;
        
        private fieldInteger constructionTimeField;
        
        private fieldInteger constructionTimeEdgeField;
        
        private fieldInteger constructionTimeProdField;
        
        private VINContainer[] vINContainersField;
        
        public fieldInteger Sign {
            get {
                return this.signField;
            }
            set {
                this.signField = value;
            }
        }
        
        public fieldInteger ConstructionTimeMin {
            get {
                return this.constructionTimeMinField;
            }
            set {
                this.constructionTimeMinField = value;
            }
        }
        
        public fieldInteger ConstructionTime {
            get {
                return this.constructionTimeField;
            }
            set {
                this.constructionTimeField = value;
            }
        }
        
        public fieldInteger ConstructionTimeEdge {
            get {
                return this.constructionTimeEdgeField;
            }
            set {
                this.constructionTimeEdgeField = value;
            }
        }
        
        public fieldInteger ConstructionTimeProd {
            get {
                return this.constructionTimeProdField;
            }
            set {
                this.constructionTimeProdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VINContainer", IsNullable=false)]
        public VINContainer[] VINContainers {
            get {
                return this.vINContainersField;
            }
            set {
                this.vINContainersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class VINContainer {
        
        private fieldString containerField;
        
        private fieldInteger vehicleTypeKeyField;
        
        private fieldInteger manufacturerKeyField;
        
        private fieldInteger vehicleMainTypeKeyField;
        
        private fieldInteger vehicleSubTypeKeyField;
        
        private fieldInteger vehicleConstructionTimeField;
        
        public fieldString Container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        public fieldInteger VehicleTypeKey {
            get {
                return this.vehicleTypeKeyField;
            }
            set {
                this.vehicleTypeKeyField = value;
            }
        }
        
        public fieldInteger ManufacturerKey {
            get {
                return this.manufacturerKeyField;
            }
            set {
                this.manufacturerKeyField = value;
            }
        }
        
        public fieldInteger VehicleMainTypeKey {
            get {
                return this.vehicleMainTypeKeyField;
            }
            set {
                this.vehicleMainTypeKeyField = value;
            }
        }
        
        public fieldInteger VehicleSubTypeKey {
            get {
                return this.vehicleSubTypeKeyField;
            }
            set {
                this.vehicleSubTypeKeyField = value;
            }
        }
        
        public fieldInteger VehicleConstructionTime {
            get {
                return this.vehicleConstructionTimeField;
            }
            set {
                this.vehicleConstructionTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class VINEquipment {
        
        private fieldInteger avNumberDatField;
        
        private fieldString manufacturerCodeField;
        
        private fieldString shortNameField;
        
        public fieldInteger AvNumberDat {
            get {
                return this.avNumberDatField;
            }
            set {
                this.avNumberDatField = value;
            }
        }
        
        public fieldString ManufacturerCode {
            get {
                return this.manufacturerCodeField;
            }
            set {
                this.manufacturerCodeField = value;
            }
        }
        
        public fieldString ShortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class VINColor {
        
        private fieldString colorIDField;
        
        private fieldString codeField;
        
        private fieldString descriptionField;
        
        private fieldString standardColorField;
        
        public fieldString ColorID {
            get {
                return this.colorIDField;
            }
            set {
                this.colorIDField = value;
            }
        }
        
        public fieldString Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public fieldString Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public fieldString StandardColor {
            get {
                return this.standardColorField;
            }
            set {
                this.standardColorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class VINVehicle {
        
        private VINumber vINumberField;
        
        private fieldString manufacturerCarCodeField;
        
        private fieldString manufacturerEngineCodeField;
        
        private fieldString manufacturerTransmissionCodeField;
        
        public VINumber VINumber {
            get {
                return this.vINumberField;
            }
            set {
                this.vINumberField = value;
            }
        }
        
        public fieldString ManufacturerCarCode {
            get {
                return this.manufacturerCarCodeField;
            }
            set {
                this.manufacturerCarCodeField = value;
            }
        }
        
        public fieldString ManufacturerEngineCode {
            get {
                return this.manufacturerEngineCodeField;
            }
            set {
                this.manufacturerEngineCodeField = value;
            }
        }
        
        public fieldString ManufacturerTransmissionCode {
            get {
                return this.manufacturerTransmissionCodeField;
            }
            set {
                this.manufacturerTransmissionCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class VINumber {
        
        private fieldString vinCodeField;
        
        private fieldString orderCodeField;
        
        private fieldString manufacturerField;
        
        public fieldString VinCode {
            get {
                return this.vinCodeField;
            }
            set {
                this.vinCodeField = value;
            }
        }
        
        public fieldString OrderCode {
            get {
                return this.orderCodeField;
            }
            set {
                this.orderCodeField = value;
            }
        }
        
        public fieldString Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class UpperBody {
        
        private fieldInteger upperBodyTypeField;
        
        private fieldString upperBodyTypeNameField;
        
        private fieldString datUpperBodyTypeNameField;
        
        private fieldInteger manufacturerField;
        
        private fieldString manufacturerNameField;
        
        private fieldString datManufacturerNameField;
        
        private fieldInteger mainModelField;
        
        private fieldString mainModelNameField;
        
        private fieldString datMainModelNameField;
        
        private fieldInteger subModelField;
        
        private fieldString subModelNameField;
        
        private fieldDate initialRegistrationField;
        
        private fieldString identificationNumberField;
        
        private fieldString upperBodyColorField;
        
        private fieldString paintLabelDescriptionField;
        
        private fieldDecimal originalPriceField;
        
        private fieldDecimal datOriginalPriceField;
        
        private fieldDecimal originalPriceGrossField;
        
        private fieldDecimal datOriginalPriceGrossField;
        
        private fieldDecimal generalConditionField;
        
        private fieldDecimal datGeneralConditionField;
        
        private fieldDecimal basePriceField;
        
        private fieldDecimal datBasePriceField;
        
        private fieldDecimal basePriceGrossField;
        
        private fieldDecimal datBasePriceGrossField;
        
        private fieldDecimal salesPriceField;
        
        private fieldDecimal datSalesPriceField;
        
        private fieldDecimal salesPriceGrossField;
        
        private fieldDecimal datSalesPriceGrossField;
        
        private fieldBoolean isDisengagedField;
        
        private TechInfo techInfoField;
        
        private Equipment equipmentField;
        
        private CoolingUnit coolingUnitField;
        
        private Condition conditionField;
        
        public fieldInteger UpperBodyType {
            get {
                return this.upperBodyTypeField;
            }
            set {
                this.upperBodyTypeField = value;
            }
        }
        
        public fieldString UpperBodyTypeName {
            get {
                return this.upperBodyTypeNameField;
            }
            set {
                this.upperBodyTypeNameField = value;
            }
        }
        
        public fieldString DatUpperBodyTypeName {
            get {
                return this.datUpperBodyTypeNameField;
            }
            set {
                this.datUpperBodyTypeNameField = value;
            }
        }
        
        public fieldInteger Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        public fieldString ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        public fieldString DatManufacturerName {
            get {
                return this.datManufacturerNameField;
            }
            set {
                this.datManufacturerNameField = value;
            }
        }
        
        public fieldInteger MainModel {
            get {
                return this.mainModelField;
            }
            set {
                this.mainModelField = value;
            }
        }
        
        public fieldString MainModelName {
            get {
                return this.mainModelNameField;
            }
            set {
                this.mainModelNameField = value;
            }
        }
        
        public fieldString DatMainModelName {
            get {
                return this.datMainModelNameField;
            }
            set {
                this.datMainModelNameField = value;
            }
        }
        
        public fieldInteger SubModel {
            get {
                return this.subModelField;
            }
            set {
                this.subModelField = value;
            }
        }
        
        public fieldString SubModelName {
            get {
                return this.subModelNameField;
            }
            set {
                this.subModelNameField = value;
            }
        }
        
        public fieldDate InitialRegistration {
            get {
                return this.initialRegistrationField;
            }
            set {
                this.initialRegistrationField = value;
            }
        }
        
        public fieldString IdentificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        public fieldString UpperBodyColor {
            get {
                return this.upperBodyColorField;
            }
            set {
                this.upperBodyColorField = value;
            }
        }
        
        public fieldString PaintLabelDescription {
            get {
                return this.paintLabelDescriptionField;
            }
            set {
                this.paintLabelDescriptionField = value;
            }
        }
        
        public fieldDecimal OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
            }
        }
        
        public fieldDecimal DatOriginalPrice {
            get {
                return this.datOriginalPriceField;
            }
            set {
                this.datOriginalPriceField = value;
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
        
        public fieldDecimal DatOriginalPriceGross {
            get {
                return this.datOriginalPriceGrossField;
            }
            set {
                this.datOriginalPriceGrossField = value;
            }
        }
        
        public fieldDecimal GeneralCondition {
            get {
                return this.generalConditionField;
            }
            set {
                this.generalConditionField = value;
            }
        }
        
        public fieldDecimal DatGeneralCondition {
            get {
                return this.datGeneralConditionField;
            }
            set {
                this.datGeneralConditionField = value;
            }
        }
        
        public fieldDecimal BasePrice {
            get {
                return this.basePriceField;
            }
            set {
                this.basePriceField = value;
            }
        }
        
        public fieldDecimal DatBasePrice {
            get {
                return this.datBasePriceField;
            }
            set {
                this.datBasePriceField = value;
            }
        }
        
        public fieldDecimal BasePriceGross {
            get {
                return this.basePriceGrossField;
            }
            set {
                this.basePriceGrossField = value;
            }
        }
        
        public fieldDecimal DatBasePriceGross {
            get {
                return this.datBasePriceGrossField;
            }
            set {
                this.datBasePriceGrossField = value;
            }
        }
        
        public fieldDecimal SalesPrice {
            get {
                return this.salesPriceField;
            }
            set {
                this.salesPriceField = value;
            }
        }
        
        public fieldDecimal DatSalesPrice {
            get {
                return this.datSalesPriceField;
            }
            set {
                this.datSalesPriceField = value;
            }
        }
        
        public fieldDecimal SalesPriceGross {
            get {
                return this.salesPriceGrossField;
            }
            set {
                this.salesPriceGrossField = value;
            }
        }
        
        public fieldDecimal DatSalesPriceGross {
            get {
                return this.datSalesPriceGrossField;
            }
            set {
                this.datSalesPriceGrossField = value;
            }
        }
        
        public fieldBoolean IsDisengaged {
            get {
                return this.isDisengagedField;
            }
            set {
                this.isDisengagedField = value;
            }
        }
        
        public TechInfo TechInfo {
            get {
                return this.techInfoField;
            }
            set {
                this.techInfoField = value;
            }
        }
        
        public Equipment Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        public CoolingUnit CoolingUnit {
            get {
                return this.coolingUnitField;
            }
            set {
                this.coolingUnitField = value;
            }
        }
        
        public Condition Condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public partial class CoolingUnit {
        
        private fieldInteger manufacturerField;
        
        private fieldString manufacturerNameField;
        
        private fieldInteger mainModelField;
        
        private fieldString mainModelNameField;
        
        private fieldDate initialRegistrationField;
        
        private fieldDecimal originalPriceField;
        
        private fieldDecimal datOriginalPriceField;
        
        private fieldDecimal originalPriceGrossField;
        
        private fieldDecimal datOriginalPriceGrossField;
        
        private fieldDecimal generalConditionField;
        
        private fieldDecimal datGeneralConditionField;
        
        private fieldDecimal salesPriceField;
        
        private fieldDecimal datSalesPriceField;
        
        private fieldDecimal salesPriceGrossField;
        
        private fieldDecimal datSalesPriceGrossField;
        
        private fieldString driveTypeField;
        
        private fieldString usageField;
        
        private fieldInteger minRecommendedBodyLengthField;
        
        private fieldInteger datMinRecommendedBodyLengthField;
        
        private fieldInteger maxRecommendedBodyLengthField;
        
        private fieldInteger datMaxRecommendedBodyLengthField;
        
        public fieldInteger Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        public fieldString ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        public fieldInteger MainModel {
            get {
                return this.mainModelField;
            }
            set {
                this.mainModelField = value;
            }
        }
        
        public fieldString MainModelName {
            get {
                return this.mainModelNameField;
            }
            set {
                this.mainModelNameField = value;
            }
        }
        
        public fieldDate InitialRegistration {
            get {
                return this.initialRegistrationField;
            }
            set {
                this.initialRegistrationField = value;
            }
        }
        
        public fieldDecimal OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
            }
        }
        
        public fieldDecimal DatOriginalPrice {
            get {
                return this.datOriginalPriceField;
            }
            set {
                this.datOriginalPriceField = value;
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
        
        public fieldDecimal DatOriginalPriceGross {
            get {
                return this.datOriginalPriceGrossField;
            }
            set {
                this.datOriginalPriceGrossField = value;
            }
        }
        
        public fieldDecimal GeneralCondition {
            get {
                return this.generalConditionField;
            }
            set {
                this.generalConditionField = value;
            }
        }
        
        public fieldDecimal DatGeneralCondition {
            get {
                return this.datGeneralConditionField;
            }
            set {
                this.datGeneralConditionField = value;
            }
        }
        
        public fieldDecimal SalesPrice {
            get {
                return this.salesPriceField;
            }
            set {
                this.salesPriceField = value;
            }
        }
        
        public fieldDecimal DatSalesPrice {
            get {
                return this.datSalesPriceField;
            }
            set {
                this.datSalesPriceField = value;
            }
        }
        
        public fieldDecimal SalesPriceGross {
            get {
                return this.salesPriceGrossField;
            }
            set {
                this.salesPriceGrossField = value;
            }
        }
        
        public fieldDecimal DatSalesPriceGross {
            get {
                return this.datSalesPriceGrossField;
            }
            set {
                this.datSalesPriceGrossField = value;
            }
        }
        
        public fieldString DriveType {
            get {
                return this.driveTypeField;
            }
            set {
                this.driveTypeField = value;
            }
        }
        
        public fieldString Usage {
            get {
                return this.usageField;
            }
            set {
                this.usageField = value;
            }
        }
        
        public fieldInteger MinRecommendedBodyLength {
            get {
                return this.minRecommendedBodyLengthField;
            }
            set {
                this.minRecommendedBodyLengthField = value;
            }
        }
        
        public fieldInteger DatMinRecommendedBodyLength {
            get {
                return this.datMinRecommendedBodyLengthField;
            }
            set {
                this.datMinRecommendedBodyLengthField = value;
            }
        }
        
        public fieldInteger MaxRecommendedBodyLength {
            get {
                return this.maxRecommendedBodyLengthField;
            }
            set {
                this.maxRecommendedBodyLengthField = value;
            }
        }
        
        public fieldInteger DatMaxRecommendedBodyLength {
            get {
                return this.datMaxRecommendedBodyLengthField;
            }
            set {
                this.datMaxRecommendedBodyLengthField = value;
            }
        }
    }
}

#pragma warning restore 1591
