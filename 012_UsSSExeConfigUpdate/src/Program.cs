/*
 * Upgrades an executable's .config file step by step, from the version stored under the
 * appSettings key "ConfigVersion" up to CurrentVersion. Main takes the executable path, checks
 * that path plus ".config" exists, and returns an exit code. UpdateConfig reads the stored version
 * and runs one migration per version number. Each migration edits the XML with LINQ to XML and
 * saves it before SetVersion reopens the file through ConfigurationManager. That order lets the
 * version write build on the already-saved edits.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;

namespace UsSSExeConfigUpdate {
	class Program {

		// output: @ErrorLevel
		//  0 : succeeded
		//  1 : invalid number of arguments
		//  2 : file does not exists
		static int Main(string[] args) {
			if ( args.Count() != 1 ) {
				return 1;
			} else {

				string filename = args[0];
				// OpenExeConfiguration resolves the executable path to this same path plus
				// ".config", so the file checked here is the one later edited.
				if ( !System.IO.File.Exists(filename + ".config") ) {
					return 2; // path not found
				}

				// update exeFilename.config
				var ussr = new UsSSExeConfigUpdate( filename );
				ussr.UpdateConfig();

				return 0; // success
			}
		}
	}

	class UsSSExeConfigUpdate {
		private string exeFilename;
		/// <summary>
		/// This is the loop's exclusive upper bound: the migration for version n moves the file to
		/// n+1.
		/// </summary>
		private const int CurrentVersion = 2;

		public UsSSExeConfigUpdate( string Filename ) {
			this.exeFilename = Filename;
		}

		// from version 0 to 1
		private void UpdateVersion0() {

			if ( checkVersion0() ) {
				SetVersion(1);
			}
		}

		private bool checkVersion0() {
			string configPath = exeFilename + ".config";

			// <system.serviceModel> <client> <endpoint name="BasicHttpBinding_IUsSSLicenseService"
			// address = "http://127.0.0.1:14072/usssls"
			XDocument doc = XDocument.Load(configPath);
			var x1 = from x in doc.Root.Descendants("system.serviceModel") select x;
			if ( x1.Count() == 0 ) {
				return false;
			}
			// Only the first match is searched at each level, so later system.serviceModel or
			// client elements are ignored.
			var x2 = from x in x1.First().Descendants("client") select x;
			if ( x2.Count() == 0 ) {
				return false;
			}
			var x3 = from x in x2.First().Descendants("endpoint") where x.Attribute("name").Value == "BasicHttpBinding_IUsSSLicenseService" select x;
			if ( x3.Count() == 0 ) {
				return false;
			}
			var x4 = from x in x3.First().Attributes("address") select x;
			if ( x4.Count() == 0 ) {
				return false;
			}
			// The file is saved right away so that SetVersion's reload sees the new address.
			x4.First().Value = "http://licenses.vendor.example:8000/usssls";
			doc.Save( configPath );
			
			return true;
		}

		// from version 1 to 2
		// add services node
		private void UpdateVersion1() {
			if ( checkVersion1() ) {
				SetVersion(2);
			}
		}

		private bool checkVersion1() {
			var addedNode = XElement.Parse(
			@"
<services>
	<service name = ""UsSentinelService"">
		<host>
			<baseAddresses>
				<add baseAddress = ""http://*:8000/usss"" />
 				</baseAddresses>
			</host>
		</service>
	</services>
 ");
			string configPath = exeFilename + ".config";
			XDocument doc = XDocument.Load(configPath);

			// return when the config already includes the same services node
			var serviceNode = from x in doc.Root.Descendants("services") select x;
			// If the first services element anywhere in the file already matches the new node
			// exactly, nothing is written and the step counts as done.
			if ( serviceNode.Count() > 0
				&& XNode.DeepEquals(serviceNode.First(), addedNode) ) {
				return true;
			}

			// add a services node into system.serviceModel node
			var serviceModelNode = from x in doc.Root.Descendants("system.serviceModel") select x;
			if ( serviceModelNode.Count() > 0 ) {
				var existingServices = serviceModelNode.First().Element("services");
				if ( existingServices != null ) {
					// An existing but different services element keeps its children and gains the
					// new service entry. Otherwise the whole node goes under the first
					// system.serviceModel. If there is none, the file is saved unchanged.
					existingServices.Add( addedNode.Elements() );
				} else {
					serviceModelNode.First().Add( addedNode );
				}
			}

			// return
			doc.Save(configPath);

			return true;
		}

		// from version 2 to 3
		private void UpdateVersion2() {
			if ( checkVersion2() ) {
				SetVersion(3);
			}
		}

		private bool checkVersion2() {
			return checkVersion1();
		}

		// get version number
		// @return version number, 1000 for fatal error
		private int GetVersion() {
			Configuration config;
			string verstr = null;
			try {
				config = ConfigurationManager.OpenExeConfiguration(exeFilename);
			}
			catch ( ConfigurationErrorsException x ) {

				// Error configuration file does not exist -->
				// return to 1000.

				System.Console.WriteLine("\n -------");
				System.Console.WriteLine( x.BareMessage );
				System.Console.WriteLine("------- \n");

				// 1000 exceeds CurrentVersion, so UpdateConfig's loop body never runs.
				return 1000;	// unlikely version
			}
			foreach ( KeyValueConfigurationElement value in config.AppSettings.Settings ) {
				if ( value.Key == "ConfigVersion" ) {
					verstr = value.Value;
					break;
				}
			}

			int verno;
			// A missing or non-numeric value leaves verno at 0, so that file gets every migration.
			int.TryParse( verstr, out verno );
			return verno;
		}

		// set version number
		// CAUTION: this function overwrite config file.
		private void SetVersion( int version ) {
			Configuration config;
			KeyValueConfigurationElement setting = null;
			config = ConfigurationManager.OpenExeConfiguration(exeFilename);
			foreach ( KeyValueConfigurationElement value in config.AppSettings.Settings ) {
				if ( value.Key == "ConfigVersion" ) {
					setting = value;
					break;
				}
			}
			if ( setting == null ) {
				setting = new KeyValueConfigurationElement("ConfigVersion", "");
				// A new ConfigVersion entry is added when absent, so a later GetVersion finds it.
				config.AppSettings.Settings.Add(setting);
			}
			setting.Value = version.ToString();
			config.Save( ConfigurationSaveMode.Minimal );
		}

		public void UpdateConfig() {
			// For example, a stored version of 0 runs UpdateVersion0 and then UpdateVersion1, and
			// the loop stops at 2. The counter advances whether or not a step changed the file.
			for ( int version = GetVersion() ; version < CurrentVersion ; version++ ) {
				if ( version == 0 ) {
					UpdateVersion0();
				}
				else if ( version == 1 ) {
					UpdateVersion1();
				}
				else if ( version == 2 ) {
					UpdateVersion2();
				}
			}
		}
	}
}
