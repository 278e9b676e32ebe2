/*
 * Holds FTP connection settings: host, folder path, user name and password. Init loads their
 * defaults from application resources. Each setter updates IsModified and raises PropertyChanged
 * for the property, for the derived flags that depend on it, and for IsModified itself.
 * GetObjectData writes the four connection values under fixed keys, and the serialization
 * constructor reads them back, falling back to Init when a key is missing or has the wrong type.
 * LoadState and SaveState read and write the object with DataContractSerializer at the path held
 * in ObjectFileName, and they report errors through a StringBuilder instead of throwing.
 */
using OPACGalnoren.Properties;
using System.Text;
using System.Runtime.Serialization;
using System.IO;
using System.ComponentModel;

namespace DRAROTEC.OPACGalnoren.Data
{
    /// <summary>
    /// Only the four keys added in GetObjectData are stored. ObjectFileName and IsModified are
    /// never written, so a loaded object gets its file name from LoadState and starts unmodified.
    /// </summary>
    [System.Serializable]
    public class FtpOPACSettings : ISerializable, INotifyPropertyChanged
    {
        #region Private members
        private string m_strHostName;
        private string m_strFolderPath;
        private string m_strUserName;
        private string m_strPassword;
        [System.NonSerialized]
        private string m_strObjectFileName;
        [System.NonSerialized]
        private bool m_bIsModified;
        #endregion

