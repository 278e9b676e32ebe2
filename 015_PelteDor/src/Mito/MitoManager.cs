using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using DRAROTEC.Common.Sys;
using DRAROTEC.Helpers;
using DRAROTEC.Data;
using PelteDor.Data;
using PelteDor.Models;
using PelteDor.Properties;
using PelteDor.Constants;
using PelteDor.User;
using System.Diagnostics;
using static PelteDor.Constants.TalvazoConstants;

namespace PelteDor.Mito
{
    /// <summary>
    /// Mito process executer.
    /// </summary>
    public static class MitoManager
    {
        /// <summary>
        /// Initializes an instance of <see cref="System.Diagnostics.Process"/>.
        /// Executes mito executable inside a child process.
        /// </summary>
        /// <param name="Username">Private web services registered user name.</param>
        /// <param name="Password">Private web services registered user password.</param>
        /// <param name="Plate">Vehicle license plate.</param>
        /// <param name="Operation">Mito operation command.</param>
        /// <param name="sbErrorMessage">In case of error within this method, the error message.</param>
        /// <returns>Taken pictures and mito executable exit code.</returns>
        public static Task<Tuple<List<FotoInfo>, MitoClientExitCodes>> MitoClientInvoke(string Username, string Password,
                                                            string Plate, string Operation, StringBuilder sbErrorMessage)
        {
            // Convenience overload: wraps the credentials in a UserCreation with the fixed company
            // "mito" and info level Disabled, then delegates to the async overload.
            return MitoClientInvoke(new UserCreation(
                                    "mito",
                                    Username,
                                    Password,
                                    PlateFinderServiceInfoLevels.Disabled,
                                    ""),
                                    Plate,
                                    Operation,
                                    sbErrorMessage);
        }

        /// <summary>
        /// In mito.ini sections keys are timestamps. This method parses all the sections
        /// and returns the full path of each taken picture.
        /// </summary>
        /// <remarks>
        /// Mito ini file example:
        /// <code>
        /// [ 20170811130412580113 ]
        /// TargaFoto = AB123CD
        /// NomeFile = 20170811130412580113_009.jpg
        /// NomeFoto = '\Fotorilievo'
        /// DimensioneFoto = 312925
        /// Azione = Nuovo
        /// </code>
        /// The section key "20170811130412580113" is the Timestamp;
        /// the NomeFile "20170811130412580113_009.jpg" is the file name used to save the image.
        /// </remarks>
        /// <param name="filePath">Mito output ini file path.</param>
        /// <returns>The list of taken pictures.</returns>
        public static List<string> ReadMitoOutputIniFilePhotoPathOnly(string filePath)
        {
            // Returns an empty list when the ini file is missing or unreadable, since
            // ReadMitoOutputIniFile never throws.
            List<string> LResult = new List<string>();

            foreach (FotoInfo fi in ReadMitoOutputIniFile(filePath))
            {
                LResult.Add(fi.FullPathFileName);
            }

            return LResult;
        }

        /// <summary>
        /// In mito.ini sections keys are timestamps. This method parses all the sections
        /// and fills <see cref="FotoInfo"/> structs.
        /// </summary>
        /// <remarks>
        /// Mito ini file example:
        /// <code>
        /// [ 20170811130412580113 ]
        /// TargaFoto = AB123CD
        /// NomeFile = 20170811130412580113_009.jpg
        /// NomeFoto = '\Fotorilievo'
        /// DimensioneFoto = 312925
        /// Azione = Nuovo
        /// </code>
        /// The section key "20170811130412580113" is the Timestamp;
        /// the NomeFile "20170811130412580113_009.jpg" is the file name used to save the image.
        /// </remarks>
        /// <param name="filePath">Mito output ini file path.</param>
        /// <returns>The list of taken pictures.</returns>
        public static List<FotoInfo> ReadMitoOutputIniFile(string filePath)
        {
            IniFile iniFile = new IniFile();
            List<FotoInfo> LResult = new List<FotoInfo>();

            try
            {
                // A missing output file is not an error; the caller simply receives an empty list.
                if (File.Exists(filePath))
                {
                    iniFile.Load(filePath);

                    foreach (string sectionName in iniFile.GetSections())
                    {
                        FotoInfo fi = new FotoInfo(iniFile.GetSectionSettings(sectionName));
                        // The path is built from the output file's folder plus the NomeFile key,
                        // the name the picture was saved under.
                        fi.FullPathFileName = Path.Combine(Path.GetDirectoryName(filePath), iniFile.GetSetting(sectionName, TalvazoConstants.MitoIniKeyFileName));
                        LResult.Add(fi);
                    }

                    // Sorting follows FotoInfo.Timestamp, so the result order does not depend on
                    // section order in the file; a parse error here or earlier leaves the list
                    // empty or partly filled and unsorted.
                    LResult = LResult.OrderBy(FOTO => FOTO.Timestamp).ToList();
                }
            }
            catch (Exception exc)
            {
                ExceptionsLogManager.WriteLog(exc, Assembly.GetExecutingAssembly().FullName);
            }

            return LResult;
        }

