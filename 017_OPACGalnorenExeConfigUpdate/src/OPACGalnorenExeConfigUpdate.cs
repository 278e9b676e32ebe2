/*
 * Brings an executable's .config file up to a fixed schema version by applying update steps in
 * order. UpdateConfig reads the stored ConfigVersion from appSettings and runs each step from that
 * number up to CurrentVersion. The single step sets the EndpointAddress setting and then stamps
 * ConfigVersion as 1. Each helper opens the configuration afresh and saves it, so a later helper
 * sees what an earlier one wrote.
 */
using System;
using System.Configuration;

namespace OPACGalnorenExeConfigUpdate
{
    class OPACGalnorenExeConfigUpdate
    {
        private string exeFilename;
        /// <summary>
        /// Target version: UpdateConfig runs steps only while the stored version is below this
        /// value.
        /// </summary>
        private const int CurrentVersion = 1;

        public OPACGalnorenExeConfigUpdate(string Filename)
        {
            this.exeFilename = Filename;
        }


        private void UpdateVersion0()
        {
            //Verifico se c'è bisogno di aggiornare alla versione 1
            if (this.checkVersion0())
            {
                //Se ho fatto delle modifiche setto il nuovo numero di versione
                SetVersion(1);
            }
        }
        /// <summary>
        /// Adds EndpointAddress, or overwrites it, with a fixed address and saves at once. It
        /// returns true on every path, so UpdateVersion0 always records version 1.
        /// </summary>
        private bool checkVersion0()
        {
            KeyValueConfigurationElement currSetting = null;
            Configuration exeConfig = ConfigurationManager.OpenExeConfiguration(this.exeFilename);
            // Leggo tutte le configurazioni
            foreach (KeyValueConfigurationElement setting in exeConfig.AppSettings.Settings)
            {
                switch (setting.Key)
                {
                    case "EndpointAddress":
                        currSetting = setting;
                        break;
                    default:
                        break;
                }
            }
            // A missing key needs a new element added to the collection, while an existing element
            // is changed in place.
            if (currSetting == null)
            {
                currSetting = new KeyValueConfigurationElement("EndpointAddress", "http://service.example:8002/OPACGalnorenHttpBinding");
                exeConfig.AppSettings.Settings.Add(currSetting);
            }
            else
            {
                currSetting.Value = "http://service.example:8002/OPACGalnorenHttpBinding";
            }
            exeConfig.Save(ConfigurationSaveMode.Minimal);
            return true;
        }
        private int GetVersion()
        {
            Configuration exeConfig;
          
            string valoreConfigurazione = null;
            try
            {
                exeConfig = ConfigurationManager.OpenExeConfiguration(this.exeFilename);
            }
            catch (ConfigurationErrorsException ce)
            {
                Console.WriteLine("\n -------");
                Console.WriteLine(ce.BareMessage);
                Console.WriteLine("------- \n");
                return 1000; // Come "errore" restituisce il massimo numero di versione in modo da non fare elaborazioni

            }

            //Leggo la configurazione della versione
            foreach (KeyValueConfigurationElement setting in exeConfig.AppSettings.Settings)
            {
                switch (setting.Key)
                {
                    case "ConfigVersion":
                        valoreConfigurazione = setting.Value;
                        break;
                    default:
                        break;
                }
            }

            int numeroDiVersione;
            // A missing ConfigVersion leaves the value null, so TryParse fails and yields 0. An
            // unversioned file is therefore treated as version 0 and gets updated.
            int.TryParse(valoreConfigurazione, out numeroDiVersione); //se non va il casting prendo il valore base di int
            return numeroDiVersione;
        }
        /// <summary>
        /// Reopens the file so it works on the saved result of the update step. When ConfigVersion
        /// is absent, it adds the key with an empty value and then overwrites it.
        /// </summary>
        private void SetVersion(int version)
        {
            Configuration exeConfig;
            KeyValueConfigurationElement versioneConfig;

            exeConfig = ConfigurationManager.OpenExeConfiguration(this.exeFilename);
            versioneConfig = null;
            foreach (KeyValueConfigurationElement setting in exeConfig.AppSettings.Settings)
            {
                switch (setting.Key)
                {
                    case "ConfigVersion":
                        versioneConfig = setting;
                        break;
                    default:
                        break;
                }
            }
            if (versioneConfig == null)
            {
                versioneConfig = new KeyValueConfigurationElement("ConfigVersion", "");
                exeConfig.AppSettings.Settings.Add(versioneConfig);
            }

            versioneConfig.Value = version.ToString();
            exeConfig.Save(ConfigurationSaveMode.Minimal);
        }
        /// <summary>
        /// Example: a stored "0" or a missing key runs the loop once, with 0, and ends with
        /// ConfigVersion=1. A stored 1 or above, or the error value 1000, runs nothing.
        /// </summary>
        public void UpdateConfig()
        {
            int currentVersion = this.GetVersion();
            for (; currentVersion < OPACGalnorenExeConfigUpdate.CurrentVersion; currentVersion++)
            {
                // Each loop value selects the step that moves the file to the next version. A new
                // step needs a higher CurrentVersion and a matching check here.
                if (currentVersion == 0) this.UpdateVersion0();
            }
        }

    }
}
