/*
 * Calls RaltaTroIOApp.Program's private ProcessArguments through reflection and checks two
 * effects. First, both connection strings are rewritten into this process's own .config file.
 * Second, the --receive value AB~123CD~2024 is split so that its last part goes to the private
 * ANNO field and the rest to TARGA. The config file is saved beforehand and written back in
 * finally.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Pratica.Tests
{
    public class RaltaTroIOAppTests
    {
        /// <summary>
        /// 013's argument handling (Program.ProcessArguments, private: Main opens WPF, which does
        /// not run here). The program rewrites the .config of the running executable, here this
        /// test assembly's, which the test puts back afterwards.
        /// </summary>
        [Fact]
        public void Connection_string_arguments_rewrite_the_config_for_good_and_receive_splits_plate_and_year()
        {
            Type program = Assembly.Load("RaltaTroIOApp").GetType("RaltaTroIOApp.Program");
            // With ConfigurationUserLevel.None this is the config of the running executable, which
            // is the file ProcessArguments rewrites.
            string config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
            string saved = File.ReadAllText(config);
            try
            {
                program.GetMethod("ProcessArguments", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] {
                    "--connection-string=\"metadata=res://*/WandEfModel.csdl|res://*/WandEfModel.ssdl|res://*/WandEfModel.msl;provider=System.Data.SqlClient;provider connection string=&quot;data source=officina;initial catalog=Wand&quot;\"",
                    "--bancadati-connection-string=metadata=res://*/VehiclesDatabaseModel.csdl|res://*/VehiclesDatabaseModel.ssdl|res://*/VehiclesDatabaseModel.msl;provider=System.Data.SqlClient;provider connection string=&quot;data source=officina;initial catalog=BancaDati&quot;",
                    "--receive=AB~123CD~2024" } });

                // In the file the inner quotes stay encoded as &quot;, whether the argument
                // arrived wrapped in quotes (the first one) or bare (the second).
                string written = File.ReadAllText(config);
                Assert.Contains("provider connection string=&quot;data source=officina;initial catalog=Wand&quot;", written);
                Assert.Contains("provider connection string=&quot;data source=officina;initial catalog=BancaDati&quot;", written);
                // Read back through a fresh OpenExeConfiguration, the stored value has its &quot;
                // entities decoded to plain quotes.
                Assert.Equal("metadata=res://*/WandEfModel.csdl|res://*/WandEfModel.ssdl|res://*/WandEfModel.msl;provider=System.Data.SqlClient;provider connection string=\"data source=officina;initial catalog=Wand\"",
                    ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["WandEfEntities"].ConnectionString);
                Assert.Equal(new[] { "AB~123CD", "2024" }, new[] { "TARGA", "ANNO" }.Select(f => (string)program.GetField(f, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)));
            }
            finally
            {
                File.WriteAllText(config, saved);
                // RefreshSection drops the cached connectionStrings section so that later reads in
                // this process see the restored file.
                ConfigurationManager.RefreshSection("connectionStrings");
            }
        }
    }
}
