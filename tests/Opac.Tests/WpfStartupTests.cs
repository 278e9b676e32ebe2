using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using Xunit;

namespace Opac.Tests
{
    public class WpfStartupTests
    {
        /// <summary>
        /// A relative StartupUri is resolved from the root of the application, so the BAML it names
        /// must sit at that path in the program's g.resources. 006 has no StartupUri (its App opens
        /// its windows in code).
        /// </summary>
        [Theory]
        [InlineData("010_GpToUs/src/App.xaml", "GpToUs.exe")]
        [InlineData("018_TalneNex/src/TalneNex/App.xaml", "TalneNex.exe")]
        [InlineData("021_FeApp/src/App.xaml", "FeApp.exe")]
        public void StartupUri_names_a_BAML_of_the_built_assembly(string appXaml, string program)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Enterprise.sln")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            string startupUri = (string)XDocument.Load(Path.Combine(root, appXaml)).Root.Attribute("StartupUri");

            Assembly assembly = Assembly.ReflectionOnlyLoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program));
            using (Stream stream = assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources"))
            using (var reader = new ResourceReader(stream))
            {
                var bamls = reader.Cast<DictionaryEntry>().Select(e => (string)e.Key).ToList();
                Assert.Contains(Path.ChangeExtension(startupUri, ".baml").ToLowerInvariant(), bamls);
            }
        }
    }
}