        /// <summary>
        /// Gets the mito output ini file path.
        /// </summary>
        /// <param name="sPlate">Vehicle license plate.</param>
        /// <returns>Mito output file path.</returns>
        public static string GetMitoOutputIniFilePathName(string sPlate)
        {
            // Result is LocalApplicationData\subfolder\prefix+plate.ini; format index {1} is the
            // prefix and {0} the plate, e.g. prefix "mito_" and plate "AB123CD" give
            // "mito_AB123CD.ini".
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                                Settings.Default.MitoIniCreationSubFolderPath,
                                string.Format("{1}{0}.ini", sPlate, Settings.Default.MitoIniPrefix));
        }

        /// <summary>
        /// Executes mito for the given plate and returns the full path of each taken picture.
        /// </summary>
        /// <param name="Username">Private web services registered user name.</param>
        /// <param name="Password">Private web services registered user password.</param>
        /// <param name="Plate">Vehicle license plate.</param>
        /// <param name="sErrorMessage">In case of error within this method, the error message.</param>
        /// <returns>The list of taken pictures.</returns>
        public static List<string> MitoClientInvokeForPhotoPathOnly(string Username, string Password,
                                                            string Plate, out string sErrorMessage)
        {
            sErrorMessage = string.Empty;
            List<string> LResult = new List<string>();

            UserCreation userData =
                new UserCreation("mito",
                                    Username,
                                    Password,
                                    PlateFinderServiceInfoLevels.Disabled,
                                    "");

            StringBuilder sbErrorMessage = new StringBuilder();

            // Blocking on .Result makes this synchronous; the awaited call uses
            // ConfigureAwait(false), which keeps this from waiting on a captured context.
            foreach (FotoInfo fi in MitoClientInvoke(userData, Plate, "PullPlate", sbErrorMessage).Result.Item1)
            {
                LResult.Add(fi.FullPathFileName);
            }

            // sErrorMessage stays empty unless the invoke step appended text.
            if (sbErrorMessage.Length > 0)
                sErrorMessage = sbErrorMessage.ToString();

            return LResult;
        }

