namespace Dat {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class TechInfo : object {
        
        private Fluid[] fillingQuantitiesField;
        
        private fieldString structureTypeField;
        
        private fieldString structureDescriptionField;
        
        private fieldString cabineStructureTypeField;
        
        private fieldString1000 cabineStructureDescriptionField;
        
        private fieldString upperBodyStructureTypeField;
        
        private fieldString upperBodyStructureDescriptionField;
        
        private fieldString1000 upperBodyStructureDescriptionUserField;
        
        private fieldString upperBodyStructureAndVersionField;
        
        private fieldInteger countOfAxlesField;
        
        private fieldInteger datCountOfAxlesField;
        
        private fieldInteger countOfDrivedAxlesField;
        
        private fieldInteger datCountOfDrivedAxlesField;
        
        private fieldInteger wheelBaseField;
        
        private fieldInteger datWheelBaseField;
        
        private fieldInteger wheelBase2Field;
        
        private fieldInteger axleLoadFrontField;
        
        private fieldInteger axleLoadMiddleField;
        
        private fieldInteger axleLoadBackField;
        
        private fieldString2 tonnageClassField;
        
        private fieldInteger lengthField;
        
        private fieldInteger datLengthField;
        
        private fieldInteger widthField;
        
        private fieldInteger datWidthField;
        
        private fieldInteger heightField;
        
        private fieldInteger datHeightField;
        
        private fieldInteger roofLoadField;
        
        private fieldInteger datRoofLoadField;
        
        private fieldInteger trailerLoadBrakedField;
        
        private fieldInteger datTrailerLoadBrakedField;
        
        private fieldInteger trailerLoadUnbrakedField;
        
        private fieldInteger datTrailerLoadUnbrakedField;
        
        private fieldInteger vehicleSeatsField;
        
        private fieldInteger datVehicleSeatsField;
        
        private fieldInteger vehicleDoorsField;
        
        private fieldInteger datVehicleDoorsField;
        
        private fieldInteger countOfAirbagsField;
        
        private fieldInteger datCountOfAirbagsField;
        
        private fieldDecimal accelerationField;
        
        private fieldDecimal datAccelerationField;
        
        private fieldInteger speedMaxField;
        
        private fieldInteger datSpeedMaxField;
        
        private fieldInteger powerHpField;
        
        private fieldInteger datPowerHpField;
        
        private fieldDecimal powerKwField;
        
        private fieldDecimal datPowerKwField;
        
        private fieldInteger capacityField;
        
        private fieldInteger datCapacityField;
        
        private fieldInteger cylinderField;
        
        private fieldInteger datCylinderField;
        
        private fieldString30 cylinderArrangementField;
        
        private fieldString30 datCylinderArrangementField;
        
        private fieldInteger rotationsOnMaxPowerField;
        
        private fieldInteger datRotationsOnMaxPowerField;
        
        private fieldInteger rotationsOnMaxTorqueField;
        
        private fieldInteger datRotationsOnMaxTorqueField;
        
        private fieldInteger torqueField;
        
        private fieldInteger datTorqueField;
        
        private fieldString gearboxTypeField;
        
        private fieldString nrOfGearsField;
        
        private fieldString originalTireSizeAxle1Field;
        
        private fieldString originalTireSizeAxle2Field;
        
        private fieldInteger tankVolumeField;
        
        private fieldInteger datTankVolumeField;
        
        private fieldInteger tankVolumeAlternativeField;
        
        private fieldInteger datTankVolumeAlternativeField;
        
        private fieldDecimal consumptionInTownField;
        
        private fieldDecimal datConsumptionInTownField;
        
        private fieldDecimal consumptionOutOfTownField;
        
        private fieldDecimal datConsumptionOutOfTownField;
        
        private fieldDecimal consumptionField;
        
        private fieldDecimal datConsumptionField;
        
        private fieldDecimal wltpConsumptionMixedMinField;
        
        private fieldDecimal datWltpConsumptionMixedMinField;
        
        private fieldDecimal wltpConsumptionMixedMaxField;
        
        private fieldDecimal datWltpConsumptionMixedMaxField;
        
        private fieldDecimal consumptionInnerCngField;
        
        private fieldDecimal datConsumptionInnerCngField;
        
        private fieldDecimal consumptionOuterCngField;
        
        private fieldDecimal datConsumptionOuterCngField;
        
        private fieldDecimal consumptionMixCngField;
        
        private fieldDecimal datConsumptionMixCngField;
        
        private fieldDecimal wltpConsumptionBivalentMixedCngMinField;
        
        private fieldDecimal datWltpConsumptionBivalentMixedCngMinField;
        
        private fieldDecimal wltpConsumptionBivalentMixedCngMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentMixedCngMaxField;
        
        private fieldDecimal consumptionInnerLpgField;
        
        private fieldDecimal datConsumptionInnerLpgField;
        
        private fieldDecimal consumptionOuterLpgField;
        
        private fieldDecimal datConsumptionOuterLpgField;
        
        private fieldDecimal consumptionMixLpgField;
        
        private fieldDecimal datConsumptionMixLpgField;
        
        private fieldDecimal wltpConsumptionBivalentMixedLpgMinField;
        
        private fieldDecimal datWltpConsumptionBivalentMixedLpgMinField;
        
        private fieldDecimal wltpConsumptionBivalentMixedLpgMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentMixedLpgMaxField;
        
        private fieldDecimal consumptionInnerHField;
        
        private fieldDecimal datConsumptionInnerHField;
        
        private fieldDecimal consumptionOuterHField;
        
        private fieldDecimal datConsumptionOuterHField;
        
        private fieldDecimal consumptionMixHField;
        
        private fieldDecimal datConsumptionMixHField;
        
        private fieldDecimal wltpConsumptionBivalentMixedHMinField;
        
        private fieldDecimal datWltpConsumptionBivalentMixedHMinField;
        
        private fieldDecimal wltpConsumptionBivalentMixedHMaxField;
        
        private fieldDecimal datWltpConsumptionBivalentMixedHMaxField;
        
        private fieldDecimal co2EmissionField;
        
        private fieldDecimal datCo2EmissionField;
        
        private fieldDecimal wltpCo2EmissionMinField;
        
        private fieldDecimal datWltpCo2EmissionMinField;
        
        private fieldDecimal wltpCo2EmissionMaxField;
        
        private fieldDecimal datWltpCo2EmissionMaxField;
        
        private fieldString5 emissionClassField;
        
        private fieldString5 datEmissionClassField;
        
        private EmissionClassItemN[] emissionClassNField;
        
        private fieldString1000 driveField;
        
        private fieldString1000 datDriveField;
        
        private fieldString1000 driveNField;
        
        private fieldString1000 datDriveNField;
        
        private fieldString10 driveCodeField;
        
        private fieldInteger engineCycleField;
        
        private fieldInteger datEngineCycleField;
        
        private fieldString1000 fuelMethodField;
        
        private fieldString1000 datFuelMethodField;
        
        private fieldString2 fuelMethodCodeField;
        
