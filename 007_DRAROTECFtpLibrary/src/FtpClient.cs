using System;
using System.Net;
using System.IO;
using System.Text;

namespace DRAROTEC.FtpLibrary
{
    public class FtpClient
    {
        // BIG_TIMEOUT (10 milioni di ms) x permettere trasferimenti di file grossi
        private const int BIG_TIMEOUT = 10000000;
        
        /// <summary>
        /// Each operation replaces this request, so one instance should not run two operations at
        /// the same time.
        /// </summary>
        private FtpWebRequest FtpRequest;
        private FtpWebResponse FtpResponse;
        
        // indica quale host verrà utilizzato per le operazioni FTP;
        // -> modificabile dalla UI
        public string Host { get; set; }

        // indica lo username da utilizzare per le operazioni FTP;
        // -> modificabile dalla UI
        public string UserName { get; set; }

        // indica la password da utilizzare per le operazioni FTP;
        // -> modificabile dalla UI
        public string Password { get; set; }

        // indica se utilizzare la via sicura (SSL) per le operazioni FTP;
        // -> modificabile dalla UI
        public bool UseSSL { get; set; }

        // indica se si vuole utilizzare un Proxy FTP;
        // -> modificabile dalla UI
        public bool UseProxy { get; set; }

        // identica l'host del proxy FTP;
        // -> modificabile dalla UI
        public string ProxyHost { get; set; }

        // identica la porta da utilizzare per l'accesso al proxy FTP;
        // -> modificabile dalla UI
        public int ProxyPort { get; set; }

        // identica la login da utilizzare per l'accesso al proxy FTP;
        // -> modificabile dalla UI
        public string ProxyUserName { get; set; }

        // identica la password da utilizzare per l'accesso al proxy FTP;
        // -> modificabile dalla UI
        public string ProxyPassword { get; set; }

        /// <summary>
        /// SSL and proxy are off by default, so a plain FTP connection is used until the UI turns
        /// them on.
        /// </summary>
        public FtpClient() 
        {
            UseSSL = false;
            UseProxy = false;
            ProxyHost = "";
            ProxyPort = 0;
        }

        /* 
         * NOME: ListDirectory
         * SCOPO: restituisce il contenuto di una directory (sotto forma di stringa)
         * PARAMETRI: path - posizione remota della directory da esplorare
         */
        public string ListDirectory(string path)
        {
            string directoryRaw = "";

            // creo l'oggetto per il comando da inviare al server
            FtpRequest = (FtpWebRequest)WebRequest.Create(GetFormattedFtpUriString(path));
            FtpRequest.Credentials = new NetworkCredential(UserName, Password);
            FtpRequest.Method = "LIST";
            FtpRequest.EnableSsl = UseSSL;
            // When UseProxy is on, the request uses ProxyHost and ProxyPort with the proxy
            // credentials.
            if (UseProxy)
            {
                IWebProxy proxy = new WebProxy(ProxyHost, ProxyPort);
                FtpRequest.Proxy = proxy;
                proxy.Credentials = new NetworkCredential(ProxyUserName, ProxyPassword);
            }
            
            // eseguo la chiamata al server
            FtpResponse = (FtpWebResponse)FtpRequest.GetResponse();

            try
            {
                // acquisisco lo stream di risposta dal server, 
                // passandolo al reader
                StreamReader sr = new StreamReader(FtpResponse.GetResponseStream(), Encoding.UTF8);

                // leggo completamente il contenuto ritornato 
                // dal server (lo memorizzo nell'apposita variabile)
                directoryRaw = sr.ReadToEnd();

                // libero la memoria
                sr.Close();
            }
            catch (WebException ex)
            {
                Console.WriteLine(ex.Message);
                FtpResponse.Close();
                throw;
            }

            // libero la memoria
            FtpResponse.Close();

            // ritorno il contenuto della directory
            return directoryRaw;
        }