        #region IPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string strPropName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this,
                    new PropertyChangedEventArgs(strPropName));
            }
        }
        #endregion
        #region Public properties
        public string HostName
        {
            get { return this.m_strHostName; }
            set
            {
                // Every setter adds to IsModified whether this assignment changed the value, so an
                // unchanged value pushed after a changed one keeps the flag set. IsModified is
                // notified either way.
                this.IsModified |= (m_strHostName != value);
                if (this.IsModified)
                {
                    m_strHostName = value;
                    this.OnPropertyChanged("HostName");
                    // SettingsCompleted depends on the host name, so listeners are told to read it
                    // again.
                    this.OnPropertyChanged("SettingsCompleted");
                }
                this.OnPropertyChanged("IsModified");
            }
        }
        public string FolderPath
        {
            get { return m_strFolderPath; }
            set
            {
                this.IsModified |= (this.m_strFolderPath != value);
                if (this.IsModified)
                {
                    this.m_strFolderPath = value;
                    // Forces a leading slash: "pub/files" is stored as "/pub/files", and ""
                    // becomes "/".
                    if (!this.m_strFolderPath.StartsWith("/"))
                    {
                        this.m_strFolderPath = this.m_strFolderPath.Insert(0, "/");
                    }
                    this.OnPropertyChanged("FolderPath");
                    this.OnPropertyChanged("SettingsCompleted");
                }
                this.OnPropertyChanged("IsModified");
            }
        }
        public string UserName
        {
            get { return m_strUserName; }
            set
            {
                this.IsModified |= (this.m_strUserName != value);
                if (this.IsModified)
                {
                    this.m_strUserName = value;
                    this.OnPropertyChanged("UserName");
                    // User name and password both feed ExistsNetworkCredentials, so a change to
                    // either one also notifies it.
                    this.OnPropertyChanged("ExistsNetworkCredentials");
                    this.OnPropertyChanged("SettingsCompleted");
                }
                this.OnPropertyChanged("IsModified");
            }
        }
        public string Password
        {
            get { return m_strPassword; }
            set
            {
                this.IsModified |= (this.m_strPassword != value);
                if (this.IsModified)
                {
                    this.m_strPassword = value;
                    this.OnPropertyChanged("Password");
                    this.OnPropertyChanged("ExistsNetworkCredentials");
                    this.OnPropertyChanged("SettingsCompleted");
                }
                this.OnPropertyChanged("IsModified");
            }
        }
        /// <summary>
        /// Path of the file that LoadState read and that SaveState writes to.
        /// </summary>
        public string ObjectFileName
        {
            get { return this.m_strObjectFileName; }
            set { this.m_strObjectFileName = value; }
        }
        /// <summary>
        /// Raises no notification of its own; the property setters raise the "IsModified" event
        /// themselves.
        /// </summary>
        public bool IsModified
        {
            get { return this.m_bIsModified; }
            set { this.m_bIsModified = value; }
        }
        public bool ExistsNetworkCredentials
        {
            get { return ((m_strUserName.Length > 0) && (m_strPassword.Length > 0)); }
        }
        /// <summary>
        /// Requires the credentials plus a non-empty host and folder. A folder set through
        /// FolderPath is at least "/", so after such a set only the host or the credentials can
        /// make this false.
        /// </summary>
        public bool SettingsCompleted
        {
            get
            {
                return ((this.ExistsNetworkCredentials) &&
                         (m_strHostName.Length > 0) && (m_strFolderPath.Length > 0));
            }
        }
        #endregion

        #region Constructor
        public FtpOPACSettings()
        {
            this.Init();
        }
        /// <summary>
        /// A null info or a missing or mistyped key gives the Init defaults. If a later key fails,
        /// Init also overwrites the fields already read, so the object ends up either fully loaded
        /// or fully default.
        /// </summary>
        public FtpOPACSettings(SerializationInfo info, StreamingContext ctxt)
        {
            if (info == null)
            {
                this.Init();
                return;
            }
            try
            {
                this.m_strHostName = (string)info.GetValue("HostName", typeof(string));
                // Assigned directly, so a stored folder without a leading slash is kept as it is
                // and IsModified stays false.
                this.m_strFolderPath = (string)info.GetValue("FolderPath", typeof(string));
                this.m_strUserName = (string)info.GetValue("UserName", typeof(string));
                this.m_strPassword = (string)info.GetValue("Password", typeof(string));

            }
            catch (SerializationException)
            {
                this.Init();
            }
            catch (System.InvalidCastException)
            {
                this.Init();
            }
        }
        #endregion
        #region Init method
        /// <summary>
        /// Resets all four connection values to the resource defaults. It does not touch IsModified
        /// or raise PropertyChanged.
        /// </summary>
        public void Init()
        {
            m_strHostName = Resources.APPSTR_FTPOPAC_HOSTNAME;
            m_strFolderPath = Resources.APPSTR_FTPOPAC_FOLDER_PATH;
            m_strUserName = Resources.APPSTR_FTPOPAC_DEFAULT_USERNAME;
            m_strPassword = Resources.APPSTR_FTPOPAC_DEFAULT_PASSWORD;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// When reading fails with one of the caught exceptions, it returns an object built from
        /// the Init defaults. A missing file or unreadable content fails silently; the other caught
        /// errors append their message to sbResMsg. Either way ObjectFileName is set to the input
        /// name, so a later SaveState writes to the same file.
        /// </summary>
        public static FtpOPACSettings LoadState(string strInputFileName, StringBuilder sbResMsg)
        {
            /*
             * Nota: Obsoleto. Non è più utilizzato.
            */
            FtpOPACSettings FTPOPAC_SETT = null;
            bool bSuccess = false;

            // The catch list runs from derived to base types, for example FileNotFoundException
            // before IOException, as C# requires.
            try
            {
                // FileMode.Open requires the file to exist. A missing file is caught below without
                // a message and simply yields defaults.
                using (Stream fs = File.Open(strInputFileName, FileMode.Open))
                {
                    DataContractSerializer dcs = new DataContractSerializer(typeof(FtpOPACSettings));
                    FTPOPAC_SETT = (FtpOPACSettings)dcs.ReadObject(fs);
                }

                bSuccess = true;
            }
            catch (System.ArgumentNullException ArgNullExcEvt) { sbResMsg.Append(ArgNullExcEvt.Message); }
            catch (System.ArgumentOutOfRangeException ArgOutOfRangeEvt) { sbResMsg.Append(ArgOutOfRangeEvt.Message); }
            catch (System.ArgumentException ArgExcEvt) { sbResMsg.Append(ArgExcEvt.Message); }
            catch (System.IO.PathTooLongException PathTooLongExcEvt) { sbResMsg.Append(PathTooLongExcEvt.Message); }
            catch (System.IO.DirectoryNotFoundException DirNotFoundExcEvt) { sbResMsg.Append(DirNotFoundExcEvt.Message); }
            catch (System.IO.FileNotFoundException) { }
            catch (System.Runtime.Serialization.SerializationException) { }
            catch (System.IO.IOException IOExcEvt) { sbResMsg.Append(IOExcEvt.Message); }
            catch (System.NotSupportedException NotSupportExcEvt) { sbResMsg.Append(NotSupportExcEvt.Message); }
            catch (System.UnauthorizedAccessException UnauthorizedExcEvt) { sbResMsg.Append(UnauthorizedExcEvt.Message); }


            /* 
             * Se non è possibile inizializzare a partire dal file allora 
             * le impostazioni sono 
             */
            if (!bSuccess)
            {
                FTPOPAC_SETT = new FtpOPACSettings();
            }
            if (FTPOPAC_SETT != null)
            {
                FTPOPAC_SETT.ObjectFileName = strInputFileName;
            }

            return FTPOPAC_SETT;
        }
        /// <summary>
        /// Creates or replaces the file at ObjectFileName with the current state and returns true.
        /// A caught failure appends its message to sbResMsg and returns false. IsModified is left
        /// unchanged.
        /// </summary>
        public bool SaveState(StringBuilder sbResMsg)
        {
            /*
             * Nota: Obsoleto
             */
            bool bSuccess = false;

            try
            {
                using (Stream fs = File.Open(this.ObjectFileName, FileMode.Create))
                {
                    DataContractSerializer dcs = new DataContractSerializer(typeof(FtpOPACSettings));
                    dcs.WriteObject(fs, this);
                }

                bSuccess = true;
            }

            catch (System.ArgumentNullException ArgNullExcEvt) { sbResMsg.Append(ArgNullExcEvt.Message); }
            catch (System.ArgumentOutOfRangeException ArgOutOfRangeEvt) { sbResMsg.Append(ArgOutOfRangeEvt.Message); }
            catch (System.ArgumentException ArgExcEvt) { sbResMsg.Append(ArgExcEvt.Message); }
            catch (System.IO.PathTooLongException PathTooLongExcEvt) { sbResMsg.Append(PathTooLongExcEvt.Message); }
            catch (System.IO.DirectoryNotFoundException DirNotFoundExcEvt) { sbResMsg.Append(DirNotFoundExcEvt.Message); }
            catch (System.IO.FileNotFoundException FileNotFoundExcEvt) { sbResMsg.Append(FileNotFoundExcEvt.Message); }
            catch (System.Runtime.Serialization.SerializationException SerializExcEvent) { sbResMsg.Append(SerializExcEvent.Message); }
            catch (System.IO.IOException IOExcEvt) { sbResMsg.Append(IOExcEvt.Message); }
            catch (System.NotSupportedException NotSuppExcEvt) { sbResMsg.Append(NotSuppExcEvt.Message); }
            catch (System.UnauthorizedAccessException AuthorizedExcEvt) { sbResMsg.Append(AuthorizedExcEvt.Message); }

            return bSuccess;
        }
        #endregion

        #region ISerializable Members
        /// <summary>
        /// Writes the four values under the keys the deserialization constructor reads, so the
        /// names must match on both sides. A null info resets this object to its defaults instead
        /// of throwing.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            if (info == null)
            {
                this.Init();
                return;
            }
            try
            {
                info.AddValue("HostName", this.HostName);
                info.AddValue("FolderPath", this.FolderPath);
                info.AddValue("UserName", this.UserName);
                info.AddValue("Password", this.Password);
            }
            catch (SerializationException)
            {
                this.Init();
            }
            catch (System.ArgumentNullException)
            {
                this.Init();
            }
        }
        #endregion
    }
}
