/*
 * Extension helpers for bearer-token parsing, appSettings maintenance and interpreting service
 * replies. ManageExeConfig drives the configuration methods: CreateDefaultSettings and ConvertFrom
 * rewrite and save the file and refresh the cached appSettings section, while ReadAppSetting and
 * KeyExistsInConfig only read. ToCreateUserResult maps a raw service reply, together with the
 * requesting UserCreation, to a CreateUserResult, and may set the level on that object.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using System.Configuration;

using PelteDor.Models;
using PelteDor.Constants;

namespace PelteDor.Data
{
    public static class DataExtensionMethods
    {
        public static string GetBearerToken(this string sThis)
        {
            // A JSON body that lacks access_token, or has it null, yields an empty string rather
            // than null.
            TalvazoAuthResponse AuthResponse = JsonConvert.DeserializeObject<TalvazoAuthResponse>(sThis);
            return AuthResponse.access_token ?? string.Empty;
        }
        public static bool KeyExistsInConfig(this Configuration CONFIG, string sSearchKeyName, StringComparison compareType = StringComparison.Ordinal)
        {
            // The comparison defaults to ordinal, so key lookup is case-sensitive unless a caller
            // passes another StringComparison.
            return (from string sEvalKey in CONFIG.AppSettings.Settings.AllKeys
                    where string.Compare(sEvalKey, sSearchKeyName, compareType) == 0
                    select sEvalKey).Any();
        }
        public static void CreateDefaultSettings(this Configuration CONFIG)
        {
            foreach (string sKey in CONFIG.AppSettings.Settings.AllKeys)
            {
                CONFIG.AppSettings.Settings.Remove(sKey);
            }
            // Writes version 2 literally. If CompatibleConfigVersion is raised without changing
            // this, ManageExeConfig will find the stored version too old and call ConvertFrom on
            // every start.
            int iDefaultConfigSerialNumber = 2;
            CONFIG.AppSettings.Settings.Add(new KeyValueConfigurationElement(Properties.Resources.CONFIG_KEY_VERSION_NAME, iDefaultConfigSerialNumber.ToString()));
            CONFIG.AppSettings.Settings.Add(new KeyValueConfigurationElement(Properties.Resources.CONFIG_KEY_USERSRVC_NAME, TalvazoConstants.DefaultLoginServiceEndpoint));
            CONFIG.AppSettings.Settings.Add(new KeyValueConfigurationElement(Properties.Resources.CONFIG_KEY_MITOSRVC_NAME, TalvazoConstants.DefaultTalvazoMitoServiceEndpoint));
            CONFIG.Save(ConfigurationSaveMode.Modified);
            // RefreshSection makes later ConfigurationManager.AppSettings reads reload from disk
            // instead of using the cached section.
            ConfigurationManager.RefreshSection("appSettings");
        }

        public static void ConvertFrom(this Configuration CONFIG, int iCurrentVersion)
        {
            int iNewConfigSerialNumber = 2;
            // The version is stamped before the switch, so an unrecognised iCurrentVersion is
            // still rewritten as 2 with no other change.
            CONFIG.AppSettings.Settings[Properties.Resources.CONFIG_KEY_VERSION_NAME].Value = iNewConfigSerialNumber.ToString();
            switch (iCurrentVersion)
            {
                case 1:
                    // -> version 2
                    CONFIG.AppSettings.Settings[Properties.Resources.CONFIG_KEY_USERSRVC_NAME].Value = TalvazoConstants.DefaultLoginServiceEndpoint;
                    // For version 1 files, the login endpoint is reset to the default. The mito
                    // endpoint is added only if missing, so an existing custom value survives.
                    if (!CONFIG.KeyExistsInConfig(Properties.Resources.CONFIG_KEY_MITOSRVC_NAME))
                    {
                        CONFIG.AppSettings.Settings.Add(new KeyValueConfigurationElement(Properties.Resources.CONFIG_KEY_MITOSRVC_NAME, TalvazoConstants.DefaultTalvazoMitoServiceEndpoint));
                    }
                    break;
            }
            CONFIG.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        public static T ReadAppSetting<T>(this Configuration CONFIG, string sSearchKeyName, T defaultValue, StringComparison compareType = StringComparison.Ordinal)
        {
            T value = defaultValue;
            if (CONFIG.KeyExistsInConfig(sSearchKeyName))
            {
                try
                {
                    // Conversion goes through the type's TypeConverter, and any failure is
                    // swallowed. For example, reading "abc" as int returns defaultValue.
                    TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));
                    if (converter != null)
                    {
                        value = (T)converter.ConvertFromString(CONFIG.AppSettings.Settings[sSearchKeyName].Value);
                    }
                }
                catch { }
            }
            return value;
        }

        public static TalvazoConstants.CreateUserResult ToCreateUserResult(this string sThis, UserCreation UserCreationData)
        {
            // Enum.TryParse accepts names or numeric strings and leaves 0 (Reserved) when parsing
            // fails. For example, "-1" gives TalvazoServiceNotFoundOrUserDisabled whichever
            // service was requested.
            TalvazoConstants.ServiceResponses eResponse = TalvazoConstants.ServiceResponses.Reserved;
            Enum.TryParse(sThis, out eResponse);
            if (eResponse == TalvazoConstants.ServiceResponses.TalvazoServiceNotFoundOrUserDisabled)
            {
                return TalvazoConstants.CreateUserResult.TalvazoServiceNotFoundOrUserDisabled;
            }
            if (UserCreationData.IsAppFotoService && eResponse == TalvazoConstants.ServiceResponses.UserEnabled)
            {
                return TalvazoConstants.CreateUserResult.UserEnabled;
            }
            if (UserCreationData.IsPlateFinderService)
            {
                // For the plate service the same reply is read as a level. "3" sets Level to
                // InfoLevel3 and returns UserEnabled. "0", an unparsable reply, or an undefined
                // number such as "7" falls outside 1–5 and returns
                // TalvazoServiceNotFoundOrUserDisabled.
                TalvazoConstants.PlateFinderServiceInfoLevels eLevelResponse = TalvazoConstants.PlateFinderServiceInfoLevels.Disabled;
                Enum.TryParse(sThis, out eLevelResponse);
                if (eLevelResponse >= TalvazoConstants.PlateFinderServiceInfoLevels.InfoLevel1 && eLevelResponse <= TalvazoConstants.PlateFinderServiceInfoLevels.InfoLevel5)
                {
                    UserCreationData.Level = eLevelResponse;
                    return TalvazoConstants.CreateUserResult.UserEnabled;
                }
                return TalvazoConstants.CreateUserResult.TalvazoServiceNotFoundOrUserDisabled;
            }
            // Reached when neither IsAppFotoService nor IsPlateFinderService is set, or when only
            // IsAppFotoService is set and the reply is neither -1 nor 1.
            return TalvazoConstants.CreateUserResult.Unknown;
        }
    }
}