        /* 
         * NOME: DownloadFile
         * SCOPO: effettua il download di un file dall'FTPv
         * PARAMETRI: Path - directory remota
         *            LocalPath - directory locale
         *            Name - file da trasferire
         */
        public void DownloadFile(string Path, string LocalPath, string Name)
        {
            // The local path is checked to stay inside LocalPath before anything is created on
            // disk.
            FileInfo DirInfo = new FileInfo(GetLocalFilePath(LocalPath, Name));

            // creo l'oggetto di richiesta per effettuare il download
            FtpRequest = (FtpWebRequest)WebRequest.Create(GetFormattedFtpUriString(Path, Name));
            FtpRequest.Credentials = new NetworkCredential(UserName, Password);
            FtpRequest.Method = "RETR";
            FtpRequest.EnableSsl = UseSSL;
            if (UseProxy)
            {
                IWebProxy proxy = new WebProxy(ProxyHost, ProxyPort);
                FtpRequest.Proxy = proxy;
                proxy.Credentials = new NetworkCredential(ProxyUserName, ProxyPassword);
            }

            // eseguo la chiamata per ottenere lo stream di risposta
            FtpResponse = (FtpWebResponse)FtpRequest.GetResponse();

            // acquisisco lo stream di risposta
            Stream fromFTPserver = FtpResponse.GetResponseStream();

            FileStream LocalFile = null;
            try
            {
                // creo l'oggetto file in locale, dove copiare 
                // il file scaricato dalla sorgente remota
                LocalFile = new FileStream(DirInfo.FullName, FileMode.Create, FileAccess.Write);

                // leggo un blocco di un 1 K per volta...
                Byte[] buffer = new Byte[1024];

                // ... e scrivo il buffer corrente nel file in locale
                int readCount = fromFTPserver.Read(buffer, 0, 1024);
                // Read returns 0 only at the end of the stream. Each pass writes only readCount bytes,
                // because the last block can be shorter than 1024.
                while (readCount != 0)
                {
                    LocalFile.Write(buffer, 0, readCount);
                    readCount = fromFTPserver.Read(buffer, 0, 1024);
                }
            }
            finally
            {
                // chiudo lo stream locale
                if (LocalFile != null)
                    LocalFile.Close();

                // chiudo lo stream remoto
                fromFTPserver.Close();
            }
        }