        private fieldString1000 fuelMethodTypeField;
        
        private fieldString1000 datFuelMethodTypeField;
        
        private fieldInteger unloadedWeightField;
        
        private fieldInteger datUnloadedWeightField;
        
        private fieldInteger permissableTotalWeightField;
        
        private fieldInteger datPermissableTotalWeightField;
        
        private fieldInteger payloadField;
        
        private fieldInteger datPayloadField;
        
        private fieldInteger loadingLengthField;
        
        private fieldInteger datLoadingLengthField;
        
        private fieldInteger loadingWidthField;
        
        private fieldInteger datLoadingWidthField;
        
        private fieldInteger loadingHeightField;
        
        private fieldInteger datLoadingHeightField;
        
        private fieldInteger loadingSpaceField;
        
        private fieldInteger datLoadingSpaceField;
        
        private fieldInteger loadingSpaceMaxField;
        
        private fieldInteger datLoadingSpaceMaxField;
        
        private fieldString30 upperBodyMaterialField;
        
        private fieldString2 insuranceTypeClassLiabilityField;
        
        private fieldString2 insuranceTypeClassCascoPartialField;
        
        private fieldString2 insuranceTypeClassCascoCompleteField;
        
        private fieldString dustBadgeField;
        
        private fieldString1000 productGroupNameField;
        
        private string emissionKeyField;
        
        private fieldString30 builtField;
        
        private fieldInteger allowedLoadCapacityField;
        
        private fieldString30 cabinStructureAltDescriptionField;
        
        private fieldString30 cushionColorIdField;
        
        private fieldString1000 fuelmethodAbbrField;
        
        private fieldString2 insuranceTypeClassCascoCompleteNeuField;
        
        private fieldString2 insuranceTypeClassCascoPartialNeuField;
        
        private fieldString2 insuranceTypeClassLiabilityNewField;
        
        private fieldInteger payloadAlternativeField;
        
        private fieldDecimal powerKwSaeField;
        
        private fieldString sommerSmogBadgeField;
        
        private fieldString stowageMassFormatField;
        
        private fieldString tokenChangedCapacityField;
        
        private fieldString tokenTurboEngineField;
        
        private fieldString typeOfTaxationField;
        
        private fieldString10 typeSheetNumberField;
        
        private fieldInteger whelBaseAlternativeField;
        
        private fieldBoolean suitableForE10Field;
        
        private fieldBoolean datSuitableForE10Field;
        
        private fieldInteger weightTotalCombinationField;
        
        private fieldInteger datWeightTotalCombinationField;
        
        private fieldInteger widthForGarageField;
        
        private fieldInteger datWidthForGarageField;
        
        private fieldDecimal powerKwSystemField;
        
        private fieldDecimal datPowerKwSystemField;
        
        private fieldDecimal powerHpSystemField;
        
        private fieldDecimal datPowerHpSystemField;
        
        private fieldDecimal powerKwPermanentField;
        
        private fieldDecimal datPowerKwPermanentField;
        
        private fieldDecimal powerHpPermanentField;
        
        private fieldDecimal datPowerHpPermanentField;
        
        private fieldDecimal powerKwMaxField;
        
        private fieldDecimal datPowerKwMaxField;
        
        private fieldDecimal powerHpMaxField;
        
        private fieldDecimal datPowerHpMaxField;
        
        private fieldDecimal powerKwPermanentSecondaryField;
        
        private fieldDecimal datPowerKwPermanentSecondaryField;
        
        private fieldDecimal powerHpPermanentSecondaryField;
        
        private fieldDecimal datPowerHpPermanentSecondaryField;
        
        private fieldDecimal powerKwMaxSecondaryField;
        
        private fieldDecimal datPowerKwMaxSecondaryField;
        
        private fieldDecimal powerHpMaxSecondaryField;
        
        private fieldDecimal datPowerHpMaxSecondaryField;
        
        private fieldDecimal batteryVoltageField;
        
        private fieldDecimal datBatteryVoltageField;
        
        private fieldDecimal batteryCapacityField;
        
        private fieldDecimal datBatteryCapacityField;
        
        private fieldDecimal batteryWeightField;
        
        private fieldDecimal datBatteryWeightField;
        
        private fieldString batteryConstructionTypeField;
        
        private fieldString datBatteryConstructionTypeField;
        
        private fieldString chargingCurrentPlugTypeField;
        
        private fieldString datChargingCurrentPlugTypeField;
        
        private fieldBoolean pluginSystemField;
        
        private fieldBoolean datPluginSystemField;
        
        private fieldBoolean quickdropSystemField;
        
        private fieldBoolean datQuickdropSystemField;
        
        private fieldInteger normalChargeVoltageField;
        
        private fieldInteger datNormalChargeVoltageField;
        
        private fieldDecimal normalChargeDurationField;
        
        private fieldDecimal datNormalChargeDurationField;
        
        private fieldInteger quickChargeVoltageField;
        
        private fieldInteger datQuickChargeVoltageField;
        
        private fieldDecimal quickChargeDurationField;
        
        private fieldDecimal datQuickChargeDurationField;
        
        private fieldDecimal consumptionElectricalCurrentField;
        
        private fieldDecimal datConsumptionElectricalCurrentField;
        
        private fieldDecimal wltpConsumptionElectricalMinField;
        
        private fieldDecimal datWltpConsumptionElectricalMinField;
        
        private fieldDecimal wltpConsumptionElectricalMaxField;
        
        private fieldDecimal datWltpConsumptionElectricalMaxField;
        
        private fieldInteger rangeOfElectricMotorField;
        
        private fieldInteger datRangeOfElectricMotorField;
        
        private fieldInteger rangeTotalField;
        
        private fieldInteger datRangeTotalField;
        
        private fieldInteger wltpRangeElectricalMinField;
        
        private fieldInteger datWltpRangeElectricalMinField;
        
        private fieldInteger wltpRangeElectricalMaxField;
        
        private fieldInteger datWltpRangeElectricalMaxField;
        
        private fieldInteger wltpRangeTotalMinField;
        
        private fieldInteger datWltpRangeTotalMinField;
        
        private fieldInteger wltpRangeTotalMaxField;
        
        private fieldInteger datWltpRangeTotalMaxField;
        
        private fieldString2 energyEfficiencyClassField;
        
        private fieldString2 datEnergyEfficiencyClassField;
        
        private fieldString modelTypecodeField;
        
        private fieldString modelVariantField;
        
        private fieldString typeField;
        
        private fieldString typeVariantField;
        
        private fieldString engineTypeField;
        
        private fieldString specialModelField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fluid", IsNullable=false)]
        public Fluid[] FillingQuantities {
            get {
                return this.fillingQuantitiesField;
            }
            set {
                this.fillingQuantitiesField = value;
            }
        }
        
        public fieldString StructureType {
            get {
                return this.structureTypeField;
            }
            set {
                this.structureTypeField = value;
            }
        }
        
        public fieldString StructureDescription {
            get {
                return this.structureDescriptionField;
            }
            set {
                this.structureDescriptionField = value;
            }
        }
        
