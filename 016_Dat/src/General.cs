using System;
using System.Xml.Serialization;

namespace Dat
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dat.de/vxs")]
    public class fieldDate
    {

        private bool nilField;

        private bool nilFieldSpecified;

        private bool overwriteField;

        private bool overwriteFieldSpecified;

        private string originField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool nil
        {
            get
            {
                return this.nilField;
            }
            set
            {
                this.nilField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nilSpecified
        {
            get
            {
                return this.nilFieldSpecified;
            }
            set
            {
                this.nilFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool overwrite
        {
            get
            {
                return this.overwriteField;
            }
            set
            {
                this.overwriteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overwriteSpecified
        {
            get
            {
                return this.overwriteFieldSpecified;
            }
            set
            {
                this.overwriteFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string origin
        {
            get
            {
                return this.originField;
            }
            set
            {
                this.originField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dat.de/vxs")]
    public class MTPLWearRus
    {

        private fieldString wearGroupField;

        private fieldInteger wearAgeField;

        private fieldInteger wearMileageField;

        private fieldDecimal wearAdditionalField;

        private fieldDecimal wearPercentField;

        private fieldDecimal wearPriceField;


        /// <remarks/>
        public fieldString WearGroup
        {
            get
            {
                return this.wearGroupField;
            }
            set
            {
                this.wearGroupField = value;
            }
        }

        /// <remarks/>
        public fieldInteger WearAge
        {
            get
            {
                return this.wearAgeField;
            }
            set
            {
                this.wearAgeField = value;
            }
        }

        /// <remarks/>
        public fieldInteger WearMileage
        {
            get
            {
                return this.wearMileageField;
            }
            set
            {
                this.wearMileageField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal WearAdditional
        {
            get
            {
                return this.wearAdditionalField;
            }
            set
            {
                this.wearAdditionalField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal WearPercent
        {
            get
            {
                return this.wearPercentField;
            }
            set
            {
                this.wearPercentField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal WearPrice
        {
            get
            {
                return this.wearPriceField;
            }
            set
            {
                this.wearPriceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public class AdditionalCostsPosition
    {

        private fieldInteger dATProcessIdField;

        private fieldString descriptionField;

        private fieldDecimal valueTotalField;

        private fieldBoolean manualPositionField;

        private fieldBoolean manualAmountField;

        private fieldBoolean manualPriceField;

        private fieldString partNumberField;

        private fieldString partNumberOriginField;

        private fieldString dATPartNumberField;

        private fieldInteger requiredByProcessIdField;

        private fieldBoolean isSpecificField;

        private IncludedPosition[] includedPositionsField;

        private fieldString additionalCostsPositionPriceStateField;

        /// <remarks/>
        public fieldInteger DATProcessId
        {
            get
            {
                return this.dATProcessIdField;
            }
            set
            {
                this.dATProcessIdField = value;
            }
        }

        /// <remarks/>
        public fieldString Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal ValueTotal
        {
            get
            {
                return this.valueTotalField;
            }
            set
            {
                this.valueTotalField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean ManualPosition
        {
            get
            {
                return this.manualPositionField;
            }
            set
            {
                this.manualPositionField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean ManualAmount
        {
            get
            {
                return this.manualAmountField;
            }
            set
            {
                this.manualAmountField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean ManualPrice
        {
            get
            {
                return this.manualPriceField;
            }
            set
            {
                this.manualPriceField = value;
            }
        }

        /// <remarks/>
        public fieldString PartNumber
        {
            get
            {
                return this.partNumberField;
            }
            set
            {
                this.partNumberField = value;
            }
        }

        /// <remarks/>
        public fieldString PartNumberOrigin
        {
            get
            {
                return this.partNumberOriginField;
            }
            set
            {
                this.partNumberOriginField = value;
            }
        }

        /// <remarks/>
        public fieldString DATPartNumber
        {
            get
            {
                return this.dATPartNumberField;
            }
            set
            {
                this.dATPartNumberField = value;
            }
        }

        /// <remarks/>
        public fieldInteger RequiredByProcessId
        {
            get
            {
                return this.requiredByProcessIdField;
            }
            set
            {
                this.requiredByProcessIdField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean IsSpecific
        {
            get
            {
                return this.isSpecificField;
            }
            set
            {
                this.isSpecificField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IncludedPosition", IsNullable = false)]
        public IncludedPosition[] IncludedPositions
        {
            get
            {
                return this.includedPositionsField;
            }
            set
            {
                this.includedPositionsField = value;
            }
        }

        /// <remarks/>
        public fieldString AdditionalCostsPositionPriceState
        {
            get
            {
                return this.additionalCostsPositionPriceStateField;
            }
            set
            {
                this.additionalCostsPositionPriceStateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public class RiskPosition
    {

        private fieldInteger dATProcessIdField;

        private fieldString descriptionField;

        private fieldDecimal valueTotalField;

        private fieldBoolean manualPositionField;

        private fieldBoolean manualAmountField;

        private fieldBoolean manualPriceField;

        private fieldInteger requiredByProcessIdField;

        private fieldBoolean isSpecificField;

        private IncludedPosition[] includedPositionsField;

        private fieldBoolean extendedField;

        private fieldBoolean includedInCalculationField;

        private fieldDecimal lengthField;

        private fieldDecimal widthField;

        /// <remarks/>
        public fieldInteger DATProcessId
        {
            get
            {
                return this.dATProcessIdField;
            }
            set
            {
                this.dATProcessIdField = value;
            }
        }

        /// <remarks/>
        public fieldString Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal ValueTotal
        {
            get
            {
                return this.valueTotalField;
            }
            set
            {
                this.valueTotalField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean ManualPosition
        {
            get
            {
                return this.manualPositionField;
            }
            set
            {
                this.manualPositionField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean ManualAmount
        {
            get
            {
                return this.manualAmountField;
            }
            set
            {
                this.manualAmountField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean ManualPrice
        {
            get
            {
                return this.manualPriceField;
            }
            set
            {
                this.manualPriceField = value;
            }
        }

        /// <remarks/>
        public fieldInteger RequiredByProcessId
        {
            get
            {
                return this.requiredByProcessIdField;
            }
            set
            {
                this.requiredByProcessIdField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean IsSpecific
        {
            get
            {
                return this.isSpecificField;
            }
            set
            {
                this.isSpecificField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IncludedPosition", IsNullable = false)]
        public IncludedPosition[] IncludedPositions
        {
            get
            {
                return this.includedPositionsField;
            }
            set
            {
                this.includedPositionsField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean Extended
        {
            get
            {
                return this.extendedField;
            }
            set
            {
                this.extendedField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean IncludedInCalculation
        {
            get
            {
                return this.includedInCalculationField;
            }
            set
            {
                this.includedInCalculationField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal Length
        {
            get
            {
                return this.lengthField;
            }
            set
            {
                this.lengthField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public class ExtensionPosition
    {

        private fieldInteger dATProcessIdField;

        private fieldString repairTypeField;

        private fieldString descriptionField;

        private fieldDecimal partsSumField;

        private fieldDecimal labourTimeField;

        private fieldDecimal labourSumField;

        private fieldDecimal lacquerTimeField;

        private fieldDecimal lacquerSumField;

        private fieldDecimal lacquerWageSumField;

        private fieldDecimal lacquerMaterialSumField;

        private fieldDecimal totalSumField;

        /// <remarks/>
        public fieldInteger DATProcessId
        {
            get
            {
                return this.dATProcessIdField;
            }
            set
            {
                this.dATProcessIdField = value;
            }
        }

        /// <remarks/>
        public fieldString RepairType
        {
            get
            {
                return this.repairTypeField;
            }
            set
            {
                this.repairTypeField = value;
            }
        }

        /// <remarks/>
        public fieldString Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal PartsSum
        {
            get
            {
                return this.partsSumField;
            }
            set
            {
                this.partsSumField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal LabourTime
        {
            get
            {
                return this.labourTimeField;
            }
            set
            {
                this.labourTimeField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal LabourSum
        {
            get
            {
                return this.labourSumField;
            }
            set
            {
                this.labourSumField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal LacquerTime
        {
            get
            {
                return this.lacquerTimeField;
            }
            set
            {
                this.lacquerTimeField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal LacquerSum
        {
            get
            {
                return this.lacquerSumField;
            }
            set
            {
                this.lacquerSumField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal LacquerWageSum
        {
            get
            {
                return this.lacquerWageSumField;
            }
            set
            {
                this.lacquerWageSumField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal LacquerMaterialSum
        {
            get
            {
                return this.lacquerMaterialSumField;
            }
            set
            {
                this.lacquerMaterialSumField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal TotalSum
        {
            get
            {
                return this.totalSumField;
            }
            set
            {
                this.totalSumField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dat.de/vxs")]
    public class LabourPositions
    {

        private LabourPosition[] labourPositionField;

        private LabourPosition[] dentPrepressPositionField;

        private LabourPosition[] dentDtCommPositionField;

        private LabourPosition[] dentDtCommSumPositionField;

        private LabourPosition[] dentBvatPositionField;

        private LabourPosition[] dentAXAWinterthurPositionField;

        private LabourPosition[] dentFCRPositionField;

        private LabourPosition[] dentVFFSPositionField;

        private LabourPosition[] dentVaudoisePositionField;

        private LabourPosition[] dentZurichPositionField;

        private LabourPosition[] dentATPositionField;

        private LabourPosition[] dentOWNPositionField;

        private LabourPosition[] dentHUKPositionField;

        private LabourPosition[] opelGoodwillLabourPositionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LabourPosition", Order = 0)]
        public LabourPosition[] LabourPosition
        {
            get
            {
                return this.labourPositionField;
            }
            set
            {
                this.labourPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentPrepressPosition", Order = 1)]
        public LabourPosition[] DentPrepressPosition
        {
            get
            {
                return this.dentPrepressPositionField;
            }
            set
            {
                this.dentPrepressPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentDtCommPosition", Order = 2)]
        public LabourPosition[] DentDtCommPosition
        {
            get
            {
                return this.dentDtCommPositionField;
            }
            set
            {
                this.dentDtCommPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentDtCommSumPosition", Order = 3)]
        public LabourPosition[] DentDtCommSumPosition
        {
            get
            {
                return this.dentDtCommSumPositionField;
            }
            set
            {
                this.dentDtCommSumPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentBvatPosition", Order = 4)]
        public LabourPosition[] DentBvatPosition
        {
            get
            {
                return this.dentBvatPositionField;
            }
            set
            {
                this.dentBvatPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentAXAWinterthurPosition", Order = 5)]
        public LabourPosition[] DentAXAWinterthurPosition
        {
            get
            {
                return this.dentAXAWinterthurPositionField;
            }
            set
            {
                this.dentAXAWinterthurPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentFCRPosition", Order = 6)]
        public LabourPosition[] DentFCRPosition
        {
            get
            {
                return this.dentFCRPositionField;
            }
            set
            {
                this.dentFCRPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentVFFSPosition", Order = 7)]
        public LabourPosition[] DentVFFSPosition
        {
            get
            {
                return this.dentVFFSPositionField;
            }
            set
            {
                this.dentVFFSPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentVaudoisePosition", Order = 8)]
        public LabourPosition[] DentVaudoisePosition
        {
            get
            {
                return this.dentVaudoisePositionField;
            }
            set
            {
                this.dentVaudoisePositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentZurichPosition", Order = 9)]
        public LabourPosition[] DentZurichPosition
        {
            get
            {
                return this.dentZurichPositionField;
            }
            set
            {
                this.dentZurichPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentATPosition", Order = 10)]
        public LabourPosition[] DentATPosition
        {
            get
            {
                return this.dentATPositionField;
            }
            set
            {
                this.dentATPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentOWNPosition", Order = 11)]
        public LabourPosition[] DentOWNPosition
        {
            get
            {
                return this.dentOWNPositionField;
            }
            set
            {
                this.dentOWNPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentHUKPosition", Order = 12)]
        public LabourPosition[] DentHUKPosition
        {
            get
            {
                return this.dentHUKPositionField;
            }
            set
            {
                this.dentHUKPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OpelGoodwillLabourPosition", Order = 13)]
        public LabourPosition[] OpelGoodwillLabourPosition
        {
            get
            {
                return this.opelGoodwillLabourPositionField;
            }
            set
            {
                this.opelGoodwillLabourPositionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dat.de/vxs")]
    public class LabourPosition
    {

        private fieldInteger dATProcessIdField;

        private fieldInteger labourPositionKindField;

        private fieldString domusProcessIdField;

        private fieldString locationField;

        private fieldString repairTypeField;

        private fieldString labourPosIdField;

        private fieldString descriptionField;

        private fieldString wageTypeField;

        private fieldBoolean manualWageTypeField;

        private fieldInteger wageLevelField;

        private fieldDecimal durationField;

        private fieldBoolean manualDurationField;

        private fieldDecimal valueTotalField;

        private fieldBoolean manualPositionField;

        private fieldString includesField;

        private fieldString additionalDescField;

        private fieldString amountDescField;

        private fieldDecimal corrPercField;

        private fieldDecimal valueTotalCorrectedField;

        private fieldInteger amountField;

        private fieldBoolean hasRequiredByPositionField;

        private calcPosReference requiredByPositionField;

        private IncludedPosition[] includedPositionsField;

        private fieldBoolean extendedField;

        private fieldBoolean includedInCalculationField;

        private fieldString methodField;

        private fieldCharacter hardshipAllowanceIndField;

        private fieldBoolean optionalPositionIncludedField;

        private fieldString labourPositionStateField;

        private fieldString labourPositionPriceStateField;

        private fieldString labourPositionTimeStateField;

        private fieldInteger sizeField;

        private fieldString priceOriginField;

        private fieldString timeOriginField;

        private fieldString workNumberField;

        private fieldString workNumberOriginField;

        private fieldString dATWorkNumberField;

        private fieldDecimal lengthField;

        private fieldDecimal widthField;

        private fieldInteger workIndicationField;

        private fieldString dentsCalculationMethodField;

        private fieldString flagOriginField;

        private fieldString sparePartNumberField;

        /// <remarks/>
        public fieldInteger DATProcessId
        {
            get
            {
                return this.dATProcessIdField;
            }
            set
            {
                this.dATProcessIdField = value;
            }
        }

        /// <remarks/>
        public fieldInteger LabourPositionKind
        {
            get
            {
                return this.labourPositionKindField;
            }
            set
            {
                this.labourPositionKindField = value;
            }
        }

        /// <remarks/>
        public fieldString DomusProcessId
        {
            get
            {
                return this.domusProcessIdField;
            }
            set
            {
                this.domusProcessIdField = value;
            }
        }

        /// <remarks/>
        public fieldString Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        /// <remarks/>
        public fieldString RepairType
        {
            get
            {
                return this.repairTypeField;
            }
            set
            {
                this.repairTypeField = value;
            }
        }

        /// <remarks/>
        public fieldString LabourPosId
        {
            get
            {
                return this.labourPosIdField;
            }
            set
            {
                this.labourPosIdField = value;
            }
        }

        /// <remarks/>
        public fieldString Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public fieldString WageType
        {
            get
            {
                return this.wageTypeField;
            }
            set
            {
                this.wageTypeField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean ManualWageType
        {
            get
            {
                return this.manualWageTypeField;
            }
            set
            {
                this.manualWageTypeField = value;
            }
        }

        /// <remarks/>
        public fieldInteger WageLevel
        {
            get
            {
                return this.wageLevelField;
            }
            set
            {
                this.wageLevelField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                this.durationField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean ManualDuration
        {
            get
            {
                return this.manualDurationField;
            }
            set
            {
                this.manualDurationField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal ValueTotal
        {
            get
            {
                return this.valueTotalField;
            }
            set
            {
                this.valueTotalField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean ManualPosition
        {
            get
            {
                return this.manualPositionField;
            }
            set
            {
                this.manualPositionField = value;
            }
        }

        /// <remarks/>
        public fieldString Includes
        {
            get
            {
                return this.includesField;
            }
            set
            {
                this.includesField = value;
            }
        }

        /// <remarks/>
        public fieldString AdditionalDesc
        {
            get
            {
                return this.additionalDescField;
            }
            set
            {
                this.additionalDescField = value;
            }
        }

        /// <remarks/>
        public fieldString AmountDesc
        {
            get
            {
                return this.amountDescField;
            }
            set
            {
                this.amountDescField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal CorrPerc
        {
            get
            {
                return this.corrPercField;
            }
            set
            {
                this.corrPercField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal ValueTotalCorrected
        {
            get
            {
                return this.valueTotalCorrectedField;
            }
            set
            {
                this.valueTotalCorrectedField = value;
            }
        }

        /// <remarks/>
        public fieldInteger Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldBoolean hasRequiredByPosition
        {
            get
            {
                return this.hasRequiredByPositionField;
            }
            set
            {
                this.hasRequiredByPositionField = value;
            }
        }

        /// <remarks/>
        public calcPosReference RequiredByPosition
        {
            get
            {
                return this.requiredByPositionField;
            }
            set
            {
                this.requiredByPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IncludedPosition", IsNullable = false)]
        public IncludedPosition[] IncludedPositions
        {
            get
            {
                return this.includedPositionsField;
            }
            set
            {
                this.includedPositionsField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean Extended
        {
            get
            {
                return this.extendedField;
            }
            set
            {
                this.extendedField = value;
            }
        }

        /// <remarks/>
        public fieldBoolean IncludedInCalculation
        {
            get
            {
                return this.includedInCalculationField;
            }
            set
            {
                this.includedInCalculationField = value;
            }
        }

        /// <remarks/>
        public fieldString Method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }

        /// <remarks/>
        public fieldCharacter HardshipAllowanceInd
        {
            get
            {
                return this.hardshipAllowanceIndField;
            }
            set
            {
                this.hardshipAllowanceIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldBoolean optionalPositionIncluded
        {
            get
            {
                return this.optionalPositionIncludedField;
            }
            set
            {
                this.optionalPositionIncludedField = value;
            }
        }

        /// <remarks/>
        public fieldString LabourPositionState
        {
            get
            {
                return this.labourPositionStateField;
            }
            set
            {
                this.labourPositionStateField = value;
            }
        }

        /// <remarks/>
        public fieldString LabourPositionPriceState
        {
            get
            {
                return this.labourPositionPriceStateField;
            }
            set
            {
                this.labourPositionPriceStateField = value;
            }
        }

        /// <remarks/>
        public fieldString LabourPositionTimeState
        {
            get
            {
                return this.labourPositionTimeStateField;
            }
            set
            {
                this.labourPositionTimeStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldInteger size
        {
            get
            {
                return this.sizeField;
            }
            set
            {
                this.sizeField = value;
            }
        }

        /// <remarks/>
        public fieldString PriceOrigin
        {
            get
            {
                return this.priceOriginField;
            }
            set
            {
                this.priceOriginField = value;
            }
        }

        /// <remarks/>
        public fieldString TimeOrigin
        {
            get
            {
                return this.timeOriginField;
            }
            set
            {
                this.timeOriginField = value;
            }
        }

        /// <remarks/>
        public fieldString WorkNumber
        {
            get
            {
                return this.workNumberField;
            }
            set
            {
                this.workNumberField = value;
            }
        }

        /// <remarks/>
        public fieldString WorkNumberOrigin
        {
            get
            {
                return this.workNumberOriginField;
            }
            set
            {
                this.workNumberOriginField = value;
            }
        }

        /// <remarks/>
        public fieldString DATWorkNumber
        {
            get
            {
                return this.dATWorkNumberField;
            }
            set
            {
                this.dATWorkNumberField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal Length
        {
            get
            {
                return this.lengthField;
            }
            set
            {
                this.lengthField = value;
            }
        }

        /// <remarks/>
        public fieldDecimal Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }

        /// <remarks/>
        public fieldInteger WorkIndication
        {
            get
            {
                return this.workIndicationField;
            }
            set
            {
                this.workIndicationField = value;
            }
        }

        /// <remarks/>
        public fieldString DentsCalculationMethod
        {
            get
            {
                return this.dentsCalculationMethodField;
            }
            set
            {
                this.dentsCalculationMethodField = value;
            }
        }

        /// <remarks/>
        public fieldString FlagOrigin
        {
            get
            {
                return this.flagOriginField;
            }
            set
            {
                this.flagOriginField = value;
            }
        }

        /// <remarks/>
        public fieldString SparePartNumber
        {
            get
            {
                return this.sparePartNumberField;
            }
            set
            {
                this.sparePartNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.dat.de/vxs")]
    public class calcPosReference
    {

        private fieldInteger dATProcessIdField;

        private fieldString repairTypeField;

        /// <remarks/>
        public fieldInteger DATProcessId
        {
            get
            {
                return this.dATProcessIdField;
            }
            set
            {
                this.dATProcessIdField = value;
            }
        }

        /// <remarks/>
        public fieldString RepairType
        {
            get
            {
                return this.repairTypeField;
            }
            set
            {
                this.repairTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.dat.de/vxs")]
    public class LacquerPositions
    {

        private LacquerPosition[] lacquerPositionField;

        private LacquerPosition[] lacquerWithPrepressPositionField;

        private LacquerPosition[] dentCivdPositionField;

        private LacquerPosition[] spotRepairPositionsField;

        private LacquerPosition[] opelGoodwillLacquerPositionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LacquerPosition", Order = 0)]
        public LacquerPosition[] LacquerPosition
        {
            get
            {
                return this.lacquerPositionField;
            }
            set
            {
                this.lacquerPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LacquerWithPrepressPosition", Order = 1)]
        public LacquerPosition[] LacquerWithPrepressPosition
        {
            get
            {
                return this.lacquerWithPrepressPositionField;
            }
            set
            {
                this.lacquerWithPrepressPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DentCivdPosition", Order = 2)]
        public LacquerPosition[] DentCivdPosition
        {
            get
            {
                return this.dentCivdPositionField;
            }
            set
            {
                this.dentCivdPositionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SpotRepairPosition", IsNullable = false)]
        public LacquerPosition[] SpotRepairPositions
        {
            get
            {
                return this.spotRepairPositionsField;
            }
            set
            {
                this.spotRepairPositionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OpelGoodwillLacquerPosition", Order = 4)]
        public LacquerPosition[] OpelGoodwillLacquerPosition
        {
            get
            {
                return this.opelGoodwillLacquerPositionField;
            }
            set
            {
                this.opelGoodwillLacquerPositionField = value;
            }
        }
    }
}
