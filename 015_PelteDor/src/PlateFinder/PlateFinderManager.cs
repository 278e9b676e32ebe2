/*
 * Looks up vehicle data for a licence plate by running an external plate-finder executable and
 * reading the ini file it writes. The string overload turns a level text into an enum value and
 * delegates to the main overload. The main overload first logs the user in through
 * UserManager.EnabledUser and checks the user's level. It then starts the process with quoted
 * command-line arguments and blocks until it exits. The expected ini file is parsed into
 * VehicleInfo objects and then deleted, but only when the Exited handler has set the shared static
 * flag, the path resolves inside the output folder and the file exists. Failures are logged and
 * produce an empty or partial list instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using DRAROTEC.Common.Sys;
using DRAROTEC.Helpers;
using PelteDor.Config;
using PelteDor.Constants;
using PelteDor.Models;
using PelteDor.User;
using static PelteDor.Constants.TalvazoConstants;
using Convert = System.Convert;

namespace PelteDor.PlateFinder
{


    public static class PlateFinderManager
    {
        /// <summary>
        /// Static and shared by all calls; set only by PlateFinder_Exited and read after
        /// WaitForExit returns.
        /// </summary>
        private static bool PlateFinderHandled = false;

        public static async Task<List<VehicleInfo>> PlateFinderInvoke(string Username, string Password, string Plate, string LevelToApply)
        {
            // InfoLevel1 is kept when StringToEnum returns null and the text is numeric.
            PlateFinderServiceInfoLevels pFinderInfoLevel = PlateFinderServiceInfoLevels.InfoLevel1;

            object result = DRAROTEC.Common.Sys.Convert.StringToEnum(typeof(PlateFinderServiceInfoLevels), LevelToApply);
            if (result != null)
            {
                pFinderInfoLevel = (PlateFinderServiceInfoLevels)result;
            }
            else if (!CheckUtility.IsNumeric(LevelToApply))
            {
                // On failure Enum.TryParse writes default(PlateFinderServiceInfoLevels) into
                // pFinderInfoLevel, replacing InfoLevel1.
                Enum.TryParse<PlateFinderServiceInfoLevels>(LevelToApply, out pFinderInfoLevel);
            }

            // "targa" is the service value for which UserCreation.IsPlateFinderService is true.
            return await PlateFinderInvoke(new UserCreation("targa", Username, Password, pFinderInfoLevel), Plate, pFinderInfoLevel);
        }

        public static async Task<List<VehicleInfo>> PlateFinderInvoke(UserCreation UserData, string Plate, PlateFinderServiceInfoLevels LevelToApply)
        {
            List<VehicleInfo> results = new List<VehicleInfo>();
            try
            {
                // lancia il login e verifica se il profilo è attivo per il servizio selezionato
                if (await UserManager.EnabledUser(UserData) != CreateUserResult.UserEnabled)
                {
                    // Any login result other than UserEnabled, including network or configuration
                    // failures, returns the empty list without running the executable.
                    return results;
                }

                // verifica che il profilo _abbia il livello sufficiente_ per eseguire il servizio
                if (UserData.Level < LevelToApply)
                {
                    // The level check compares the enums' underlying numeric values, so a user
                    // whose level is numerically lower than the requested one gets an empty list.
                    return results;
                }

                // The executable takes a level one below the enum's numeric value; for example, a
                // level whose value is 2 is passed as -l 1.
                int appFinderInfoLvl = (int)Enum.Parse(typeof(PlateFinderServiceInfoLevels), LevelToApply.ToString()) - 1;

                using (Process proc = new Process())
                {
                    proc.StartInfo.FileName = TalvazoConstants.PlateFinderExePath;
                    // Each string argument goes through QuoteArgument, so spaces, quotes and
                    // backslashes in the credentials, the plate or the path still arrive as single
                    // arguments.
                    proc.StartInfo.Arguments =  $"-c {QuoteArgument(UserData.company)} " +
                                                $"-u {QuoteArgument(UserData.username)} " +
                                                $"-k {QuoteArgument(UserData.password)} " +
                                                $"-t {QuoteArgument(Plate)} " +
                                                $"-l {appFinderInfoLvl} " +
                                                $"-p {QuoteArgument(TalvazoConstants.PlateFinderIniCreationPath)}";

                    proc.EnableRaisingEvents = true;
                    proc.Exited += PlateFinder_Exited;

                    proc.Start();
                    // WaitForExit has no timeout, so this call blocks until the external process
                    // ends.
                    proc.WaitForExit();
                    
                }

                // The plate text becomes part of the file name: the prefix, then the plate, then
                // .ini.
                string iniFilePath = Path.Combine(TalvazoConstants.PlateFinderIniCreationPath, $"{TalvazoConstants.PlateFinderIniPrefix}{Plate}.ini");

                // IsInsideFolder rejects a plate whose separators or '..' segments make the
                // combined path resolve outside the output folder.
                if (PlateFinderHandled && 
                    IsInsideFolder(TalvazoConstants.PlateFinderIniCreationPath, iniFilePath) &&
                    File.Exists(iniFilePath))
                {
                    results = ReadPlateFinderIniFile(iniFilePath);
                }
            }
            catch (Exception ex)
            {
                ExceptionsLogManager.WriteLog(ex, Assembly.GetExecutingAssembly().FullName);
            }

            return results;
        }

        private static bool IsInsideFolder(string baseFolder, string filePath)
        {
            string fullBase = string.IsNullOrEmpty(baseFolder) ? Directory.GetCurrentDirectory() : Path.GetFullPath(baseFolder);
            // The trailing separator stops a sibling such as base2 from passing the prefix test
            // for base; an empty base folder means the current directory.
            if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()) && !fullBase.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                fullBase += Path.DirectorySeparatorChar;
            }

            string fullPath = Path.GetFullPath(filePath);
            // Case-insensitive prefix test on fully resolved paths.
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Wraps a value in double quotes using the Windows command-line escaping rules:
        /// backslashes are literal unless they come before a quote or the closing quote, where they
        /// must be doubled.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                // A null or empty value becomes an empty quoted pair, so the option still receives
                // an argument.
                return "\"\"";
            }

            StringBuilder quoted = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char ch in value)
            {
                if (ch == '\\')
                {
                    // Backslashes are counted, not written, until the next character shows whether
                    // they need doubling.
                    backslashes++;
                    continue;
                }

                if (ch == '"')
                {
                    // Before a quote, each pending backslash is doubled and one more escapes the
                    // quote; for example, a\"b is written as a\\\"b.
                    quoted.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    quoted.Append('\\', backslashes);
                }

                quoted.Append(ch);
                backslashes = 0;
            }

            // Trailing backslashes are doubled so they do not escape the closing quote; for
            // example, C:\dir\ is written as C:\dir\\ inside the quotes.
            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }

        private static void PlateFinder_Exited(object sender, EventArgs e)
        {
            PlateFinderHandled = true;
        }

        public static List<VehicleInfo> ReadPlateFinderIniFile(string filePath)
        {
            List<VehicleInfo> results = new List<VehicleInfo>();
            IniFile iniFileContent = new IniFile();

            try
            {
                // A missing file returns an empty list without reading or deleting anything.
                if (!File.Exists(filePath))
                {
                    return results;
                }

                iniFileContent.Load(filePath);

                // The model and version counts from the main section bound both loops; a
                // non-numeric value throws, is logged, and an empty list is returned.
                int modelCount = Convert.ToInt32(iniFileContent.GetSetting( TalvazoConstants.PlateFinderIniSectionMain, 
                                                                            TalvazoConstants.PlateFinderIniKeyModelCount));

                int versionCount = Convert.ToInt32(iniFileContent.GetSetting(TalvazoConstants.PlateFinderIniSectionMain, 
                                                                             TalvazoConstants.PlateFinderIniKeyVersionCount));

                for (int i = 1; i <= modelCount; i++)
                {
                    // Section names use a zero-padded three-digit index, so model 7 is the prefix
                    // followed by 007.
                    string sModelIdx = i.ToString("D3"); 
                    string section = $"{ TalvazoConstants.PlateFinderIniSectionModelPrefix }{ sModelIdx }";

                    string modelName = iniFileContent.GetSetting(section, TalvazoConstants.PlateFinderIniKeyModelName);
                    string modelCode = iniFileContent.GetSetting(section, TalvazoConstants.PlateFinderIniKeyModelCode);

                    for (int j = 1; j <= versionCount; j++)
                    {
                        string sVerIdx = j.ToString("D3");
                        string sVersionSection = $"{ TalvazoConstants.PlateFinderIniSectionVersionPrefix }{ sVerIdx }";
                        // Every version section is scanned for each model. A version belongs to
                        // the model whose padded index string, not modelCode, equals the version's
                        // model-code key; with 2 models and 3 versions this makes 6 lookups.
                        if (iniFileContent.GetSetting(sVersionSection, TalvazoConstants.PlateFinderIniKeyModelCode) == sModelIdx)
                        {
                            // Each matching version yields one VehicleInfo built from the main
                            // section, the model's code and name, and that version's section.
                            results.Add(new VehicleInfo(new VehicleGeneralInfo( iniFileContent.GetSectionSettings(TalvazoConstants.PlateFinderIniSectionMain) ), 
                                                        modelCode, 
                                                        modelName, 
                                                        iniFileContent.GetSectionSettings(sVersionSection) ) 
                                       );
                        }
                    }
                }

                // The file is deleted only after the whole parse succeeds; an exception above
                // leaves it on disk.
                File.Delete(filePath);
            }
            catch (Exception ex)
            {
                ExceptionsLogManager.WriteLog(ex, Assembly.GetExecutingAssembly().FullName);
            }

            return results;
        }


    }
}