        public fieldString CabineStructureType {
            get {
                return this.cabineStructureTypeField;
            }
            set {
                this.cabineStructureTypeField = value;
            }
        }
        
        public fieldString1000 CabineStructureDescription {
            get {
                return this.cabineStructureDescriptionField;
            }
            set {
                this.cabineStructureDescriptionField = value;
            }
        }
        
        public fieldString UpperBodyStructureType {
            get {
                return this.upperBodyStructureTypeField;
            }
            set {
                this.upperBodyStructureTypeField = value;
            }
        }
        
        public fieldString UpperBodyStructureDescription {
            get {
                return this.upperBodyStructureDescriptionField;
            }
            set {
                this.upperBodyStructureDescriptionField = value;
            }
        }
        
        public fieldString1000 UpperBodyStructureDescriptionUser {
            get {
                return this.upperBodyStructureDescriptionUserField;
            }
            set {
                this.upperBodyStructureDescriptionUserField = value;
            }
        }
        
        public fieldString UpperBodyStructureAndVersion {
            get {
                return this.upperBodyStructureAndVersionField;
            }
            set {
                this.upperBodyStructureAndVersionField = value;
            }
        }
        
        public fieldInteger CountOfAxles {
            get {
                return this.countOfAxlesField;
            }
            set {
                this.countOfAxlesField = value;
            }
        }
        
        public fieldInteger DatCountOfAxles {
            get {
                return this.datCountOfAxlesField;
            }
            set {
                this.datCountOfAxlesField = value;
            }
        }
        
        public fieldInteger CountOfDrivedAxles {
            get {
                return this.countOfDrivedAxlesField;
            }
            set {
                this.countOfDrivedAxlesField = value;
            }
        }
        
        public fieldInteger DatCountOfDrivedAxles {
            get {
                return this.datCountOfDrivedAxlesField;
            }
            set {
                this.datCountOfDrivedAxlesField = value;
            }
        }
        
        public fieldInteger WheelBase {
            get {
                return this.wheelBaseField;
            }
            set {
                this.wheelBaseField = value;
            }
        }
        
        public fieldInteger DatWheelBase {
            get {
                return this.datWheelBaseField;
            }
            set {
                this.datWheelBaseField = value;
            }
        }
        
        public fieldInteger WheelBase2 {
            get {
                return this.wheelBase2Field;
            }
            set {
                this.wheelBase2Field = value;
            }
        }
        
        public fieldInteger AxleLoadFront {
            get {
                return this.axleLoadFrontField;
            }
            set {
                this.axleLoadFrontField = value;
            }
        }
        
        public fieldInteger AxleLoadMiddle {
            get {
                return this.axleLoadMiddleField;
            }
            set {
                this.axleLoadMiddleField = value;
            }
        }
        
        public fieldInteger AxleLoadBack {
            get {
                return this.axleLoadBackField;
            }
            set {
                this.axleLoadBackField = value;
            }
        }
        
        public fieldString2 TonnageClass {
            get {
                return this.tonnageClassField;
            }
            set {
                this.tonnageClassField = value;
            }
        }
        
        public fieldInteger Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        public fieldInteger DatLength {
            get {
                return this.datLengthField;
            }
            set {
                this.datLengthField = value;
            }
        }
        
        public fieldInteger Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        public fieldInteger DatWidth {
            get {
                return this.datWidthField;
            }
            set {
                this.datWidthField = value;
            }
        }
        
        public fieldInteger Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        public fieldInteger DatHeight {
            get {
                return this.datHeightField;
            }
            set {
                this.datHeightField = value;
            }
        }
        
        public fieldInteger RoofLoad {
            get {
                return this.roofLoadField;
            }
            set {
                this.roofLoadField = value;
            }
        }
        
        public fieldInteger DatRoofLoad {
            get {
                return this.datRoofLoadField;
            }
            set {
                this.datRoofLoadField = value;
            }
        }
        
        public fieldInteger TrailerLoadBraked {
            get {
                return this.trailerLoadBrakedField;
            }
            set {
                this.trailerLoadBrakedField = value;
            }
        }
        
        public fieldInteger DatTrailerLoadBraked {
            get {
                return this.datTrailerLoadBrakedField;
            }
            set {
                this.datTrailerLoadBrakedField = value;
            }
        }
        
        public fieldInteger TrailerLoadUnbraked {
            get {
                return this.trailerLoadUnbrakedField;
            }
            set {
                this.trailerLoadUnbrakedField = value;
            }
        }
        
        public fieldInteger DatTrailerLoadUnbraked {
            get {
                return this.datTrailerLoadUnbrakedField;
            }
            set {
                this.datTrailerLoadUnbrakedField = value;
            }
        }
        
        public fieldInteger VehicleSeats {
            get {
                return this.vehicleSeatsField;
            }
            set {
                this.vehicleSeatsField = value;
            }
        }
        
        public fieldInteger DatVehicleSeats {
            get {
                return this.datVehicleSeatsField;
            }
            set {
                this.datVehicleSeatsField = value;
            }
        }
        
        public fieldInteger VehicleDoors {
            get {
                return this.vehicleDoorsField;
            }
            set {
                this.vehicleDoorsField = value;
            }
        }
        
        public fieldInteger DatVehicleDoors {
            get {
                return this.datVehicleDoorsField;
            }
            set {
                this.datVehicleDoorsField = value;
            }
        }
        
        public fieldInteger CountOfAirbags {
            get {
                return this.countOfAirbagsField;
            }
            set {
                this.countOfAirbagsField = value;
            }
        }
        
        public fieldInteger DatCountOfAirbags {
            get {
                return this.datCountOfAirbagsField;
            }
            set {
                this.datCountOfAirbagsField = value;
            }
        }
        
        public fieldDecimal Acceleration {
            get {
                return this.accelerationField;
            }
            set {
                this.accelerationField = value;
            }
        }
        
        public fieldDecimal DatAcceleration {
            get {
                return this.datAccelerationField;
            }
            set {
                this.datAccelerationField = value;
            }
        }
        
        public fieldInteger SpeedMax {
            get {
                return this.speedMaxField;
            }
            set {
                this.speedMaxField = value;
            }
        }
        
        public fieldInteger DatSpeedMax {
            get {
                return this.datSpeedMaxField;
            }
            set {
                this.datSpeedMaxField = value;
            }
        }
        
        public fieldInteger PowerHp {
            get {
                return this.powerHpField;
            }
            set {
                this.powerHpField = value;
            }
        }
        
        public fieldInteger DatPowerHp {
            get {
                return this.datPowerHpField;
            }
            set {
                this.datPowerHpField = value;
            }
        }
        
        public fieldDecimal PowerKw {
            get {
                return this.powerKwField;
            }
            set {
                this.powerKwField = value;
            }
        }
        
