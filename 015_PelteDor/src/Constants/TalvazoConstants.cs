/*
 * Central constants for the configuration version, default service endpoints, HTTP header values,
 * service names, INI key and section names, and the result and mode enumerations used across the
 * program. Most members are const, but the INI names and paths are static fields.
 * PlateFinderExePath and PlateFinderIniCreationPath are computed once during type initialization,
 * from the entry assembly's folder and the user's local application data folder. ManageExeConfig
 * and the DataExtensionMethods helpers rely on CompatibleConfigVersion, the default endpoints,
 * ServiceResponses, CreateUserResult and PlateFinderServiceInfoLevels.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;

namespace PelteDor.Constants
{
    public static class TalvazoConstants
    {
        /// <summary>
        /// ManageExeConfig upgrades any stored version below this value. CreateDefaultSettings and
        /// ConvertFrom write the literal 2, so raising this constant alone does not change what
        /// they write.
        /// </summary>
        public const Int32 CompatibleConfigVersion = 2;
        public const String CompanyDRAROTEC = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Serves both as the value written into new or upgraded config files and as the fallback
        /// ReadAppSetting returns when the key is absent or unreadable.
        /// </summary>
        public const String DefaultLoginServiceEndpoint = "https://ws.webservices.example/rest/auth";
        public const String DefaultTalvazoMitoServiceEndpoint = "https://ws.webservices.example/rest/services/mito";
        /// <summary>
        /// Standard HTTP authentication scheme name and JSON media type string.
        /// </summary>
        public const String AuthenticationHeaderSchemeBearer = "Bearer";
        public const String MediaTypeJson = "application/json";
        public const String PlateFinderServiceName = "targa";
        public const String AppFotoServiceName = "mito";
        public static String MitoIniKeyFileName = "NomeFile";
        public static String MitoIniKeyTimestamp = "Timestamp";
        public static String MitoIniKeyDate = "Data";
        public static String MitoIniKeyPhotoTag = "PhotoTag";
        public static String MitoIniKeyRemoteID = "RemoteID";
        public static String MitoIniKeyUniqueID = "UniqueID";
        public static String DefaultPhotoFilExtension = ".jpg";
        public static Char TagSeparator = ':';

        public static String PlateFinderExeName = "PlateFinder.exe";
        /// <summary>
        /// Points to an Assemblies subfolder beside the entry executable. GetEntryAssembly is
        /// evaluated during type initialization, so the path is computed once.
        /// </summary>
        public static String PlateFinderExePath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Assemblies", PlateFinderExeName);
        /// <summary>
        /// The relative part uses a backslash, so the result carries Windows separators beneath the
        /// per-user local application data folder.
        /// </summary>
        public static String PlateFinderIniCreationPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DRAROTEC\\Talvazo");
        public static String PlateFinderIniPrefix = "info_plate_";
        public static String PlateFinderIniSectionMain = "MAIN";
        public static String PlateFinderIniKeyModelCount = "ModelCount";
        public static String PlateFinderIniKeyVersionCount = "VersionCount";
        public static String PlateFinderIniKeyInsuranceCompany = "InsuranceCompany";
        public static String PlateFinderIniKeyInsuranceNumber = "InsuranceNumber";
        public static String PlateFinderIniKeyInsuranceExpiryDate = "InsuranceExpiryDate";
        public static String PlateFinderIniKeyVehiclePlate = "VehiclePlate";
        public static String PlateFinderIniKeyVehicleRegistrationDate = "VehicleRegistrationDate";
        public static String PlateFinderIniKeyVehicleEuroClass = "VehicleEuroClass";
        public static String PlateFinderIniKeyVehicleNoviceSuitable = "VehicleNoviceSuitable";
        public static String PlateFinderIniKeyRevisionDate = "RevisionDate";
        public static String PlateFinderIniKeyRevisionResult = "RevisionResult";
        public static String PlateFinderIniKeyRevisionKm = "RevisionKm";
        public static String PlateFinderIniKeyContractorBirthDate = "ContractorBirthDate";
        public static String PlateFinderIniKeyBrandCode = "BrandCode";
        public static String PlateFinderIniKeyBrandName = "BrandName";
        public static String PlateFinderIniSectionModelPrefix = "Model_";
        public static String PlateFinderIniKeyModelName = "ModelName";
        public static String PlateFinderIniKeyModelCode = "ModelCode";
        public static String PlateFinderIniSectionVersionPrefix = "Version_";
        public static String PlateFinderIniKeyVersionCode = "VersionCode";
        public static String PlateFinderIniKeyVersionName = "VersionName";
        public static String PlateFinderIniKeyVersionListDate = "VersionListDate";
        public static String PlateFinderIniKeyDoors = "Doors";
        public static String PlateFinderIniKeyFuel = "Fuel";
        public static String PlateFinderIniKeyDisplacement = "Displacement";
        public static String PlateFinderIniKeyPowerKW = "PowerKW";
        public static String PlateFinderIniKeyPowerCV = "PowerCV";
        public static String PlateFinderIniKeyFiscalPower = "FiscalPower";

        /// <summary>
        /// Negative values are local failures and positive values are outcomes from the service;
        /// ToCreateUserResult only returns Unknown, UserEnabled and
        /// TalvazoServiceNotFoundOrUserDisabled.
        /// </summary>
        public enum CreateUserResult
        {
            Exception = -2,
            ConfigException = -1,
            Unknown = 0,
            NewUserCreated_TicketOpened = 1,
            UserEnabled = 2,
            Reserved = 3,
            TalvazoServiceNotFoundOrUserDisabled = 4,
            WrongCredentials = 5,
            WrongEndpoint = 6
        }

        /// <summary>
        /// Numeric codes the service returns as text. ToCreateUserResult parses the reply into this
        /// enum. Because a failed parse yields 0, Reserved also acts as the no-match value.
        /// </summary>
        public enum ServiceResponses
        {
            TalvazoServiceNotFoundOrUserDisabled = -1,
            Reserved = 0,
            UserEnabled = 1
        }

        /// <summary>
        /// Each Description repeats the member name, so reading the attribute or calling ToString
        /// gives the same text.
        /// </summary>
        public enum OperationModes
        {
            [Description("Check")]
            Check,
            [Description("List")]
            List,
            [Description("PullPlate")]
            PullPlate,
            [Description("DeletePlate")]
            DeletePlate,
            [Description("PullList")]
            PullList,
            [Description("DeleteList")]
            DeleteList
        }

        /// <summary>
        /// Negative means error; 0 and 1 are the two success outcomes.
        /// </summary>
        public enum MitoClientExitCodes
        {
            Error = -1,
            SuccessEsitoPositivo = 0,
            SuccessEsitoNegativo = 1
        }

        /// <summary>
        /// Members after Disabled take the values 1 through 5 implicitly. ToCreateUserResult treats
        /// only that 1–5 range as enabled and stores the parsed level in UserCreation.Level.
        /// </summary>
        public enum PlateFinderServiceInfoLevels
        {
            Disabled = 0,
            InfoLevel1,
            InfoLevel2,
            InfoLevel3,
            InfoLevel4,
            InfoLevel5
        }
    }
}
