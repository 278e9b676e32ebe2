/*
 * Startup for a WPF application. Command-line arguments can override the database connection
 * string in the executable's config file. The config file is then brought up to a versioned layout
 * by rewriting its service-model section. After that, a license check decides whether the
 * application keeps running. Any unhandled dispatcher exception shows the nested exception
 * messages and shuts the application down.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml.Linq;
using DRAROTEC.License;

namespace FeApp
{
  /// <summary>
  /// Holds the connection-string overrides taken from the command line; a field left null or blank
  /// means "keep the value already in the config".
  /// </summary>
  public class ConnectionStringArgs
  {
    public string DataSource;
    public string InitialCatalog;
    public string UserID;
    public string Password;

    public ConnectionStringArgs()
    {
      this.DataSource = null;
      this.InitialCatalog = null;
      this.UserID = null;
      this.Password = null;
    }

    /// <summary>
    /// Unknown arguments are ignored, and if a prefix repeats, the last one wins. Each Substring
    /// index equals its prefix length, so "--data_source=srv01" (prefix of 14 characters) yields
    /// "srv01", and "--password=" (11 characters) followed by nothing yields an empty string.
    /// </summary>
    public void ParseArgs(string[] Args)
    {
      foreach (string arg in Args)
      {
        if (arg.StartsWith("--data_source="))
        {
          DataSource = arg.Substring(14);
        }
        else if (arg.StartsWith("--initial_catalog="))
        {
          InitialCatalog = arg.Substring(18);
        }
        else if (arg.StartsWith("--user_id="))
        {
          UserID = arg.Substring(10);
        }
        else if (arg.StartsWith("--password="))
        {
          Password = arg.Substring(11);
        }
      }
    }

    /// <summary>
    /// True when at least one override is non-blank. Empty or whitespace-only values count as
    /// absent here and in UpdateWandEfEntitiesConnectionString.
    /// </summary>
    public bool NeedUpdateExeConfig()
    {
      if (!String.IsNullOrWhiteSpace(DataSource) || !String.IsNullOrWhiteSpace(InitialCatalog) ||
          !String.IsNullOrWhiteSpace(UserID) || !String.IsNullOrWhiteSpace(Password))
        return true;
      else
        return false;
    }
  }

  /// <summary>
  /// Interaction logic for App.xaml
  /// </summary>
  public partial class App : Application
  {
    /// <summary>
    /// Used as the title of every license-related message box shown at startup.
    /// </summary>
    public static string Caption = "Fatturazione elettronica Oltre3D";

    /// <summary>
    /// Target layout version of the config file; UpdateConfig runs every migration step from the
    /// stored version up to, but not including, this number.
    /// </summary>
    private int CurrentConfigVersion = 1;
    private string exeFilename = "FeApp.exe";

    public App()
    {
      this.DispatcherUnhandledException += App_DispatcherUnhandledException;
    }

    /// <summary>
    /// Builds the message chain recursively, innermost first, doubling the tabs of the nested part
    /// at each level. For outer "A", inner "B" and innermost "C" the result is
    /// "A\n\tB\n\t\tC\n\t\t\t\t".
    /// </summary>
    private string ExceptionMessages(Exception exception)
    {
      string messages = "";

      if (exception.InnerException != null)
      {
        messages = ExceptionMessages(exception.InnerException);
        messages = messages.Replace("\t", "\t\t");
      }

      return string.Format("{0}\n\t{1}", exception.Message, messages);
    }

    /// <summary>
    /// Any exception that reaches the dispatcher ends the application after one message box.
    /// </summary>
    private void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
    {
      MessageBox.Show(
          string.Format("Si è verificato un problema:\n\n{0}\nL'applicazione verrà chiusa.",
                        ExceptionMessages(e.Exception)));

      Shutdown();

      // Marking the exception handled prevents WPF's default crash handling, so the orderly
      // Shutdown requested above takes over.
      e.Handled = true;
    }

    /// <summary>
    /// The connection override and config migration both run before the license check, so the
    /// config is rewritten even if the license later stops the application.
    /// </summary>
    private void Application_Startup(object sender, StartupEventArgs e)
    {
      ConnectionStringArgs connectionStringArgs = new ConnectionStringArgs();
      connectionStringArgs.ParseArgs(e.Args);

      if (connectionStringArgs.NeedUpdateExeConfig())
      {
        UpdateExeConfig(connectionStringArgs);
      }

      UpdateConfig();

      try
      {
        LicenseController.CheckStartUpLicenseExpired();
        // Running requires that at least one of the two license features is enabled; with both
        // disabled the user is told and the application shuts down.
        if (!LicenseController.FatturazioneElettronicaXmlCreationEnabled() && !LicenseController.FatturazioneElettronicaXmlSendingEnabled())
        {
          System.Windows.MessageBox.Show("Il programma non risulta abilitato e pertanto verrà terminato.", Caption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
          Shutdown();
        }
      }
      catch (LicenseException ex)
      {
        System.Windows.MessageBox.Show(ex.Message, Caption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
        System.Windows.MessageBox.Show("Il programma verrà terminato.", Caption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
        Shutdown();
      }
      catch (Exception ex)
      {
        // Joins the message of the exception and each inner exception, one per line, under a fixed
        // heading; msg is created on the first pass, so it is never null when shown.
        StringBuilder msg = null;

        while (ex != null)
        {
          if (msg == null)
          {
            msg = new StringBuilder();
            msg.Append("Riscontrati problemi nella lettura della licenza. Motivo:\n");
          }
          else
          {
            msg.Append("\n");
          }

          msg.Append(ex.Message);

          ex = ex.InnerException;
        }

        System.Windows.MessageBox.Show(msg.ToString(), Caption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
        System.Windows.MessageBox.Show("Il programma verrà terminato.", Caption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
        Shutdown();
      }
    }

    /// <summary>
    /// Writes to the running executable's own config only when an override differs from the stored
    /// value, then refreshes the section so later reads through ConfigurationManager see the new
    /// string.
    /// </summary>
    private void UpdateExeConfig(ConnectionStringArgs connectionStringArgs)
    {
      System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

      if (UpdateWandEfEntitiesConnectionString(config, connectionStringArgs))
      {
        config.Save(ConfigurationSaveMode.Modified);
        ConfigurationManager.RefreshSection("connectionStrings");
      }
    }

    /// <summary>
    /// Expects a "WandEfEntities" entry holding an Entity Framework connection string; the SQL
    /// Server provider part inside it is parsed, edited and wrapped again. Returns true only when
    /// at least one non-blank override differs from the current value under a case-sensitive
    /// comparison. Blank overrides leave their stored values untouched.
    /// </summary>
    private bool UpdateWandEfEntitiesConnectionString(System.Configuration.Configuration config, ConnectionStringArgs connectionStringArgs)
    {
      ConnectionStringSettings connectionStringSettings = config.ConnectionStrings.ConnectionStrings["WandEfEntities"];

      EntityConnectionStringBuilder EntityStringBuilder =
          new EntityConnectionStringBuilder(connectionStringSettings.ConnectionString);

      SqlConnectionStringBuilder SqlStringBuilder = new SqlConnectionStringBuilder(EntityStringBuilder.ProviderConnectionString);

      if ((!String.IsNullOrWhiteSpace(connectionStringArgs.DataSource) && String.Compare(SqlStringBuilder.DataSource, connectionStringArgs.DataSource) != 0) ||
          (!String.IsNullOrWhiteSpace(connectionStringArgs.InitialCatalog) && String.Compare(SqlStringBuilder.InitialCatalog, connectionStringArgs.InitialCatalog) != 0) ||
          (!String.IsNullOrWhiteSpace(connectionStringArgs.UserID) && String.Compare(SqlStringBuilder.UserID, connectionStringArgs.UserID) != 0) ||
          (!String.IsNullOrWhiteSpace(connectionStringArgs.Password) && String.Compare(SqlStringBuilder.Password, connectionStringArgs.Password) != 0))
      {
        if (!String.IsNullOrWhiteSpace(connectionStringArgs.DataSource) && String.Compare(SqlStringBuilder.DataSource, connectionStringArgs.DataSource) != 0)
          SqlStringBuilder.DataSource = connectionStringArgs.DataSource;

        if (!String.IsNullOrWhiteSpace(connectionStringArgs.InitialCatalog) && String.Compare(SqlStringBuilder.InitialCatalog, connectionStringArgs.InitialCatalog) != 0)
          SqlStringBuilder.InitialCatalog = connectionStringArgs.InitialCatalog;

        if (!String.IsNullOrWhiteSpace(connectionStringArgs.UserID) && String.Compare(SqlStringBuilder.UserID, connectionStringArgs.UserID) != 0)
          SqlStringBuilder.UserID = connectionStringArgs.UserID;

        if (!String.IsNullOrWhiteSpace(connectionStringArgs.Password) && String.Compare(SqlStringBuilder.Password, connectionStringArgs.Password) != 0)
          SqlStringBuilder.Password = connectionStringArgs.Password;

        // The edited provider string has to be put back into the entity builder, and the result
        // into the settings entry; otherwise nothing reaches the config that is saved by the
        // caller.
        EntityStringBuilder.ProviderConnectionString = SqlStringBuilder.ConnectionString;

        connectionStringSettings.ConnectionString = EntityStringBuilder.ConnectionString;

        return true;
      }

      return false;
    }

    /// <summary>
    /// A missing or non-numeric ConfigVersion parses to 0, so such a config runs the version-0
    /// step. A stored version of 1 or higher skips every step.
    /// </summary>
    public void UpdateConfig()
    {
      int version = GetVersionByConfigManager();

      for (int i = version; i < CurrentConfigVersion; i++)
      {
        if (i == 0)
        {
          UpdateVersion0();
        }
      }
    }

    /// <summary>
    /// The version is written only after checkVersion0 succeeds, so a failure there leaves the
    /// config at version 0 and the step is retried on the next start.
    /// </summary>
    private void UpdateVersion0()
    {
      if (checkVersion0())
      {
        SetVersionByConfigManager(1);
      }
    }

    /// <summary>
    /// Loads the config as raw XML from a path relative to the current directory. It ensures that a
    /// basicHttpBinding binding and a client endpoint, both named for the license service, exist,
    /// and sets the endpoint attributes. It then saves the file and returns true whenever it
    /// completes; load or save errors propagate as exceptions.
    /// </summary>
    private bool checkVersion0()
    {
      string exeConfigFilename = exeFilename + ".config";
      XDocument document = XDocument.Load(exeConfigFilename);

      XElement bindingsElement = getSystemServiceModelBindingsBasicHttpBindingElement(document);
      XElement LicenseServiceBindingElement = checkElement(bindingsElement, "binding", "name", "BasicHttpBinding_IUsSSLicenseService");
      checkLicenseServiceBindingElement(LicenseServiceBindingElement);

      XElement clientElement = getSystemServiceModelClientElement(document);
      XElement LicenseServiceEndpointElement = checkElement(clientElement, "endpoint", "name", "BasicHttpBinding_IUsSSLicenseService");
      checkLicenseServiceEndpointElement(LicenseServiceEndpointElement);

      document.Save(exeConfigFilename);
      return true;
    }

    private void checkLicenseServiceBindingElement(XElement SentinelServiceBindingElement)
    {
    }

    /// <summary>
    /// Each call adds the attribute if it is absent or overwrites it if its value differs, so
    /// running this again on a fixed-up config changes nothing.
    /// </summary>
    private void checkLicenseServiceEndpointElement(XElement SentinelServiceEndpointElement)
    {
      checkAttribute(SentinelServiceEndpointElement, "address", "http://licenses.vendor.example:8000/licensing");
      checkAttribute(SentinelServiceEndpointElement, "binding", "basicHttpBinding");
      checkAttribute(SentinelServiceEndpointElement, "bindingConfiguration", "BasicHttpBinding_IUsSSLicenseService");
      checkAttribute(SentinelServiceEndpointElement, "contract", "IUsSSLicenseService");
    }

    /// <summary>
    /// Opens the config through ConfigurationManager using the executable file name, wrapping open
    /// failures in an exception that names the file. It returns 0 when the key is absent.
    /// </summary>
    private int GetVersionByConfigManager()
    {
      Configuration ExeConfiguration;
      string ConfigVersion = null;
      int version = 0;

      try
      {
        ExeConfiguration = ConfigurationManager.OpenExeConfiguration(exeFilename);
      }
      catch (ConfigurationErrorsException ex)
      {
        throw new Exception(string.Format("GetVersion: impossibile aprire il file di configurazione {0}.config. Motivo:\n{1}", exeFilename, ex.BareMessage), ex);
      }

      foreach (KeyValueConfigurationElement KeyValueConfigurationElement in ExeConfiguration.AppSettings.Settings)
      {
        if (KeyValueConfigurationElement.Key == "ConfigVersion")
        {
          ConfigVersion = KeyValueConfigurationElement.Value;
          break;
        }
      }

      int.TryParse(ConfigVersion, out version);

      return version;
    }

    /// <summary>
    /// Creates the ConfigVersion key when missing and overwrites it otherwise. Every failure,
    /// including the save, is rethrown with the config file name and the original exception as
    /// inner.
    /// </summary>
    private void SetVersionByConfigManager(int version)
    {
      Configuration ExeConfiguration;
      KeyValueConfigurationElement ConfigVersionElement = null;

      try
      {
        ExeConfiguration = ConfigurationManager.OpenExeConfiguration(exeFilename);

        foreach (KeyValueConfigurationElement KeyValueConfigurationElement in ExeConfiguration.AppSettings.Settings)
        {
          if (KeyValueConfigurationElement.Key == "ConfigVersion")
          {
            ConfigVersionElement = KeyValueConfigurationElement;
            break;
          }
        }

        if (ConfigVersionElement == null)
        {
          ConfigVersionElement = new KeyValueConfigurationElement("ConfigVersion", "");
          ExeConfiguration.AppSettings.Settings.Add(ConfigVersionElement);
        }

        ConfigVersionElement.Value = version.ToString();

        ExeConfiguration.Save(ConfigurationSaveMode.Minimal);
      }
      catch (Exception ex)
      {
        throw new Exception(string.Format("SetVersion: impossibile impostare la versione nel file di configurazione {0}.config. Motivo:\n{1}", exeFilename, ex.Message), ex);
      }

    }

    /// <summary>
    /// Searches all descendants of parent, at any depth, for the first element with the given name
    /// and attribute value. When none is found, a new element carrying only that attribute is
    /// appended as a direct child. Either way, the returned element is attached to the document.
    /// </summary>
    private XElement checkElement(XElement parent, string elementName, string attributeName, string attributeValue)
    {
      IEnumerable<XElement> tmp = parent.Descendants().Where(x => x.Name == elementName && x.Attribute(attributeName) != null && x.Attribute(attributeName).Value == attributeValue);

      XElement element;
      if (tmp.Count() == 0)
      {
        element = new XElement(elementName);
        element.Add(new XAttribute(attributeName, attributeValue));
        parent.Add(element);
      }
      else
      {
        element = tmp.First();
      }

      return element;
    }

    /// <summary>
    /// Find-or-create for a single attribute; an existing attribute is only assigned when its value
    /// differs.
    /// </summary>
    private XAttribute checkAttribute(XElement element, string attributeName, string attributeValue)
    {
      IEnumerable<XAttribute> tmp = element.Attributes().Where(x => x.Name == attributeName);

      XAttribute attribute;
      if (tmp.Count() == 0)
      {
        attribute = new XAttribute(attributeName, attributeValue);
        element.Add(attribute);
      }
      else
      {
        attribute = tmp.First();

        if (attribute.Value != attributeValue)
          attribute.Value = attributeValue;
      }

      return attribute;
    }

    /// <summary>
    /// Walks system.serviceModel, bindings and basicHttpBinding, creating each level missing under
    /// the one above. The first match at any depth is used, so the returned element always exists
    /// in the document.
    /// </summary>
    private XElement getSystemServiceModelBindingsBasicHttpBindingElement(XDocument document)
    {
      XElement systemServiceModelElement;
      var systemServiceModelElements = from x in document.Root.Descendants("system.serviceModel")
                                       select x;

      if (systemServiceModelElements.Count() == 0)
      {
        systemServiceModelElement = new XElement("system.serviceModel");
        document.Root.Add(systemServiceModelElement);
      }
      else
      {
        systemServiceModelElement = systemServiceModelElements.First();
      }

      XElement bindingsElement;
      var bindingsElements = from x in systemServiceModelElement.Descendants("bindings")
                             select x;

      if (bindingsElements.Count() == 0)
      {
        bindingsElement = new XElement("bindings");
        systemServiceModelElement.Add(bindingsElement);
      }
      else
      {
        bindingsElement = bindingsElements.First();
      }

      XElement basicHttpBindingElement;

      var basicHttpBindingElements = from x in bindingsElement.Descendants("basicHttpBinding")
                                     select x;

      if (basicHttpBindingElements.Count() == 0)
      {
        basicHttpBindingElement = new XElement("basicHttpBinding");
        bindingsElement.Add(basicHttpBindingElement);
      }
      else
      {
        basicHttpBindingElement = basicHttpBindingElements.First();
      }

      return basicHttpBindingElement;
    }

    /// <summary>
    /// Same find-or-create walk as the bindings lookup, ending at the client element under
    /// system.serviceModel.
    /// </summary>
    private XElement getSystemServiceModelClientElement(XDocument document)
    {
      XElement systemServiceModelElement;
      var systemServiceModelElements = from x in document.Root.Descendants("system.serviceModel")
                                       select x;

      if (systemServiceModelElements.Count() == 0)
      {
        systemServiceModelElement = new XElement("system.serviceModel");
        document.Root.Add(systemServiceModelElement);
      }
      else
      {
        systemServiceModelElement = systemServiceModelElements.First();
      }

      XElement clientElement;
      var clientElements = from x in systemServiceModelElement.Descendants("client")
                           select x;

      if (clientElements.Count() == 0)
      {
        clientElement = new XElement("client");
        systemServiceModelElement.Add(clientElement);
      }
      else
      {
        clientElement = clientElements.First();
      }

      return clientElement;
    }
  }
}
