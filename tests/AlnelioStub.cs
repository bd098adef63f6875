/*
 * Starts the Python stub server as a child process on a free loopback port. xUnit builds one
 * instance for the Alnelio collection, passes it to each test class constructor, and disposes it
 * after the collection's last test. Disposing kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace CyraVex.Tests
{
    /// <summary>
    /// Starts the Alnelio server stand-in (stubs/alnelio_server.py) on a free loopback port for
    /// the tests of the "Alnelio" collection, and stops it after them.
    /// </summary>
    public sealed class AlnelioStub : IDisposable
    {
        public const string User = "admin";
        public const string Password = "secret";
        private readonly Process _process;

        public string BaseUrl { get; }

        public AlnelioStub()
        {
            // Port 0 lets the system choose a free port; the listener is stopped so that the stub
            // can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder until it reaches a folder that holds stubs.
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            _process = Process.Start(new ProcessStartInfo("python3",
                string.Format("\"{0}\" {1} {2} {3}", Path.Combine(dir, "stubs", "alnelio_server.py"), port, User, Password))
            {
                UseShellExecute = false
            });
            BaseUrl = "http://127.0.0.1:" + port;

            // Polls up to 100 times, 100 ms apart (about 10 s), so no test runs before the stub
            // accepts connections.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("The Alnelio stand-in did not start");
        }

        public void Dispose()
        {
            _process.Kill();
            _process.Dispose();
        }
    }

    [CollectionDefinition("Alnelio")]
    public class AlnelioCollection : ICollectionFixture<AlnelioStub>
    {
    }
}