        public fieldDecimal DatPowerKw {
            get {
                return this.datPowerKwField;
            }
            set {
                this.datPowerKwField = value;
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
        
        public fieldInteger Cylinder {
            get {
                return this.cylinderField;
            }
            set {
                this.cylinderField = value;
            }
        }
        
        public fieldInteger DatCylinder {
            get {
                return this.datCylinderField;
            }
            set {
                this.datCylinderField = value;
            }
        }
        
        public fieldString30 CylinderArrangement {
            get {
                return this.cylinderArrangementField;
            }
            set {
                this.cylinderArrangementField = value;
            }
        }
        
        public fieldString30 DatCylinderArrangement {
            get {
                return this.datCylinderArrangementField;
            }
            set {
                this.datCylinderArrangementField = value;
            }
        }
        
        public fieldInteger RotationsOnMaxPower {
            get {
                return this.rotationsOnMaxPowerField;
            }
            set {
                this.rotationsOnMaxPowerField = value;
            }
        }
        
        public fieldInteger DatRotationsOnMaxPower {
            get {
                return this.datRotationsOnMaxPowerField;
            }
            set {
                this.datRotationsOnMaxPowerField = value;
            }
        }
        
        public fieldInteger RotationsOnMaxTorque {
            get {
                return this.rotationsOnMaxTorqueField;
            }
            set {
                this.rotationsOnMaxTorqueField = value;
            }
        }
        
        public fieldInteger DatRotationsOnMaxTorque {
            get {
                return this.datRotationsOnMaxTorqueField;
            }
            set {
                this.datRotationsOnMaxTorqueField = value;
            }
        }
        
        public fieldInteger Torque {
            get {
                return this.torqueField;
            }
            set {
                this.torqueField = value;
            }
        }
        
        public fieldInteger DatTorque {
            get {
                return this.datTorqueField;
            }
            set {
                this.datTorqueField = value;
            }
        }
        
        public fieldString GearboxType {
            get {
                return this.gearboxTypeField;
            }
            set {
                this.gearboxTypeField = value;
            }
        }
        
        public fieldString NrOfGears {
            get {
                return this.nrOfGearsField;
            }
            set {
                this.nrOfGearsField = value;
            }
        }
        
        public fieldString OriginalTireSizeAxle1 {
            get {
                return this.originalTireSizeAxle1Field;
            }
            set {
                this.originalTireSizeAxle1Field = value;
            }
        }
        
        public fieldString OriginalTireSizeAxle2 {
            get {
                return this.originalTireSizeAxle2Field;
            }
            set {
                this.originalTireSizeAxle2Field = value;
            }
        }
        
        public fieldInteger TankVolume {
            get {
                return this.tankVolumeField;
            }
            set {
                this.tankVolumeField = value;
            }
        }
        
        public fieldInteger DatTankVolume {
            get {
                return this.datTankVolumeField;
            }
            set {
                this.datTankVolumeField = value;
            }
        }
        
        public fieldInteger TankVolumeAlternative {
            get {
                return this.tankVolumeAlternativeField;
            }
            set {
                this.tankVolumeAlternativeField = value;
            }
        }
        
        public fieldInteger DatTankVolumeAlternative {
            get {
                return this.datTankVolumeAlternativeField;
            }
            set {
                this.datTankVolumeAlternativeField = value;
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
        
        public fieldDecimal DatConsumptionInTown {
            get {
                return this.datConsumptionInTownField;
            }
            set {
                this.datConsumptionInTownField = value;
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
        
        public fieldDecimal DatConsumptionOutOfTown {
            get {
                return this.datConsumptionOutOfTownField;
            }
            set {
                this.datConsumptionOutOfTownField = value;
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
        
        public fieldDecimal DatConsumption {
            get {
                return this.datConsumptionField;
            }
            set {
                this.datConsumptionField = value;
            }
        }
        
        public fieldDecimal WltpConsumptionMixedMin {
            get {
                return this.wltpConsumptionMixedMinField;
            }
            set {
                this.wltpConsumptionMixedMinField = value;
            }
        }
        
        public fieldDecimal DatWltpConsumptionMixedMin {
            get {
                return this.datWltpConsumptionMixedMinField;
            }
            set {
                this.datWltpConsumptionMixedMinField = value;
            }
        }
        
        public fieldDecimal WltpConsumptionMixedMax {
            get {
                return this.wltpConsumptionMixedMaxField;
            }
            set {
                this.wltpConsumptionMixedMaxField = value;
            }
        }
        
        public fieldDecimal DatWltpConsumptionMixedMax {
            get {
                return this.datWltpConsumptionMixedMaxField;
            }
            set {
                this.datWltpConsumptionMixedMaxField = value;
            }
        }
        
        public fieldDecimal ConsumptionInnerCng {
            get {
                return this.consumptionInnerCngField;
            }
            set {
                this.consumptionInnerCngField = value;
            }
        }
        
        public fieldDecimal DatConsumptionInnerCng {
            get {
                return this.datConsumptionInnerCngField;
            }
            set {
                this.datConsumptionInnerCngField = value;
            }
        }
        
        public fieldDecimal ConsumptionOuterCng {
            get {
                return this.consumptionOuterCngField;
            }
            set {
                this.consumptionOuterCngField = value;
            }
        }
        
        public fieldDecimal DatConsumptionOuterCng {
            get {
                return this.datConsumptionOuterCngField;
            }
            set {
                this.datConsumptionOuterCngField = value;
            }
        }
        
        public fieldDecimal ConsumptionMixCng {
            get {
                return this.consumptionMixCngField;
            }
            set {
                this.consumptionMixCngField = value;
            }
        }
        
        public fieldDecimal DatConsumptionMixCng {
            get {
                return this.datConsumptionMixCngField;
            }
            set {
                this.datConsumptionMixCngField = value;
            }
        }
        
        public fieldDecimal WltpConsumptionBivalentMixedCngMin {
            get {
                return this.wltpConsumptionBivalentMixedCngMinField;
            }
            set {
                this.wltpConsumptionBivalentMixedCngMinField = value;
            }
        }
        
        public fieldDecimal DatWltpConsumptionBivalentMixedCngMin {
            get {
                return this.datWltpConsumptionBivalentMixedCngMinField;
            }
            set {
                this.datWltpConsumptionBivalentMixedCngMinField = value;
            }
        }
        
        public fieldDecimal WltpConsumptionBivalentMixedCngMax {
            get {
                return this.wltpConsumptionBivalentMixedCngMaxField;
            }
            set {
                this.wltpConsumptionBivalentMixedCngMaxField = value;
            }
        }
        
        public fieldDecimal DatWltpConsumptionBivalentMixedCngMax {
            get {
                return this.datWltpConsumptionBivalentMixedCngMaxField;
            }
            set {
                this.datWltpConsumptionBivalentMixedCngMaxField = value;
            }
        }
        
        public fieldDecimal ConsumptionInnerLpg {
            get {
                return this.consumptionInnerLpgField;
            }
            set {
                this.consumptionInnerLpgField = value;
            }
        }
        
        public fieldDecimal DatConsumptionInnerLpg {
            get {
                return this.datConsumptionInnerLpgField;
            }
            set {
                this.datConsumptionInnerLpgField = value;
            }
        }
        
        public fieldDecimal ConsumptionOuterLpg {
            get {
                return this.consumptionOuterLpgField;
            }
            set {
                this.consumptionOuterLpgField = value;
            }
        }
        
        public fieldDecimal DatConsumptionOuterLpg {
            get {
                return this.datConsumptionOuterLpgField;
            }
            set {
                this.datConsumptionOuterLpgField = value;
            }
        }
        
        public fieldDecimal ConsumptionMixLpg {
            get {
                return this.consumptionMixLpgField;
            }
            set {
                this.consumptionMixLpgField = value;
            }
        }
        
        public fieldDecimal DatConsumptionMixLpg {
            get {
                return this.datConsumptionMixLpgField;
            }
            set {
                this.datConsumptionMixLpgField = value;
            }
        }
        
        public fieldDecimal WltpConsumptionBivalentMixedLpgMin {
            get {
                return this.wltpConsumptionBivalentMixedLpgMinField;
            }
            set {
                this.wltpConsumptionBivalentMixedLpgMinField = value;
            }
        }
        
        public fieldDecimal DatWltpConsumptionBivalentMixedLpgMin {
            get {
                return this.datWltpConsumptionBivalentMixedLpgMinField;
            }
            set {
                this.datWltpConsumptionBivalentMixedLpgMinField = value;
            }
        }
        
        public fieldDecimal WltpConsumptionBivalentMixedLpgMax {
            get {
                return this.wltpConsumptionBivalentMixedLpgMaxField;
            }
            set {
                this.wltpConsumptionBivalentMixedLpgMaxField = value;
            }
        }
        
        public fieldDecimal DatWltpConsumptionBivalentMixedLpgMax {
            get {
                return this.datWltpConsumptionBivalentMixedLpgMaxField;
            }
            set {
                this.datWltpConsumptionBivalentMixedLpgMaxField = value;
            }
        }
        
        public fieldDecimal ConsumptionInnerH {
            get {
                return this.consumptionInnerHField;
            }
            set {
                this.consumptionInnerHField = value;
            }
        }
        
        public fieldDecimal DatConsumptionInnerH {
            get {
                return this.datConsumptionInnerHField;
            }
            set {
                this.datConsumptionInnerHField = value;
            }
        }
        
        public fieldDecimal ConsumptionOuterH {
            get {
                return this.consumptionOuterHField;
            }
            set {
                this.consumptionOuterHField = value;
            }
        }
        
        public fieldDecimal DatConsumptionOuterH {
            get {
                return this.datConsumptionOuterHField;
            }
            set {
                this.datConsumptionOuterHField = value;
            }
        }
        
        public fieldDecimal ConsumptionMixH {
            get {
                return this.consumptionMixHField;
            }
            set {
                this.consumptionMixHField = value;
            }
        }
        
        public fieldDecimal DatConsumptionMixH {
            get {
                return this.datConsumptionMixHField;
            }
            set {
                this.datConsumptionMixHField = value;
            }
        }
        
        public fieldDecimal WltpConsumptionBivalentMixedHMin {
            get {
                return this.wltpConsumptionBivalentMixedHMinField;
            }
            set {
                this.wltpConsumptionBivalentMixedHMinField = value;
            }
        }
        
        public fieldDecimal DatWltpConsumptionBivalentMixedHMin {
            get {
                return this.datWltpConsumptionBivalentMixedHMinField;
            }
            set {
                this.datWltpConsumptionBivalentMixedHMinField = value;
            }
        }
        
        public fieldDecimal WltpConsumptionBivalentMixedHMax {
            get {
                return this.wltpConsumptionBivalentMixedHMaxField;
            }
            set {
                this.wltpConsumptionBivalentMixedHMaxField = value;
            }
        }
        
        public fieldDecimal DatWltpConsumptionBivalentMixedHMax {
            get {
                return this.datWltpConsumptionBivalentMixedHMaxField;
            }
            set {
                this.datWltpConsumptionBivalentMixedHMaxField = value;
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
        
        public fieldDecimal DatCo2Emission {
            get {
                return this.datCo2EmissionField;
            }
            set {
                this.datCo2EmissionField = value;
            }
        }
        
        public fieldDecimal WltpCo2EmissionMin {
            get {
                return this.wltpCo2EmissionMinField;
            }
            set {
                this.wltpCo2EmissionMinField = value;
            }
        }
        
        public fieldDecimal DatWltpCo2EmissionMin {
            get {
                return this.datWltpCo2EmissionMinField;
            }
            set {
                this.datWltpCo2EmissionMinField = value;
            }
        }
        
        public fieldDecimal WltpCo2EmissionMax {
            get {
                return this.wltpCo2EmissionMaxField;
            }
            set {
                this.wltpCo2EmissionMaxField = value;
            }
        }
        
        public fieldDecimal DatWltpCo2EmissionMax {
            get {
                return this.datWltpCo2EmissionMaxField;
            }
            set {
                this.datWltpCo2EmissionMaxField = value;
            }
        }
        
        public fieldString5 EmissionClass {
            get {
                return this.emissionClassField;
            }
            set {
                this.emissionClassField = value;
            }
        }
        
        public fieldString5 DatEmissionClass {
            get {
                return this.datEmissionClassField;
            }
            set {
                this.datEmissionClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EmissionClassItemN", IsNullable=false)]
        public EmissionClassItemN[] EmissionClassN {
            get {
                return this.emissionClassNField;
            }
            set {
                this.emissionClassNField = value;
            }
        }
        
        public fieldString1000 Drive {
            get {
                return this.driveField;
            }
            set {
                this.driveField = value;
            }
        }
        
        public fieldString1000 DatDrive {
            get {
                return this.datDriveField;
            }
            set {
                this.datDriveField = value;
            }
        }
        
        public fieldString1000 DriveN {
            get {
                return this.driveNField;
            }
            set {
                this.driveNField = value;
            }
        }
        
        public fieldString1000 DatDriveN {
            get {
                return this.datDriveNField;
            }
            set {
                this.datDriveNField = value;
            }
        }
        
        public fieldString10 DriveCode {
            get {
                return this.driveCodeField;
            }
            set {
                this.driveCodeField = value;
            }
        }
        
        public fieldInteger EngineCycle {
            get {
                return this.engineCycleField;
            }
            set {
                this.engineCycleField = value;
            }
        }
        
        public fieldInteger DatEngineCycle {
            get {
                return this.datEngineCycleField;
            }
            set {
                this.datEngineCycleField = value;
            }
        }
        
        public fieldString1000 FuelMethod {
            get {
                return this.fuelMethodField;
            }
            set {
                this.fuelMethodField = value;
            }
        }
        
        public fieldString1000 DatFuelMethod {
            get {
                return this.datFuelMethodField;
            }
            set {
                this.datFuelMethodField = value;
            }
        }
        
        public fieldString2 FuelMethodCode {
            get {
                return this.fuelMethodCodeField;
            }
            set {
                this.fuelMethodCodeField = value;
            }
        }
        
        public fieldString1000 FuelMethodType {
            get {
                return this.fuelMethodTypeField;
            }
            set {
                this.fuelMethodTypeField = value;
            }
        }
        
        public fieldString1000 DatFuelMethodType {
            get {
                return this.datFuelMethodTypeField;
            }
            set {
                this.datFuelMethodTypeField = value;
            }
        }
        
        public fieldInteger UnloadedWeight {
            get {
                return this.unloadedWeightField;
            }
            set {
                this.unloadedWeightField = value;
            }
        }
        
        public fieldInteger DatUnloadedWeight {
            get {
                return this.datUnloadedWeightField;
            }
            set {
                this.datUnloadedWeightField = value;
            }
        }
        
        public fieldInteger PermissableTotalWeight {
            get {
                return this.permissableTotalWeightField;
            }
            set {
                this.permissableTotalWeightField = value;
            }
        }
        
        public fieldInteger DatPermissableTotalWeight {
            get {
                return this.datPermissableTotalWeightField;
            }
            set {
                this.datPermissableTotalWeightField = value;
            }
        }
        
        public fieldInteger Payload {
            get {
                return this.payloadField;
            }
            set {
                this.payloadField = value;
            }
        }
        
        public fieldInteger DatPayload {
            get {
                return this.datPayloadField;
            }
            set {
                this.datPayloadField = value;
            }
        }
        
        public fieldInteger LoadingLength {
            get {
                return this.loadingLengthField;
            }
            set {
                this.loadingLengthField = value;
            }
        }
        
        public fieldInteger DatLoadingLength {
            get {
                return this.datLoadingLengthField;
            }
            set {
                this.datLoadingLengthField = value;
            }
        }
        
        public fieldInteger LoadingWidth {
            get {
                return this.loadingWidthField;
            }
            set {
                this.loadingWidthField = value;
            }
        }
        
        public fieldInteger DatLoadingWidth {
            get {
                return this.datLoadingWidthField;
            }
            set {
                this.datLoadingWidthField = value;
            }
        }
        
        public fieldInteger LoadingHeight {
            get {
                return this.loadingHeightField;
            }
            set {
                this.loadingHeightField = value;
            }
        }
        
        public fieldInteger DatLoadingHeight {
            get {
                return this.datLoadingHeightField;
            }
            set {
                this.datLoadingHeightField = value;
            }
        }
        
        public fieldInteger LoadingSpace {
            get {
                return this.loadingSpaceField;
            }
            set {
                this.loadingSpaceField = value;
            }
        }
        
        public fieldInteger DatLoadingSpace {
            get {
                return this.datLoadingSpaceField;
            }
            set {
                this.datLoadingSpaceField = value;
            }
        }
        
        public fieldInteger LoadingSpaceMax {
            get {
                return this.loadingSpaceMaxField;
            }
            set {
                this.loadingSpaceMaxField = value;
            }
        }
        
        public fieldInteger DatLoadingSpaceMax {
            get {
                return this.datLoadingSpaceMaxField;
            }
            set {
                this.datLoadingSpaceMaxField = value;
            }
        }
        
        public fieldString30 UpperBodyMaterial {
            get {
                return this.upperBodyMaterialField;
            }
            set {
                this.upperBodyMaterialField = value;
            }
        }
        
        public fieldString2 InsuranceTypeClassLiability {
            get {
                return this.insuranceTypeClassLiabilityField;
            }
            set {
                this.insuranceTypeClassLiabilityField = value;
            }
        }
        
        public fieldString2 InsuranceTypeClassCascoPartial {
            get {
                return this.insuranceTypeClassCascoPartialField;
            }
            set {
                this.insuranceTypeClassCascoPartialField = value;
            }
        }
        
        public fieldString2 InsuranceTypeClassCascoComplete {
            get {
                return this.insuranceTypeClassCascoCompleteField;
            }
            set {
                this.insuranceTypeClassCascoCompleteField = value;
            }
        }
        
        public fieldString DustBadge {
            get {
                return this.dustBadgeField;
            }
            set {
                this.dustBadgeField = value;
            }
        }
        
        public fieldString1000 ProductGroupName {
            get {
                return this.productGroupNameField;
            }
            set {
                this.productGroupNameField = value;
            }
        }
        
        public string EmissionKey {
            get {
                return this.emissionKeyField;
            }
            set {
                this.emissionKeyField = value;
            }
        }
        
        public fieldString30 Built {
            get {
                return this.builtField;
            }
            set {
                this.builtField = value;
            }
        }
        
        public fieldInteger AllowedLoadCapacity {
            get {
                return this.allowedLoadCapacityField;
            }
            set {
                this.allowedLoadCapacityField = value;
            }
        }
        
        public fieldString30 CabinStructureAltDescription {
            get {
                return this.cabinStructureAltDescriptionField;
            }
            set {
                this.cabinStructureAltDescriptionField = value;
            }
        }
        
        public fieldString30 CushionColorId {
            get {
                return this.cushionColorIdField;
            }
            set {
                this.cushionColorIdField = value;
            }
        }
        
        public fieldString1000 FuelmethodAbbr {
            get {
                return this.fuelmethodAbbrField;
            }
            set {
                this.fuelmethodAbbrField = value;
            }
        }
        
        public fieldString2 InsuranceTypeClassCascoCompleteNeu {
            get {
                return this.insuranceTypeClassCascoCompleteNeuField;
            }
            set {
                this.insuranceTypeClassCascoCompleteNeuField = value;
            }
        }
        
        public fieldString2 InsuranceTypeClassCascoPartialNeu {
            get {
                return this.insuranceTypeClassCascoPartialNeuField;
            }
            set {
                this.insuranceTypeClassCascoPartialNeuField = value;
            }
        }
        
        public fieldString2 InsuranceTypeClassLiabilityNew {
            get {
                return this.insuranceTypeClassLiabilityNewField;
            }
            set {
                this.insuranceTypeClassLiabilityNewField = value;
            }
        }
        
        public fieldInteger PayloadAlternative {
            get {
                return this.payloadAlternativeField;
            }
            set {
                this.payloadAlternativeField = value;
            }
        }
        
        public fieldDecimal PowerKwSae {
            get {
                return this.powerKwSaeField;
            }
            set {
                this.powerKwSaeField = value;
            }
        }
        
        public fieldString SommerSmogBadge {
            get {
                return this.sommerSmogBadgeField;
            }
            set {
                this.sommerSmogBadgeField = value;
            }
        }
        
        public fieldString StowageMassFormat {
            get {
                return this.stowageMassFormatField;
            }
            set {
                this.stowageMassFormatField = value;
            }
        }
        
        public fieldString TokenChangedCapacity {
            get {
                return this.tokenChangedCapacityField;
            }
            set {
                this.tokenChangedCapacityField = value;
            }
        }
        
        public fieldString TokenTurboEngine {
            get {
                return this.tokenTurboEngineField;
            }
            set {
                this.tokenTurboEngineField = value;
            }
        }
        
        public fieldString TypeOfTaxation {
            get {
                return this.typeOfTaxationField;
            }
            set {
                this.typeOfTaxationField = value;
            }
        }
        
        public fieldString10 TypeSheetNumber {
            get {
                return this.typeSheetNumberField;
            }
            set {
                this.typeSheetNumberField = value;
            }
        }
        
        public fieldInteger WhelBaseAlternative {
            get {
                return this.whelBaseAlternativeField;
            }
            set {
                this.whelBaseAlternativeField = value;
            }
        }
        
        public fieldBoolean SuitableForE10 {
            get {
                return this.suitableForE10Field;
            }
            set {
                this.suitableForE10Field = value;
            }
        }
        
        public fieldBoolean DatSuitableForE10 {
            get {
                return this.datSuitableForE10Field;
            }
            set {
                this.datSuitableForE10Field = value;
            }
        }
        
        public fieldInteger WeightTotalCombination {
            get {
                return this.weightTotalCombinationField;
            }
            set {
                this.weightTotalCombinationField = value;
            }
        }
        
        public fieldInteger DatWeightTotalCombination {
            get {
                return this.datWeightTotalCombinationField;
            }
            set {
                this.datWeightTotalCombinationField = value;
            }
        }
        
        public fieldInteger WidthForGarage {
            get {
                return this.widthForGarageField;
            }
            set {
                this.widthForGarageField = value;
            }
        }
        
        public fieldInteger DatWidthForGarage {
            get {
                return this.datWidthForGarageField;
            }
            set {
                this.datWidthForGarageField = value;
            }
        }
        
        public fieldDecimal PowerKwSystem {
            get {
                return this.powerKwSystemField;
            }
            set {
                this.powerKwSystemField = value;
            }
        }
        
        public fieldDecimal DatPowerKwSystem {
            get {
                return this.datPowerKwSystemField;
            }
            set {
                this.datPowerKwSystemField = value;
            }
        }
        
        public fieldDecimal PowerHpSystem {
            get {
                return this.powerHpSystemField;
            }
            set {
                this.powerHpSystemField = value;
            }
        }
        
        public fieldDecimal DatPowerHpSystem {
            get {
                return this.datPowerHpSystemField;
            }
            set {
                this.datPowerHpSystemField = value;
            }
        }
        
        public fieldDecimal PowerKwPermanent {
            get {
                return this.powerKwPermanentField;
            }
            set {
                this.powerKwPermanentField = value;
            }
        }
        
        public fieldDecimal DatPowerKwPermanent {
            get {
                return this.datPowerKwPermanentField;
            }
            set {
                this.datPowerKwPermanentField = value;
            }
        }
        
        public fieldDecimal PowerHpPermanent {
            get {
                return this.powerHpPermanentField;
            }
            set {
                this.powerHpPermanentField = value;
            }
        }
        
        public fieldDecimal DatPowerHpPermanent {
            get {
                return this.datPowerHpPermanentField;
            }
            set {
                this.datPowerHpPermanentField = value;
            }
        }
        
        public fieldDecimal PowerKwMax {
            get {
                return this.powerKwMaxField;
            }
            set {
                this.powerKwMaxField = value;
            }
        }
        
        public fieldDecimal DatPowerKwMax {
            get {
                return this.datPowerKwMaxField;
            }
            set {
                this.datPowerKwMaxField = value;
            }
        }
        
        public fieldDecimal PowerHpMax {
            get {
                return this.powerHpMaxField;
            }
            set {
                this.powerHpMaxField = value;
            }
        }
        
        public fieldDecimal DatPowerHpMax {
            get {
                return this.datPowerHpMaxField;
            }
            set {
                this.datPowerHpMaxField = value;
            }
        }
        
        public fieldDecimal PowerKwPermanentSecondary {
            get {
                return this.powerKwPermanentSecondaryField;
            }
            set {
                this.powerKwPermanentSecondaryField = value;
            }
        }
        
        public fieldDecimal DatPowerKwPermanentSecondary {
            get {
                return this.datPowerKwPermanentSecondaryField;
            }
            set {
                this.datPowerKwPermanentSecondaryField = value;
            }
        }
        
        public fieldDecimal PowerHpPermanentSecondary {
            get {
                return this.powerHpPermanentSecondaryField;
            }
            set {
                this.powerHpPermanentSecondaryField = value;
            }
        }
        
        public fieldDecimal DatPowerHpPermanentSecondary {
            get {
                return this.datPowerHpPermanentSecondaryField;
            }
            set {
                this.datPowerHpPermanentSecondaryField = value;
            }
        }
        
        public fieldDecimal PowerKwMaxSecondary {
            get {
                return this.powerKwMaxSecondaryField;
            }
            set {
                this.powerKwMaxSecondaryField = value;
            }
        }
        
        public fieldDecimal DatPowerKwMaxSecondary {
            get {
                return this.datPowerKwMaxSecondaryField;
            }
            set {
                this.datPowerKwMaxSecondaryField = value;
            }
        }
        
        public fieldDecimal PowerHpMaxSecondary {
            get {
                return this.powerHpMaxSecondaryField;
            }
            set {
                this.powerHpMaxSecondaryField = value;
            }
        }
        
        public fieldDecimal DatPowerHpMaxSecondary {
            get {
                return this.datPowerHpMaxSecondaryField;
            }
            set {
                this.datPowerHpMaxSecondaryField = value;
            }
        }
        
        public fieldDecimal BatteryVoltage {
            get {
                return this.batteryVoltageField;
            }
            set {
                this.batteryVoltageField = value;
            }
        }
        
        public fieldDecimal DatBatteryVoltage {
            get {
                return this.datBatteryVoltageField;
            }
            set {
                this.datBatteryVoltageField = value;
            }
        }
        
        public fieldDecimal BatteryCapacity {
            get {
                return this.batteryCapacityField;
            }
            set {
                this.batteryCapacityField = value;
            }
        }
        
        public fieldDecimal DatBatteryCapacity {
            get {
                return this.datBatteryCapacityField;
            }
            set {
                this.datBatteryCapacityField = value;
            }
        }
        
        public fieldDecimal BatteryWeight {
            get {
                return this.batteryWeightField;
            }
            set {
                this.batteryWeightField = value;
            }
        }
        
        public fieldDecimal DatBatteryWeight {
            get {
                return this.datBatteryWeightField;
            }
            set {
                this.datBatteryWeightField = value;
            }
        }
        
        public fieldString BatteryConstructionType {
            get {
                return this.batteryConstructionTypeField;
            }
            set {
                this.batteryConstructionTypeField = value;
            }
        }
        
        public fieldString DatBatteryConstructionType {
            get {
                return this.datBatteryConstructionTypeField;
            }
            set {
                this.datBatteryConstructionTypeField = value;
            }
        }
        
        public fieldString ChargingCurrentPlugType {
            get {
                return this.chargingCurrentPlugTypeField;
            }
            set {
                this.chargingCurrentPlugTypeField = value;
            }
        }
        
        public fieldString DatChargingCurrentPlugType {
            get {
                return this.datChargingCurrentPlugTypeField;
            }
            set {
                this.datChargingCurrentPlugTypeField = value;
            }
        }
        
        public fieldBoolean PluginSystem {
            get {
                return this.pluginSystemField;
            }
            set {
                this.pluginSystemField = value;
            }
        }
        
        public fieldBoolean DatPluginSystem {
            get {
                return this.datPluginSystemField;
            }
            set {
                this.datPluginSystemField = value;
            }
        }
        
        public fieldBoolean QuickdropSystem {
            get {
                return this.quickdropSystemField;
            }
            set {
                this.quickdropSystemField = value;
            }
        }
        
        public fieldBoolean DatQuickdropSystem {
            get {
                return this.datQuickdropSystemField;
            }
            set {
                this.datQuickdropSystemField = value;
            }
        }
        
        public fieldInteger NormalChargeVoltage {
            get {
                return this.normalChargeVoltageField;
            }
            set {
                this.normalChargeVoltageField = value;
            }
        }
        
        public fieldInteger DatNormalChargeVoltage {
            get {
                return this.datNormalChargeVoltageField;
            }
            set {
                this.datNormalChargeVoltageField = value;
            }
        }
        
        public fieldDecimal NormalChargeDuration {
            get {
                return this.normalChargeDurationField;
            }
            set {
                this.normalChargeDurationField = value;
            }
        }
        
        public fieldDecimal DatNormalChargeDuration {
            get {
                return this.datNormalChargeDurationField;
            }
            set {
                this.datNormalChargeDurationField = value;
            }
        }
        
        public fieldInteger QuickChargeVoltage {
            get {
                return this.quickChargeVoltageField;
            }
            set {
                this.quickChargeVoltageField = value;
            }
        }
        
        public fieldInteger DatQuickChargeVoltage {
            get {
                return this.datQuickChargeVoltageField;
            }
            set {
                this.datQuickChargeVoltageField = value;
            }
        }
        
        public fieldDecimal QuickChargeDuration {
            get {
                return this.quickChargeDurationField;
            }
            set {
                this.quickChargeDurationField = value;
            }
        }
        
        public fieldDecimal DatQuickChargeDuration {
            get {
                return this.datQuickChargeDurationField;
            }
            set {
                this.datQuickChargeDurationField = value;
            }
        }
        
        public fieldDecimal ConsumptionElectricalCurrent {
            get {
                return this.consumptionElectricalCurrentField;
            }
            set {
                this.consumptionElectricalCurrentField = value;
            }
        }
        
        public fieldDecimal DatConsumptionElectricalCurrent {
            get {
                return this.datConsumptionElectricalCurrentField;
            }
            set {
                this.datConsumptionElectricalCurrentField = value;
            }
        }
        
        public fieldDecimal WltpConsumptionElectricalMin {
            get {
                return this.wltpConsumptionElectricalMinField;
            }
            set {
                this.wltpConsumptionElectricalMinField = value;
            }
        }
        
        public fieldDecimal DatWltpConsumptionElectricalMin {
            get {
                return this.datWltpConsumptionElectricalMinField;
            }
            set {
                this.datWltpConsumptionElectricalMinField = value;
            }
        }
        
        public fieldDecimal WltpConsumptionElectricalMax {
            get {
                return this.wltpConsumptionElectricalMaxField;
            }
            set {
                this.wltpConsumptionElectricalMaxField = value;
            }
        }
        
        public fieldDecimal DatWltpConsumptionElectricalMax {
            get {
                return this.datWltpConsumptionElectricalMaxField;
            }
            set {
                this.datWltpConsumptionElectricalMaxField = value;
            }
        }
        
        public fieldInteger RangeOfElectricMotor {
            get {
                return this.rangeOfElectricMotorField;
            }
            set {
                this.rangeOfElectricMotorField = value;
            }
        }
        
        public fieldInteger DatRangeOfElectricMotor {
            get {
                return this.datRangeOfElectricMotorField;
            }
            set {
                this.datRangeOfElectricMotorField = value;
            }
        }
        
        public fieldInteger RangeTotal {
            get {
                return this.rangeTotalField;
            }
            set {
                this.rangeTotalField = value;
            }
        }
        
        public fieldInteger DatRangeTotal {
            get {
                return this.datRangeTotalField;
            }
            set {
                this.datRangeTotalField = value;
            }
        }
        
        public fieldInteger WltpRangeElectricalMin {
            get {
                return this.wltpRangeElectricalMinField;
            }
            set {
                this.wltpRangeElectricalMinField = value;
            }
        }
        
        public fieldInteger DatWltpRangeElectricalMin {
            get {
                return this.datWltpRangeElectricalMinField;
            }
            set {
                this.datWltpRangeElectricalMinField = value;
            }
        }
        
        public fieldInteger WltpRangeElectricalMax {
            get {
                return this.wltpRangeElectricalMaxField;
            }
            set {
                this.wltpRangeElectricalMaxField = value;
            }
        }
        
        public fieldInteger DatWltpRangeElectricalMax {
            get {
                return this.datWltpRangeElectricalMaxField;
            }
            set {
                this.datWltpRangeElectricalMaxField = value;
            }
        }
        
        public fieldInteger WltpRangeTotalMin {
            get {
                return this.wltpRangeTotalMinField;
            }
            set {
                this.wltpRangeTotalMinField = value;
            }
        }
        
        public fieldInteger DatWltpRangeTotalMin {
            get {
                return this.datWltpRangeTotalMinField;
            }
            set {
                this.datWltpRangeTotalMinField = value;
            }
        }
        
        public fieldInteger WltpRangeTotalMax {
            get {
                return this.wltpRangeTotalMaxField;
            }
            set {
                this.wltpRangeTotalMaxField = value;
            }
        }
        
        public fieldInteger DatWltpRangeTotalMax {
            get {
                return this.datWltpRangeTotalMaxField;
            }
            set {
                this.datWltpRangeTotalMaxField = value;
            }
        }
        
        public fieldString2 EnergyEfficiencyClass {
            get {
                return this.energyEfficiencyClassField;
            }
            set {
                this.energyEfficiencyClassField = value;
            }
        }
        
        public fieldString2 DatEnergyEfficiencyClass {
            get {
                return this.datEnergyEfficiencyClassField;
            }
            set {
                this.datEnergyEfficiencyClassField = value;
            }
        }
        
        public fieldString ModelTypecode {
            get {
                return this.modelTypecodeField;
            }
            set {
                this.modelTypecodeField = value;
            }
        }
        
        public fieldString ModelVariant {
            get {
                return this.modelVariantField;
            }
            set {
                this.modelVariantField = value;
            }
        }
        
        public fieldString Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public fieldString TypeVariant {
            get {
                return this.typeVariantField;
            }
            set {
                this.typeVariantField = value;
            }
        }
        
        public fieldString EngineType {
            get {
                return this.engineTypeField;
            }
            set {
                this.engineTypeField = value;
            }
        }
        
        public fieldString SpecialModel {
            get {
                return this.specialModelField;
            }
            set {
                this.specialModelField = value;
            }
        }
    }
}
