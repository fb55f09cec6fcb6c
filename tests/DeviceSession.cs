/*
 * Runs the device program as a child process driven over standard input and output. Each command
 * is written as one line, and the program answers with a screen dump ended by a line "--";
 * ReadScreen collects that dump and Do stores it as Screen. ServerFixture starts the server
 * program once for the "device" collection on a port chosen when its type is first used. Every
 * DeviceSession passes that same Url to the device, so sessions and fixture agree on the address.
 * Build finds either program's dll from the test output folder, and Start launches it through
 * dotnet with redirected streams.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>The app on the device program, in its own process: commands typed in, screens read back.</summary>
    public sealed class DeviceSession : IDisposable
    {
        /// <summary>
        /// The redirected stdin and stdout of this process are the only channel to the app.
        /// </summary>
        readonly Process process;

        public DeviceSession(string dataDir, string arguments = "")
        {
            DataDir = dataDir;
            // The constructor blocks until the first screen arrives, so Screen is set once
            // construction returns. If the child ends early, ReadScreen stops at end of stream and
            // keeps whatever was read.
            process = Start(Build("Device"), "--data \"" + dataDir + "\" --server " + ServerFixture.Url + " " + arguments);
            Screen = ReadScreen();
        }

        public string DataDir { get; }

        public string Screen { get; private set; }

        public static string NewDataDir() => Path.Combine(Path.GetTempPath(), "qualenia-test-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Writes one command line and then blocks until the next "--"-terminated screen. Without
        /// the flush the child may never see the command, and ReadScreen would wait forever.
        /// </summary>
        public string Do(string command)
        {
            process.StandardInput.WriteLine(command);
            process.StandardInput.Flush();
            return Screen = ReadScreen();
        }

        /// <summary>Waits (a few seconds at most) for the screen to show the text.</summary>
        public string WaitFor(string text, int seconds = 10)
        {
            // Polls by sending "wait 200", so each pass lets the app run 200 ms and refreshes
            // Screen. The text is checked before the first wait, so text already shown returns at
            // once. With the default 10 seconds there are about 50 passes; after that
            // Assert.Contains fails the test.
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (!Screen.Contains(text) && DateTime.UtcNow < until)
            {
                Do("wait 200");
            }
            Assert.Contains(text, Screen);
            return Screen;
        }

        string ReadScreen()
        {
            var screen = new StringBuilder();
            string line;
            // Stops at the separator line "--" or at end of stream, and the separator itself is
            // dropped. Lines are rejoined with the platform newline.
            while ((line = process.StandardOutput.ReadLine()) != null && line != "--")
            {
                screen.AppendLine(line);
            }
            return screen.ToString();
        }

        public void Dispose()
        {
            try
            {
                // Asks the program to exit and kills the whole process tree if it is still running
                // after 5 seconds. The empty catch covers a process that is already gone.
                process.StandardInput.WriteLine("quit");
                if (!process.WaitForExit(5000))
                {
                    process.Kill(true);
                }
            }
            catch (InvalidOperationException)
            {
            }
            process.Dispose();
        }

        static string Root
        {
            get
            {
                // Walks up from the test output folder until it reaches a folder that holds
                // Project.slnx. If no such folder exists, GetDirectoryName eventually returns null
                // and Path.Combine throws.
                var dir = AppContext.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "Project.slnx")))
                {
                    dir = Path.GetDirectoryName(dir);
                }
                return dir;
            }
        }

        /// <summary>The built program of a stand-in, in the configuration and layout the tests were built in.</summary>
        internal static string Build(string name)
        {
            // here is the folder the tests run from. If its parent is named Tests, as in
            // out/Tests/net8.0, the program is looked for beside it as
            // out/<name>/net8.0/<name>.dll. Otherwise the parent is taken as the configuration,
            // and the path becomes <root>/stubs/<name>/bin/<configuration>/<framework>/<name>.dll.
            var here = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            if (here.Parent.Name == "Tests")
            {
                return Path.Combine(here.Parent.Parent.FullName, name, here.Name, name + ".dll");
            }
            return Path.Combine(Root, "stubs", name, "bin", here.Parent.Name, here.Name, name + ".dll");
        }

        internal static Process Start(string dll, string arguments)
        {
            // The dll path is quoted so that folders with spaces survive. Arguments are appended
            // as given, so callers quote their own values, as the constructor does for the data
            // folder. The working directory is the dll's folder so that relative files resolve
            // beside it.
            var info = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + arguments)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = false,
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(dll),
            };
            return Process.Start(info);
        }
    }

    /// <summary>The server stand-in on a free port of 127.0.0.1, started once for the tests; the device is pointed at it.</summary>
    public sealed class ServerFixture : IDisposable
    {
        /// <summary>
        /// Set once when the type is first used, so Url returns the same address to the fixture and
        /// to every session.
        /// </summary>
        static readonly int port = FreePort();
        readonly Process process;

        public static string Url => "http://127.0.0.1:" + port;

        /// <summary>
        /// Polls every 200 ms, for up to 30 seconds, until the port accepts a connection. If it
        /// never does, the constructor returns anyway and the tests fail on their own.
        /// </summary>
        public ServerFixture()
        {
            process = DeviceSession.Start(DeviceSession.Build("Server"), "--urls " + Url);
            var until = DateTime.UtcNow.AddSeconds(30);
            while (!Listening() && DateTime.UtcNow < until)
            {
                System.Threading.Thread.Sleep(200);
            }
        }

        static int FreePort()
        {
            // Binding to port 0 lets the OS pick a free loopback port. The listener is stopped
            // again so that the server can bind that port.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            var free = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return free;
        }

        static bool Listening()
        {
            try
            {
                // Any successful connect counts as listening, and the using closes the connection
                // at once.
                using var client = new TcpClient("127.0.0.1", port);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            // Kills the whole tree, but only while the server is still running.
            if (process != null && !process.HasExited)
            {
                process.Kill(true);
            }
            process?.Dispose();
        }
    }

    /// <summary>
    /// Classes marked Collection("device") share one ServerFixture, and xUnit does not run their
    /// tests in parallel with each other.
    /// </summary>
    [CollectionDefinition("device")]
    public class DeviceCollection : ICollectionFixture<ServerFixture>
    {
    }
}