        /* 
         * NOME: UploadFile
         * SCOPO: effettua l'upload di un file verso il lato server
         * PARAMETRI: Path - directory remota
         *            LocalPath - directory locale
         *            Name - file da trasferire
         *            bSetBigTimeOut - settare timeout per files grossi
          */
        public void UploadFile(string Path, string LocalPath, string Name, bool bSetBigTimeOut = false)
        {
            // This path is built by plain concatenation and, unlike the download methods, is not
            // checked with GetLocalFilePath.
            FileInfo DirInfo = new FileInfo(LocalPath + @"\" + Name);
                                                                           
            //create an object of request. Specify the file path and the method 
            //you want to perform on the file. We use the STOR method
            //for uploading the file.
            FtpRequest = (FtpWebRequest)WebRequest.Create(GetFormattedFtpUriString(Path, Name));
            FtpRequest.Credentials = new NetworkCredential(UserName, Password);
            FtpRequest.Method = "STOR";
            FtpRequest.EnableSsl = UseSSL;

            // se file grosso -> timeout alto
            if (bSetBigTimeOut)
            {
                FtpRequest.Timeout = BIG_TIMEOUT;
                FtpRequest.ReadWriteTimeout = BIG_TIMEOUT;
            }

            // se richiesto, utilizzo il proxy
            if (UseProxy)
            {
                IWebProxy proxy = new WebProxy(ProxyHost, ProxyPort);
                FtpRequest.Proxy = proxy;
                proxy.Credentials = new NetworkCredential(ProxyUserName, ProxyPassword);
            }

            // creo un BUFFER che poi scriveremo sul server...
            byte[] b = new byte[DirInfo.Length];

            // apro un file per leggere dal file in locale
            FileStream local_file = DirInfo.OpenRead();
            // A file larger than Int32.MaxValue bytes makes Convert.ToInt32 throw
            // OverflowException.
            local_file.Read(b, 0, Convert.ToInt32(DirInfo.Length));
            local_file.Close();

            //create an object of the stream to pass the file on the FTP server.
            Stream reqStream = FtpRequest.GetRequestStream();
            reqStream.Write(b, 0, b.Length);
            reqStream.Close();
        }

        /* 
         * NOME: DeleteFile
         * SCOPO: effettua la cancellazione di un file dall'FTP server
         * PARAMETRI: Path - directory remota
         *            Name - file da cancellare
         */
        public void DeleteFile(string Path, string Name)
        {
            //create an object of request. Specify the file name and the method 
            //you want to perform on the file. We want to perform the DELE method 
            //for deleting the file. 
            FtpRequest = (FtpWebRequest)WebRequest.Create(GetFormattedFtpUriString(Path, Name));
            FtpRequest.Credentials = new NetworkCredential(UserName, Password);
            FtpRequest.Method = "DELE";
            FtpRequest.EnableSsl = UseSSL;
            if (UseProxy)
            {
                IWebProxy proxy = new WebProxy(ProxyHost, ProxyPort);
                FtpRequest.Proxy = proxy;
                proxy.Credentials = new NetworkCredential(ProxyUserName, ProxyPassword);
            }

            //get the service response, sending the command to the FTP Server. 
            FtpResponse = (FtpWebResponse)FtpRequest.GetResponse();

            //get the response stream. In this case we don't need it. So just close
            FtpResponse.GetResponseStream().Close();
        }

        /* 
         * NOME: ResumeDownloadFile
         * SCOPO: effettua il REsume del download di un file dall'FTP server
         * PARAMETRI: Path - directory remota
         *            LocalPath - directory locale
         *            Name - file da trasferire
        */
        public void ResumeDownloadFile(string Path, string LocalPath, string Name)
        {
            FileInfo DirInfo = new FileInfo(GetLocalFilePath(LocalPath, Name));
            
            //create an object of request. Specify the file path and the method 
            //you want to perform on the file. We want to perform RETR method for retrieving
            //the file.
            FtpRequest = (FtpWebRequest)WebRequest.Create(GetFormattedFtpUriString(Path, Name));
            FtpRequest.Credentials = new NetworkCredential(UserName, Password);
            FtpRequest.Method = "RETR";
            FtpRequest.EnableSsl = UseSSL;
            if (UseProxy)
            {
                IWebProxy proxy = new WebProxy(ProxyHost, ProxyPort);
                FtpRequest.Proxy = proxy;
                proxy.Credentials = new NetworkCredential(ProxyUserName, ProxyPassword);
            }

            FileStream LocalFile;
            // If the local file exists, the server is asked to start at the local length, and the
            // bytes are appended. For example, a 4096-byte partial file resumes from byte 4096.
            if (DirInfo.Exists)
            {
                // resume
                FtpRequest.ContentOffset = DirInfo.Length;
                LocalFile = new FileStream(DirInfo.FullName, FileMode.Append, FileAccess.Write);
            }
            else
            {
                // With no local file, this behaves like a full download from offset 0.
                LocalFile = new FileStream(DirInfo.FullName, FileMode.Create, FileAccess.Write);
            }

            Stream responseStream = null;
            try
            {
                //get the FTP Server's response stream 
                FtpResponse = (FtpWebResponse)FtpRequest.GetResponse();

                //get the download stream from the server response. Connect the file stream 
                //to the download stream for downloading the file.
                responseStream = FtpResponse.GetResponseStream();

                //download the file in a buffer with buffersize 1KB
                Byte[] buffer = new Byte[1024];

                //start reading from the stream and write into the file till 
                //the download is completed.
                int readCount = responseStream.Read(buffer, 0, 1024);
                while (readCount != 0)
                {
                    LocalFile.Write(buffer, 0, readCount);
                    readCount = responseStream.Read(buffer, 0, 1024);
                }
            }
            finally
            {
                // chiudo i due stream
                LocalFile.Close();
                if (responseStream != null)
                    responseStream.Close();
            }
        }

        /* 
         * NOME: GetFormattedFtpUriString
         * SCOPO: costruisce una stringa di Uri (ID risorsa)
         * PARAMETRI: path - relativo alla risorsa
         *            name - eventuale nome di un file
         */
        private string GetFormattedFtpUriString(string Path, string Name = "")
        {
            // se host non inizializzato -> fine;
            if (Host.Length == 0)
                return String.Empty;

            // dall'host di partenza costruisco una stringa di URi
            StringBuilder sb = new StringBuilder();
            sb.Append("ftp://").Append(Host);
            
            // se ho un path parziale [ XXXXX ], 
            // devo comunque convertirlo aggiungendo
            // /XXXXX/
            if (Path == null || Path == "")
            {
                if (!Name.StartsWith("/"))
                    sb.Append("/");
            }
            else
            {
                if (!Host.EndsWith("/") && !Path.StartsWith("/"))
                    sb.Append("/");
                
                sb.Append(Path);
                
                if (!Path.EndsWith("/") && !Name.StartsWith("/"))
                    sb.Append("/");
            }

            sb.Append(Name);

            return sb.ToString();
        }

        // costruisce il percorso locale del file, che deve restare dentro LocalPath
        private static string GetLocalFilePath(string LocalPath, string Name)
        {
            // The trailing separator on baseDir stops a sibling folder from passing the check.
            // With base "C:\data\", "C:\data2\x" does not match.
            string baseDir = System.IO.Path.GetFullPath(LocalPath + @"\");
            string fullPath = System.IO.Path.GetFullPath(LocalPath + @"\" + Name);

            // The check runs after GetFullPath has resolved any ".." in Name. For example, "..\x"
            // resolves outside LocalPath and is rejected.
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Nome file non valido: " + Name, "Name");

            return fullPath;
        }
    }
}
