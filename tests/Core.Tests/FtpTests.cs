/*
 * Starts a pyftpdlib server as a child process that serves root/srv on a free loopback port to one
 * user with write permission, then drives FtpClient against it. Downloads land in the local
 * folder. Each test instance has its own root, so files do not carry over between tests. Dispose
 * stops the server before deleting the root.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DRAROTEC.FtpLibrary;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// 007 FtpClient against a real FTP server (Debian's python3-pyftpdlib) started here on
    /// 127.0.0.1 on a free port, and stopped at the end.
    /// </summary>
    public class FtpTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "ftp_" + Guid.NewGuid().ToString("N"));
        private readonly string local;
        private readonly Process server;
        private readonly FtpClient client;

        public FtpTests()
        {
            local = Path.Combine(root, "locale");
            Directory.CreateDirectory(Path.Combine(root, "srv", "in", "sub"));
            Directory.CreateDirectory(local);

            // Binding port 0 lets the OS pick a free port. The listener is stopped at once so the
            // server can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // Debian's interpreter, where python3-pyftpdlib is installed, before any other python3 on PATH.
            string python = System.IO.File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";
            // The arguments set the interface (-i), port (-p), served directory (-d), user and
            // password (-u, -P), and write permission (-w).
            server = Process.Start(new ProcessStartInfo(python,
                "-m pyftpdlib -i 127.0.0.1 -p " + port + " -d \"" + Path.Combine(root, "srv") + "\" -u utente -P segreta -w")
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            server.ErrorDataReceived += (s, e) => { };
            // Reading both redirected streams asynchronously keeps their pipes drained, so the
            // server cannot stall on a full buffer. The empty handler just discards stderr.
            server.BeginErrorReadLine();
            server.BeginOutputReadLine();
            // Polls for up to 100 × 100 ms, about 10 s, until the port accepts connections. If it
            // never does, the first client call fails instead.
            for (int i = 0; i < 100 && !CanConnect(port); i++)
                Thread.Sleep(100);

            client = new FtpClient { Host = "127.0.0.1:" + port, UserName = "utente", Password = "segreta" };
        }

        /// <summary>
        /// Used only as a readiness probe: the connection is opened and closed at once.
        /// </summary>
        private static bool CanConnect(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            // Waiting for exit lets the process end before its served folder is deleted.
            server.WaitForExit();
            Directory.Delete(root, true);
        }

        [Fact]
        public void ListDownloadResumeUploadDelete()
        {
            // Byte i holds (i*7) mod 256 (for example i=37 gives 3), so the content varies and a
            // wrong resume offset changes the bytes.
            byte[] data = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
            System.IO.File.WriteAllBytes(Path.Combine(root, "srv", "in", "dati.bin"), data);
            // An empty file with a non-ASCII name checks that names in the listing are decoded
            // correctly.
            System.IO.File.WriteAllText(Path.Combine(root, "srv", "in", "città.txt"), "");

            var files = new ListLsParser().Parse(client.ListDirectory("in"));
            // Sorted with ordinal comparison because the order of the server's listing is not
            // fixed.
            Assert.Equal(new[] { "città.txt", "dati.bin", "sub" }, files.Select(f => f.Name).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal(5000, files.Single(f => f.Name == "dati.bin").Size);
            Assert.True(files.Single(f => f.Name == "sub").Directory);

            client.DownloadFile("in", local, "dati.bin");
            Assert.Equal(data, System.IO.File.ReadAllBytes(Path.Combine(local, "dati.bin")));
            // A file the server does not have leaves no local file.
            Assert.Throws<WebException>(() => client.DownloadFile("in", local, "manca.bin"));
            Assert.False(System.IO.File.Exists(Path.Combine(local, "manca.bin")));

            // A partial local file is completed from its length on.
            System.IO.File.WriteAllBytes(Path.Combine(local, "dati.bin"), data.Take(1234).ToArray());
            // The local copy holds the first 1234 bytes, so the rest must be fetched from offset
            // 1234. The remote folder is given as "/in/" here, unlike the "in" used by the other
            // calls.
            client.ResumeDownloadFile("/in/", local, "dati.bin");
            Assert.Equal(data, System.IO.File.ReadAllBytes(Path.Combine(local, "dati.bin")));

            System.IO.File.WriteAllText(Path.Combine(local, "su.txt"), "caricato");
            client.UploadFile("in/sub", local, "su.txt");
            Assert.Equal("caricato", System.IO.File.ReadAllText(Path.Combine(root, "srv", "in", "sub", "su.txt")));

            client.DeleteFile("in/sub", "su.txt");
            Assert.False(System.IO.File.Exists(Path.Combine(root, "srv", "in", "sub", "su.txt")));
        }

        [Fact]
        public void DownloadRefusesNamesOutsideTheLocalFolder()
        {
            // Names that climb out of the local folder are rejected with both backslash and slash
            // separators. The check below confirms nothing was written next to the folder.
            Assert.Throws<ArgumentException>(() => client.DownloadFile("in", local, "..\\fuori.bin"));
            Assert.Throws<ArgumentException>(() => client.ResumeDownloadFile("in", local, "../fuori.bin"));
            Assert.False(System.IO.File.Exists(Path.Combine(root, "fuori.bin")));
        }
    }
}
