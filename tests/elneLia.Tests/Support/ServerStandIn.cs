/*
 * Starts the server as a dotnet child process on a port from FreePort and drains its output and
 * error. The constructor then blocks until a TCP connection to that port succeeds. Tests reach the
 * server through Url, and Dispose kills the process tree and waits for it to exit. FreePort and
 * RepositoryRoot are static helpers that need no instance.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace elneLia.Tests.Support
{
    /// <summary>
    /// The server stand-in (stubs/fenlaNex.Server) started as its own process on a free loopback port, with a fresh
    /// copy of its data; stopped on Dispose.
    /// </summary>
    public sealed class ServerStandIn : IDisposable
    {
        private readonly Process _process;

        public ServerStandIn()
        {
            Port = FreePort();

            // Beside the tests' own output: bin/<configuration>/net10.0 of the server project, or, with --artifacts-path,
            // artifacts/bin/fenlaNex.Server/<configuration>.
            var bin = new DirectoryInfo(AppContext.BaseDirectory);
            // Example: tests running from bin/Debug/net10.0 look for
            // stubs/fenlaNex.Server/bin/Debug/net10.0/fenlaNex.Server.dll under the repository
            // root.
            var server = Path.Combine(RepositoryRoot, "stubs", "fenlaNex.Server", "bin", bin.Parent.Name, bin.Name, "fenlaNex.Server.dll");
            if (!File.Exists(server))
                server = Path.Combine(bin.Parent.Parent.FullName, "fenlaNex.Server", bin.Name, "fenlaNex.Server.dll");
            var start = new ProcessStartInfo("dotnet", $"\"{server}\" --urls {Url}")
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            _process = Process.Start(start);
            // The handlers discard the lines, but reading both redirected streams keeps the child
            // from stalling on a full pipe.
            _process.OutputDataReceived += (s, e) => { };
            _process.ErrorDataReceived += (s, e) => { };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();

            // Polls every 100 ms for up to 30 seconds. Once the deadline passes or the process has
            // exited, the filter lets the SocketException leave the constructor.
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while (true)
            {
                try
                {
                    using var client = new TcpClient();
                    client.Connect(IPAddress.Loopback, Port);
                    break;
                }
                catch (SocketException) when (DateTime.UtcNow < deadline && !_process.HasExited)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public int Port { get; }

        /// <summary>The base address, as FENLANEX_API_URL takes it.</summary>
        public string Url => $"http://127.0.0.1:{Port}/";

        /// <summary>A loopback port nothing listens on.</summary>
        public static int FreePort()
        {
            // Binding port 0 lets the OS pick an unused port, and stopping the probe frees it for
            // the caller.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public static string RepositoryRoot
        {
            get
            {
                var dir = new DirectoryInfo(AppContext.BaseDirectory);
                // Walks up from the test output folder to the first one holding elneLia.sln. If
                // none does, dir turns null past the root and the loop throws.
                while (!File.Exists(Path.Combine(dir.FullName, "elneLia.sln")))
                    dir = dir.Parent;
                return dir.FullName;
            }
        }

        public void Dispose()
        {
            // Kill(true) ends the child's whole process tree, and WaitForExit returns only once it
            // is gone.
            if (!_process.HasExited)
                _process.Kill(true);
            _process.WaitForExit();
            _process.Dispose();
        }
    }
}
