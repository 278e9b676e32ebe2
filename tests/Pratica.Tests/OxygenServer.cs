/*
 * Class fixture that starts stubs/OxygenServer/oxygen_server.py with python3 on a free loopback
 * port and waits up to about ten seconds for it to accept connections. It then writes the address
 * and user into RaltaTroIO's process-wide settings, so every RaltaTroIo created afterwards talks
 * to this server. Dispose stops the process if it is still running and waits for it to end.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Pratica.Tests
{
    /// <summary>
    /// Starts stubs/OxygenServer on 127.0.0.1 on a free port and points RaltaTroIO's settings at
    /// it (http, 127.0.0.1:PORT, the stand-in's user); stops it at the end.
    /// </summary>
    public sealed class OxygenServer : IDisposable
    {
        private readonly Process server;

        public OxygenServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder through parent folders until one contains the
            // stub script.
            while (!File.Exists(Path.Combine(dir, "stubs", "OxygenServer", "oxygen_server.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            string python = File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";
            server = Process.Start(new ProcessStartInfo(python, "\"" + Path.Combine(dir, "stubs", "OxygenServer", "oxygen_server.py") + "\" " + port)
            { UseShellExecute = false });
            // After 100 failed tries the loop simply ends and the constructor carries on, so a
            // server that never starts shows up as failures in the tests.
            for (int i = 0; i < 100 && !CanConnect(port); i++)
                Thread.Sleep(100);

            var settings = RaltaTroIO.Properties.Settings.Default;
            settings.ApiProtocol = "http";
            settings.ApiDomain = "127.0.0.1:" + port;
            settings.UserName = "carrozzeria";
            settings.Password = "segreta";
        }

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
            server.WaitForExit();
        }
    }
}
