/*
 * Loads the two service endpoints from the executable's own .config file, creating or upgrading
 * its appSettings first. ManageExeConfig opens the configuration. It writes defaults when the
 * version key is absent, or calls ConvertFrom when the stored version is older than
 * CompatibleConfigVersion. It then reads both endpoints into the static fields that the read-only
 * properties expose. Until it runs, or if it fails before the reads, the properties return the
 * compiled-in defaults, so it should be called before they are used.
 */
using System.Configuration;
using System.Linq;
using System.Reflection;

using PelteDor.Data;
using PelteDor.Constants;
using PelteDor.Properties;

namespace PelteDor.Config
{
    public static class ConfigManager
    {
        private static string m_sLoginServiceEndpoint = TalvazoConstants.DefaultLoginServiceEndpoint;
        public static string LoginServiceEndpoint
        {
            get { return m_sLoginServiceEndpoint; }
        }

        private static string m_sTalvazoMitoServiceEndpoint = TalvazoConstants.DefaultTalvazoMitoServiceEndpoint;
        public static string TalvazoMitoServiceEndpoint
        {
            get { return m_sTalvazoMitoServiceEndpoint; }
        }

        public static bool ManageExeConfig()
        {
            // read the app.config file (it will automatically look for <exefilename>.exe.config)
            bool bConfigLoad = true;
            string sExecutingAssemblyFullName = Assembly.GetExecutingAssembly().FullName;
            try
            {
                // OpenExeConfiguration appends .config to the given path, so this targets the file
                // beside the executing assembly, which need not be the entry executable.
                var DefaultConfiguration = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
                // A missing version key makes CreateDefaultSettings rebuild the whole appSettings
                // section from defaults, discarding any other keys already present.
                if (!DefaultConfiguration.AppSettings.Settings.AllKeys.Contains(Resources.CONFIG_KEY_VERSION_NAME))
                {
                    // create default settings
                    DefaultConfiguration.CreateDefaultSettings();
                    DRAROTEC.Common.Sys.ExceptionsLogManager.WriteLog("Create impostazioni predefinite per la " + Resources.CONFIG_KEY_VERSION_NAME + "=" + TalvazoConstants.CompatibleConfigVersion.ToString(), sExecutingAssemblyFullName);
                }
                else
                {
                    string sConfigSerialNumber = DefaultConfiguration.AppSettings.Settings[Resources.CONFIG_KEY_VERSION_NAME].Value;
                    int iSerialNumber = 0;
                    // A non-numeric version, or one at or above CompatibleConfigVersion, leaves
                    // the file as it is; for example "1" is upgraded while "2" or "abc" are not.
                    if (int.TryParse(sConfigSerialNumber, out iSerialNumber) && iSerialNumber < TalvazoConstants.CompatibleConfigVersion)
                    {
                        // upgrade deprecated version
                        DefaultConfiguration.ConvertFrom(iSerialNumber);
                    }
                }
                // retrieve the AppSetting values.
                m_sLoginServiceEndpoint = DefaultConfiguration.ReadAppSetting(Resources.CONFIG_KEY_USERSRVC_NAME, TalvazoConstants.DefaultLoginServiceEndpoint);
                m_sTalvazoMitoServiceEndpoint = DefaultConfiguration.ReadAppSetting(Resources.CONFIG_KEY_MITOSRVC_NAME, TalvazoConstants.DefaultTalvazoMitoServiceEndpoint);
            }
            catch (System.NullReferenceException nullRefExc)
            {
                // Only these three exception types turn into a false result; any other exception
                // propagates to the caller. A key that is missing when ConvertFrom indexes it
                // surfaces here as NullReferenceException.
                bConfigLoad = false;
                DRAROTEC.Common.Sys.ExceptionsLogManager.WriteLog(nullRefExc, sExecutingAssemblyFullName);
            }
            catch (ConfigurationErrorsException confErrExc)
            {
                bConfigLoad = false;
                DRAROTEC.Common.Sys.ExceptionsLogManager.WriteLog(confErrExc, sExecutingAssemblyFullName);
            }
            catch (System.Xml.XmlException xmlExc)
            {
                bConfigLoad = false;
                DRAROTEC.Common.Sys.ExceptionsLogManager.WriteLog(xmlExc, sExecutingAssemblyFullName);
            }
            return bConfigLoad;
        }
    }
}
