namespace Dat
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dat.de/vxs")]
    public class RegistrationData
    {
        
        private fieldString8 kbaCodeField;
        
        private fieldString30 kbaStructurePollutionField;
        
        private fieldString2 kbaEngineTypeField;
        
        private fieldString30 licenseNumberField;
        
        private fieldString9 baseNumberField;
        
        private fieldString6 typeNoteNumberField;
        
        private fieldString6 nationalCodeAustriaField;
        
        private fieldString30 opponentLicenseNumberField;
        
        private fieldString licenseNumberSaleField;
        
        private fieldString30 registrationNumberField;
        
        private fieldDate suspensionDateField;
        
        private fieldString cNITField;
        
        private fieldString licenseNumberAccidentField;
        
        private fieldString30 manufacturerNameField;
        
        private fieldString6 motorIndicatorField;
        
        private fieldString30 registrationDocumentNumberField;
        
        private fieldInteger seasonalLicensePlateMonthFromField;
        
        private fieldInteger seasonalLicensePlateMonthToField;
        
        public fieldString8 KbaCode {
            get {
                return this.kbaCodeField;
            }
            set {
                this.kbaCodeField = value;
            }
        }
        
        public fieldString30 KbaStructurePollution {
            get {
                return this.kbaStructurePollutionField;
            }
            set {
                this.kbaStructurePollutionField = value;
            }
        }
        
        public fieldString2 KbaEngineType {
            get {
                return this.kbaEngineTypeField;
            }
            set {
                this.kbaEngineTypeField = value;
            }
        }
        
        public fieldString30 LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
            }
        }
        
        public fieldString9 BaseNumber {
            get {
                return this.baseNumberField;
            }
            set {
                this.baseNumberField = value;
            }
        }
        
        public fieldString6 TypeNoteNumber {
            get {
                return this.typeNoteNumberField;
            }
            set {
                this.typeNoteNumberField = value;
            }
        }
        
        public fieldString6 NationalCodeAustria {
            get {
                return this.nationalCodeAustriaField;
            }
            set {
                this.nationalCodeAustriaField = value;
            }
        }
        
        public fieldString30 OpponentLicenseNumber {
            get {
                return this.opponentLicenseNumberField;
            }
            set {
                this.opponentLicenseNumberField = value;
            }
        }
        
        public fieldString LicenseNumberSale {
            get {
                return this.licenseNumberSaleField;
            }
            set {
                this.licenseNumberSaleField = value;
            }
        }
        
        public fieldString30 RegistrationNumber {
            get {
                return this.registrationNumberField;
            }
            set {
                this.registrationNumberField = value;
            }
        }
        
        public fieldDate SuspensionDate {
            get {
                return this.suspensionDateField;
            }
            set {
                this.suspensionDateField = value;
            }
        }
        
        public fieldString CNIT {
            get {
                return this.cNITField;
            }
            set {
                this.cNITField = value;
            }
        }
        
        public fieldString LicenseNumberAccident {
            get {
                return this.licenseNumberAccidentField;
            }
            set {
                this.licenseNumberAccidentField = value;
            }
        }
        
        public fieldString30 ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        public fieldString6 MotorIndicator {
            get {
                return this.motorIndicatorField;
            }
            set {
                this.motorIndicatorField = value;
            }
        }
        
        public fieldString30 RegistrationDocumentNumber {
            get {
                return this.registrationDocumentNumberField;
            }
            set {
                this.registrationDocumentNumberField = value;
            }
        }
        
        public fieldInteger SeasonalLicensePlateMonthFrom {
            get {
                return this.seasonalLicensePlateMonthFromField;
            }
            set {
                this.seasonalLicensePlateMonthFromField = value;
            }
        }
        
        public fieldInteger SeasonalLicensePlateMonthTo {
            get {
                return this.seasonalLicensePlateMonthToField;
            }
            set {
                this.seasonalLicensePlateMonthToField = value;
            }
        }
    }
}