        /// <summary>
        /// Initializes an instance of <see cref="System.Diagnostics.Process"/>.
        /// Executes mito executable inside a child process.
        /// </summary>
        /// <param name="UserData">User creation data <see cref="UserCreation"/>.</param>
        /// <param name="Plate">Vehicle license plate.</param>
        /// <param name="Operation">Mito operation command.</param>
        /// <param name="sbErrorMessage">In case of error within this method, the error message.</param>
        /// <returns>Taken pictures and mito executable exit code.</returns>
        public static async Task<Tuple<List<FotoInfo>, MitoClientExitCodes>> MitoClientInvoke(UserCreation UserData,
                                                            string Plate, string Operation, StringBuilder sbErrorMessage)
        {
            List<FotoInfo> LResult = new List<FotoInfo>();
            MitoClientExitCodes ExitCode = MitoClientExitCodes.Error;
            // Normalising first means the same plate string is used both in the output ini name
            // and on the command line.
            Plate = Plate.ToNormalizedPlate();

            Action<Exception> OnException = new Action<Exception>((Exception exc) => { ExceptionsLogManager.WriteLog(exc, Assembly.GetExecutingAssembly().FullName); });

            try
            {
                // This sets the process-wide protocol to TLS 1.2 only, affecting every later web
                // request in the application, not only the user check.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                CreateUserResult result = await UserManager.EnabledUser(UserData).ConfigureAwait(false);

                // Any result other than UserEnabled returns no photos with ExitCode still Error;
                // only ConfigException adds a message for the user.
                if (result != CreateUserResult.UserEnabled)
                {
                    if (result == CreateUserResult.ConfigException)
                    {
                        sbErrorMessage.AppendFormat(Properties.Resources.USRMSGTXT_WARN_CONFIG_ERROR,
                                                    ExceptionsLogManager.GetExceptionLogPathFileName());
                    }

                    return new Tuple<List<FotoInfo>, MitoClientExitCodes>(LResult, ExitCode);
                }

                string sMitoPathFileName = Path.Combine(
                                Path.GetDirectoryName(Assembly.GetEntryAssembly().Location),
                                Settings.Default.MitoSubFolderPath,
                                Settings.Default.MitoExeName);

                if (!File.Exists(sMitoPathFileName))
                {
                    sbErrorMessage.AppendFormat("File{0}{1}{2}non trovato!{3}Non si può proseguire.", Environment.NewLine, sMitoPathFileName, Environment.NewLine, Environment.NewLine);
                    return new Tuple<List<FotoInfo>, MitoClientExitCodes>(LResult, ExitCode);
                }

                string sMitoOutputIniPathFileName = GetMitoOutputIniFilePathName(Plate);

                ExceptionsLogManager.WriteLog(string.Format("OutputPath={0}", sMitoOutputIniPathFileName), Assembly.GetExecutingAssembly().FullName);

                // The process is stored in a static field, so concurrent invocations would share
                // and overwrite it.
                using (mito = new Process())
                {
                    mito.StartInfo.FileName = Path.Combine(
                                Path.GetDirectoryName(Assembly.GetEntryAssembly().Location),
                                Settings.Default.MitoSubFolderPath,
                                Settings.Default.MitoExeName);

                    // -c company -u user -k password -o command -t plate -p output ini path
                    string sArgumentsFormat = "-c {0} -u {1} -k {2} -o {3} -t {4} -p {5}";
                    // Every value is quoted so that spaces, quotes or backslashes in a password or
                    // path stay one argument.
                    mito.StartInfo.Arguments = string.Format(sArgumentsFormat,
                                                        QuoteArgument(UserData.company), QuoteArgument(UserData.username), QuoteArgument(UserData.password),
                                                        QuoteArgument(Operation), QuoteArgument(Plate), QuoteArgument(sMitoOutputIniPathFileName));
                    // Same command line with the password masked, used only for the log.
                    string sLogArguments = string.Format(sArgumentsFormat,
                                                        QuoteArgument(UserData.company), QuoteArgument(UserData.username), "****",
                                                        QuoteArgument(Operation), QuoteArgument(Plate), QuoteArgument(sMitoOutputIniPathFileName));

                    ExceptionsLogManager.WriteLog(string.Format("CmdLine Exe={0}{1}CmdLine Args={2}",
                                                    mito.StartInfo.FileName, Environment.NewLine, sLogArguments),
                                                    Assembly.GetExecutingAssembly().FullName);

                    // Exited fires only when EnableRaisingEvents is set; the handler sets
                    // MitoHandled, which gates reading the output.
                    mito.EnableRaisingEvents = true;
                    mito.Exited += Mito_Exited;

                    mito.Start();
                    // Blocks the thread until the tool ends, with no timeout.
                    mito.WaitForExit();

                    // The raw process exit code is cast directly; values without a matching enum
                    // member pass through unchanged.
                    ExitCode = (MitoClientExitCodes)mito.ExitCode;
                }

                // MitoHandled is static and never reset, so once any run has raised Exited it
                // stays true for all later calls.
                if (MitoHandled && File.Exists(sMitoOutputIniPathFileName))
                {
                    LResult = ReadMitoOutputIniFile(sMitoOutputIniPathFileName);
                }

            }
            catch (ArgumentNullException anexc)
            {
                OnException(anexc);
            }
            catch (FormatException fexc)
            {
                OnException(fexc);
            }
            catch (InvalidOperationException iexc)
            {
                OnException(iexc);
            }
            catch (NotSupportedException nsexc)
            {
                OnException(nsexc);
            }
            catch (Exception exc)
            {
                OnException(exc);
            }

            // On any exception the photos read so far and the exit code reached so far are
            // returned; the exception is logged, not rethrown.
            return new Tuple<List<FotoInfo>, MitoClientExitCodes>(LResult, ExitCode);
        }
        private static void Mito_Exited(object sender, EventArgs e)
        {
            MitoHandled = true;
        }

        /// <summary>
        /// Quotes a command line argument so that it is passed to the child process as a single value.
        /// </summary>
        /// <param name="value">Argument value.</param>
        /// <returns>The quoted argument.</returns>
        private static string QuoteArgument(string value)
        {
            // Follows Windows command-line parsing rules: backslashes count literally unless they
            // precede a quote.
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char ch in value ?? string.Empty)
            {
                if (ch == '\\') { backslashes++; continue; }
                // Backslashes before a quote are doubled and one more is added to escape the
                // quote: a\"b becomes "a\\\"b".
                sb.Append('\\', ch == '"' ? backslashes * 2 + 1 : backslashes);
                backslashes = 0;
                sb.Append(ch);
            }
            // Trailing backslashes are doubled so they do not escape the closing quote: C:\dir\
            // becomes "C:\dir\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Shared across all calls and threads; see the note on reading the output ini.
        /// </summary>
        private static bool MitoHandled = false;
        private static Process mito = null;
    }
}
