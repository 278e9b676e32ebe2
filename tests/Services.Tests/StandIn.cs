/*
 * Starts a Python script from the stubs directory on a free loopback port, then waits until the
 * script accepts TCP connections. It tries for up to about ten seconds in 100 ms steps. Disposing
 * kills the process if it is still running and waits for it to exit. Radice finds the stubs
 * directory by walking up from the base directory, and Get downloads a path from the running
 * server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Services.Tests
{
    /// <summary>
    /// Starts a stand-in server of stubs/ on 127.0.0.1 and a free port, and stops it.
    /// </summary>
    internal sealed class StandIn : IDisposable
    {
        private readonly Process processo;
        public int Porta { get; }
        public string Url => $"http://127.0.0.1:{Porta}/";

        public StandIn(string script, string argomenti = "")
        {
            Porta = PortaLibera();
            // The port goes to the script as its first argument, followed by any extra arguments
            // such as a key.
            processo = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(Radice, "stubs", script)}\" {Porta} {argomenti}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // 100 tries at 100 ms each give the server about ten seconds; a refused connection
            // raises SocketException and the loop retries.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Porta)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            // Killing the process before throwing keeps a script that never listened from
            // outliving the test.
            Dispose();
            throw new InvalidOperationException("Stand-in non avviato: " + script);
        }

        public string Get(string percorso) => new WebClient().DownloadString(Url + percorso);

        public void Dispose()
        {
            if (!processo.HasExited) processo.Kill();
            processo.WaitForExit();
        }

        /// <summary>
        /// Binding to port 0 lets the system pick a free port. The listener stops at once, so the
        /// port is only known to be free at that moment.
        /// </summary>
        public static int PortaLibera()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int porta = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return porta;
        }

        public static string Radice
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
                return dir.FullName;
            }
        }
    }
}
