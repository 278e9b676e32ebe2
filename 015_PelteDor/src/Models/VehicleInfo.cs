using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DRAROTEC.Common.Sys;
using DRAROTEC.Helpers;
using Convert = System.Convert;
using PelteDor.Constants;

namespace PelteDor.Models
{
    /// <summary>
    /// General vehicle information.
    /// </summary>
    public class VehicleGeneralInfo
    {
        public VehicleGeneralInfo() { }
        /// <summary>
        /// Customized constructor.
        /// Initialializes an instance of the <see cref="VehicleGeneralInfo"/> class
        /// with a list of <see cref="IniSetting"/> values.
        /// </summary>
        /// <param name="settings">IniSetting list.</param>
        public VehicleGeneralInfo(IEnumerable<IniSetting> settings)
        {
            // A failure parsing any key (bad date, non-numeric km, non-boolean flag) is logged and
            // swallowed, so every property assigned after the failing key keeps its default: null
            // strings, DateTime.MinValue, false or 0 rather than the "" or -1 used for a missing
            // key.
            try
            {
                // With null settings every property keeps its CLR default, so strings stay null
                // rather than "" and RevisionKm is 0 rather than -1.
                if (settings == null) { return; }

                IniSetting iniSetting;

                // Each lookup takes the first setting with a matching name; later duplicates of
                // the same key are ignored.
                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyInsuranceCompany).FirstOrDefault();
                this.InsuranceCompany = iniSetting == null ? "" : iniSetting.Value;

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyInsuranceNumber).FirstOrDefault();
                this.InsuranceNumber = iniSetting == null ? "" : iniSetting.Value;

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyInsuranceExpiryDate).FirstOrDefault();
                // Exact eight-digit date, e.g. "20240131" becomes 31 January 2024; a missing key
                // leaves DateTime.MinValue, while a malformed value throws and stops all later
                // assignments.
                if (iniSetting != null) { this.InsuranceExpiryDate = DateTime.ParseExact(iniSetting.Value, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None); }

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyVehiclePlate).FirstOrDefault();
                this.VehiclePlate = iniSetting == null ? "" : iniSetting.Value;

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyVehicleRegistrationDate).FirstOrDefault();
                // Month precision only: "202403" becomes 1 March 2024, so the day is always 1.
                if (iniSetting != null) { this.VehicleRegistrationDate = DateTime.ParseExact(iniSetting.Value, "yyyyMM", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None); }

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyVehicleEuroClass).FirstOrDefault();
                this.VehicleEuroClass = iniSetting == null ? "" : iniSetting.Value;

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyVehicleNoviceSuitable).FirstOrDefault();
                // Convert.ToBoolean accepts only "true" or "false" in any letter case; values such
                // as "1" or "S" throw a FormatException.
                this.VehicleNoviceSuitable = Convert.ToBoolean(iniSetting == null ? "false" : iniSetting.Value);

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyRevisionDate).FirstOrDefault();
                if (iniSetting != null) { this.RevisionDate = DateTime.ParseExact(iniSetting.Value, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None); }

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyRevisionResult).FirstOrDefault();
                this.RevisionResult = iniSetting == null ? "" : iniSetting.Value;

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyRevisionKm).FirstOrDefault();
                // A missing key yields -1 as the "unknown" marker; a present but empty or
                // non-numeric value throws instead.
                this.RevisionKm = Convert.ToInt32(iniSetting == null ? "-1" : iniSetting.Value);

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyContractorBirthDate).FirstOrDefault();
                if (iniSetting != null) { this.ContractorBirthDate = DateTime.ParseExact(iniSetting.Value, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None); }

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyBrandCode).FirstOrDefault();
                this.BrandCode = iniSetting == null ? "" : iniSetting.Value;

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyBrandName).FirstOrDefault();
                this.BrandName = iniSetting == null ? "" : iniSetting.Value;
            }
            catch (Exception exc)
            {
                ExceptionsLogManager.WriteLog(exc, Assembly.GetExecutingAssembly().FullName);
            }
        }

        /// <summary>
        /// Insurance company code.
        /// </summary>
        public string InsuranceCompany { get; set; }
        /// <summary>
        /// Insurance number.
        /// </summary>
        public string InsuranceNumber { get; set; }
        /// <summary>
        /// Contract date of expiry.
        /// </summary>
        public DateTime InsuranceExpiryDate { get; set; }

        /// <summary>
        /// Vehicle license plate.
        /// </summary>
        public string VehiclePlate { get; set; }
        /// <summary>
        /// Vehicle date of registration.
        /// </summary>
        public DateTime VehicleRegistrationDate { get; set; }

        /// <summary>
        /// Vehicle euro class code.
        /// </summary>
        public string VehicleEuroClass { get; set; }
        /// <summary>
        /// True: vehicle is not suitable for driver identification by neo-driver.
        /// False: vehicle is suitable for driver identification by neo-driver.
        /// </summary>
        public bool VehicleNoviceSuitable { get; set; }

        /// <summary>
        /// Revision date.
        /// </summary>
        public DateTime RevisionDate { get; set; }
        /// <summary>
        /// Revision result id.
        /// </summary>
        public string RevisionResult { get; set; }
        /// <summary>
        /// Revision kilometers.
        /// </summary>
        public int RevisionKm { get; set; }

        /// <summary>
        /// Contractor birthdate.
        /// </summary>
        public DateTime ContractorBirthDate { get; set; }

        /// <summary>
        /// Vehicle Brand code.
        /// </summary>
        public string BrandCode { get; set; }
        /// <summary>
        /// Vehicle Brand name.
        /// </summary>
        public string BrandName { get; set; }
    }

    /// <summary>
    /// General and technical vehicle information.
    /// </summary>
    public class VehicleInfo
    {
        /// <summary>
        /// Unlike VehicleGeneralInfo, settings are not null-checked here: a null list throws inside
        /// the try, is logged, and leaves every version and technical property at its default.
        /// </summary>
        public VehicleInfo(VehicleGeneralInfo generalInfo, string modelCode, string modelName, IEnumerable<IniSetting> settings)
        {
            try
            {
                // A null generalInfo is replaced by an empty instance so GeneralInfo is never null
                // after construction, even when later parsing fails.
                this.GeneralInfo = generalInfo == null ? new VehicleGeneralInfo() : generalInfo;
                this.ModelCode = modelCode;
                this.ModelName = modelName;

                IniSetting iniSetting;

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyVersionCode).FirstOrDefault();
                this.VersionCode = iniSetting == null ? "" : iniSetting.Value;

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyVersionName).FirstOrDefault();
                this.VersionName = iniSetting == null ? "" : iniSetting.Value;

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyVersionListDate).FirstOrDefault();
                // Same yyyyMM rule as the registration date: "201905" becomes 1 May 2019.
                if (iniSetting != null) { this.VersionListDate = DateTime.ParseExact(iniSetting.Value, "yyyyMM", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None); }

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyDoors).FirstOrDefault();
                // Doors, PowerKW, PowerCV and FiscalPower share the -1 "unknown" marker; the first
                // unparsable one aborts all remaining assignments.
                this.Doors = Convert.ToInt32(iniSetting == null ? "-1" : iniSetting.Value);

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyFuel).FirstOrDefault();
                this.Fuel = iniSetting == null ? "" : iniSetting.Value;

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyDisplacement).FirstOrDefault();
                this.Displacement = iniSetting == null ? "" : iniSetting.Value;

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyPowerKW).FirstOrDefault();
                this.PowerKW = Convert.ToInt32(iniSetting == null ? "-1" : iniSetting.Value);

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyPowerCV).FirstOrDefault();
                this.PowerCV = Convert.ToInt32(iniSetting == null ? "-1" : iniSetting.Value);

                iniSetting = settings.Where(x => x.Name == TalvazoConstants.PlateFinderIniKeyFiscalPower).FirstOrDefault();
                this.FiscalPower = Convert.ToInt32(iniSetting == null ? "-1" : iniSetting.Value);
            }
            catch (Exception exc)
            {
                ExceptionsLogManager.WriteLog(exc, Assembly.GetExecutingAssembly().FullName);
            }
        }

        /// <summary>
        /// General vehicle information.
        /// </summary>
        public VehicleGeneralInfo GeneralInfo { get; set; }

        /// <summary>
        /// Model code inside vehicle catalog.
        /// </summary>
        public string ModelCode { get; set; }
        /// <summary>
        /// Model name inside vehicle catalog.
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// Version code inside vehicle catalog.
        /// </summary>
        public string VersionCode { get; set; }
        /// <summary>
        /// Version name inside vehicle catalog.
        /// </summary>
        public string VersionName { get; set; }
        /// <summary>
        /// Release date/month of the version data.
        /// </summary>
        public DateTime VersionListDate { get; set; }

        /// <summary>
        /// Number of doors or -1 if unknown.
        /// </summary>
        public int Doors { get; set; }
        /// <summary>
        /// Fuel code or empty string if unknown.
        /// </summary>
        public string Fuel { get; set; }
        /// <summary>
        /// Engine cylinder capacity or empty string if unknown.
        /// </summary>
        public string Displacement { get; set; }
        /// <summary>
        /// Maximum capacity in kW or -1 if unknown.
        /// </summary>
        public int PowerKW { get; set; }
        /// <summary>
        /// Maximum capacity in HP or -1 if unknown.
        /// </summary>
        public int PowerCV { get; set; }
        /// <summary>
        /// Fiscal power or -1 if unknwown.
        /// </summary>
        public int FiscalPower { get; set; }
    }
}
