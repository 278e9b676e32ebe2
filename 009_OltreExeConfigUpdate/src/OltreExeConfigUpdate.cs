using System;
using System.Configuration;

namespace OltreExeConfigUpdate
{
    /// <summary>
    /// Aggiorna passo per passo il .config di Oltre fino a CurrentVersion, registrando la versione
    /// raggiunta in appSettings "ConfigVersion". Gli errori salgono al Main, che li mostra.
    /// </summary>
    class OltreExeConfigUpdate
    {
        private string exeFilename;
        private const int CurrentVersion = 1;

        public OltreExeConfigUpdate(string Filename)
        {
            this.exeFilename = Filename;
        }

        // dalla versione 0 alla 1: le impostazioni lette dalle finestre WandView aperte da Oltre
        // (ricerca veicoli), aggiunte solo se mancano; i valori già presenti restano.
        private void UpdateVersion0(Configuration exeConfig)
        {
            AddIfMissing(exeConfig, "VisualizzaAltraBancaDati", "False");
            AddIfMissing(exeConfig, "NewWusDirPathDrarotec", "");
            AddIfMissing(exeConfig, "NewWusDirPathQuattroruote", "");
            SetVersion(exeConfig, 1);
        }

        private static void AddIfMissing(Configuration exeConfig, string key, string value)
        {
            if (exeConfig.AppSettings.Settings[key] == null)
            {
                exeConfig.AppSettings.Settings.Add(key, value);
            }
        }

        private Configuration OpenConfig()
        {
            try
            {
                return ConfigurationManager.OpenExeConfiguration(this.exeFilename);
            }
            catch (ConfigurationErrorsException ce)
            {
                throw new Exception(string.Format("impossibile aprire il file di configurazione {0}.config: {1}", this.exeFilename, ce.BareMessage), ce);
            }
        }

        private static int GetVersion(Configuration exeConfig)
        {
            KeyValueConfigurationElement versioneConfig = exeConfig.AppSettings.Settings["ConfigVersion"];
            int numeroDiVersione;
            // Chiave assente o non numerica: versione 0, il file riceve tutti i passi.
            int.TryParse(versioneConfig == null ? null : versioneConfig.Value, out numeroDiVersione);
            return numeroDiVersione;
        }

        private static void SetVersion(Configuration exeConfig, int version)
        {
            exeConfig.AppSettings.Settings.Remove("ConfigVersion");
            exeConfig.AppSettings.Settings.Add("ConfigVersion", version.ToString());
        }

        public void UpdateConfig()
        {
            Configuration exeConfig = this.OpenConfig();
            int currentVersion = GetVersion(exeConfig);
            if (currentVersion >= OltreExeConfigUpdate.CurrentVersion)
            {
                return;
            }
            for (; currentVersion < OltreExeConfigUpdate.CurrentVersion; currentVersion++)
            {
                if (currentVersion == 0) this.UpdateVersion0(exeConfig);
            }
            exeConfig.Save(ConfigurationSaveMode.Minimal);
        }
    }
}
