/*
 * Tests GpToUs against a real FTP server. A pyftpdlib process is started on a free loopback port
 * and serves a temporary tree, and GpToUs's settings are pointed at it through reflection. The
 * test asserts that the listing returns only the .xml files that have a matching .ok, and that
 * Messaggio.Create writes one ALLEGATO per given name. Two helpers find a free port and poll it
 * until the server accepts connections. The finally block stops the process and deletes the
 * temporary tree whether or not the assertions passed.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace Opac.Tests
{
    public class GpToUsTests
    {
        [Fact]
        public void GetData_ElencaLeCoppieXmlOk_EMessaggioNeElencaGliAllegati()
        {
            // A GUID-named folder under the temp path keeps runs apart. The server folder is the
            // FTP root, and its files sit in the download subfolder.
            string strRoot = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string strServerDir = Path.Combine(strRoot, "server");
            string strDownloadDir = Path.Combine(strRoot, "scarico");
            Directory.CreateDirectory(Path.Combine(strServerDir, "download"));
            Directory.CreateDirectory(strDownloadDir);
            // coppie .xml/.ok, un .xml senza .ok e un .ok senza .xml
            foreach (string strName in new[] { "A12.xml", "A12.ok", "B7.3.xml", "B7.3.ok", "C1.xml", "D2.ok" })
            {
                // Each file holds a tiny XML element named after the file, for example <A12.xml/>.
                System.IO.File.WriteAllText(Path.Combine(strServerDir, "download", strName), "<" + strName + "/>");
            }

            int iPort = GetPortaLibera();
            // -d makes the server folder the FTP root, so remote paths begin at /download. -w
            // gives the user write permission.
            Process server = Process.Start(new ProcessStartInfo(System.IO.File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3",
                "-m pyftpdlib -i 127.0.0.1 -p " + iPort + " -d \"" + strServerDir + "\" -u utente -P segreta -w")
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            try
            {
                // Both redirected streams are drained asynchronously so that the child process
                // cannot stall on a full pipe.
                server.BeginErrorReadLine();
                server.BeginOutputReadLine();
                // Continues only once the port accepts a TCP connection, and throws after about
                // ten seconds otherwise.
                AttendiPorta(iPort);

                // le impostazioni di GpToUs puntano al server del test
                SettingsBase settings = (SettingsBase)typeof(GpToUs.Data).Assembly.GetType("GpToUs.Properties.Settings")
                                                                    .GetProperty("Default").GetValue(null);
                settings["FtpHost"] = "127.0.0.1:" + iPort;
                settings["UserName"] = "utente";
                settings["Password"] = "segreta";

                // The names are sorted so that the order of the server's listing does not affect
                // the assertion.
                Assert.Equal(new[] { "A12.xml", "B7.3.xml" }, GpToUs.Data.GetData().Select(f => f.Name).OrderBy(n => n));

                // messaggio.xml: one ALLEGATO per downloaded file, its code before the first '.'
                string strMessaggio = Path.Combine(strDownloadDir, "messaggio.xml");
                GpToUs.Messaggio.Create(strMessaggio, new[] { "A12", "B7.3" });
                XDocument doc = XDocument.Load(strMessaggio);
                Assert.Equal("300", doc.Root.Element("PROPRIETA").Element("MsgTipo").Value);
                var allegati = doc.Root.Element("ALLEGATI").Elements("ALLEGATO").ToList();
                Assert.Equal(new[] { "A12", "B7.3" }, allegati.Select(a => a.Element("MsgAllNomeFile").Value));
                Assert.Equal(new[] { "A12", "B7" }, allegati.Select(a => a.Element("MsgAllDocCod").Value));
            }
            finally
            {
                // Kill is called only on a running process. WaitForExit then makes sure the
                // process has ended before its root folder is deleted.
                if (!server.HasExited)
                {
                    server.Kill();
                }
                server.WaitForExit();
                // The recursive delete removes both the served tree and the download folder.
                Directory.Delete(strRoot, true);
            }
        }

        /// <summary>
        /// Binds port 0, reads the port the OS assigned, and releases it for the FTP server to use.
        /// </summary>
        static int GetPortaLibera()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int iPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return iPort;
        }

        static void AttendiPorta(int iPort)
        {
            // Makes up to 100 attempts 100 ms apart, so the TimeoutException comes after roughly
            // ten seconds plus connect time.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (TcpClient client = new TcpClient("127.0.0.1", iPort))
                    {
                        // One successful connect is enough, and the using block closes the client
                        // at once.
                        return;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("Server FTP non avviato sulla porta " + iPort);
        }
    }
}
