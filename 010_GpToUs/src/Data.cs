/*
 * Lists the configured FTP download directory and returns the .xml files that have a matching .ok
 * file beside them, so only files paired with a marker are offered. The FTP client is configured
 * from application settings, and the raw listing is parsed into File entries. Directories are
 * skipped on both sides of the match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRAROTEC.FtpLibrary;

namespace GpToUs
{
    public class Data
    {
        public static IEnumerable<File> GetData()
        {
            string ftpResult = "";
            List<File> pratiche;
            List<File> resultat = new List<File>();
            FtpClient Ftp = new FtpClient();
            ListLsParser ftpParser = new ListLsParser();

            //apertura del ftp
            Ftp.Host = Properties.Settings.Default.FtpHost;
            Ftp.UserName = Properties.Settings.Default.UserName;
            Ftp.Password = Properties.Settings.Default.Password;
            Ftp.UseProxy = Properties.Settings.Default.UseProxy;
            Ftp.ProxyHost = Properties.Settings.Default.ProxyHost;
            Ftp.ProxyPort = Properties.Settings.Default.ProxyPort;
            Ftp.ProxyUserName = Properties.Settings.Default.ProxyUserName;
            Ftp.ProxyPassword = Properties.Settings.Default.ProxyPassword;
            ftpResult = Ftp.ListDirectory(Properties.Settings.Default.FtpDirectoryDownload);
            pratiche = ftpParser.Parse(ftpResult);

            // recupero i file .ok
            foreach (File f in pratiche.Where(x => (x.Name.Substring(Math.Max(0, x.Name.Length - 3), x.Name.Length < 3 ? 0 : 3)) == ".ok" && !x.Directory))
            {
            //copio in resultat il file xml corrispondente al .ok
                string choke = System.IO.Path.ChangeExtension(f.Name, "xml");
                // For the marker "A.ok", ChangeExtension gives "A.xml". The .ok test above
                // compares the last three characters exactly, so "A.OK" and names shorter than
                // three characters are never taken as markers.
                foreach (File g in pratiche.Where(x => x.Name == choke && !x.Directory))
                {
                    resultat.Add(g);
                }

            }
            return resultat;

        }
    }
}
