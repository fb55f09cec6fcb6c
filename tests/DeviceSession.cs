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
        readonly Process process;

        public DeviceSession(string dataDir, string arguments = "")
        {
            DataDir = dataDir;
            process = Start(Build("Device"), "--data \"" + dataDir + "\" " + arguments);
            Screen = ReadScreen();
        }

        public string DataDir { get; }

        public string Screen { get; private set; }

        public static string NewDataDir() => Path.Combine(Path.GetTempPath(), "qualenia-test-" + Guid.NewGuid().ToString("N"));

        public string Do(string command)
        {
            process.StandardInput.WriteLine(command);
            process.StandardInput.Flush();
            return Screen = ReadScreen();
        }

        /// <summary>Waits (a few seconds at most) for the screen to show the text.</summary>
        public string WaitFor(string text, int seconds = 10)
        {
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
                var dir = AppContext.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "Project.slnx")))
                {
                    dir = Path.GetDirectoryName(dir);
                }
                return dir;
            }
        }

        /// <summary>The built program of a stand-in, in the configuration the tests were built in.</summary>
        internal static string Build(string name)
        {
            var configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Parent.Name;
            return Path.Combine(Root, "stubs", name, "bin", configuration, "net10.0", name + ".dll");
        }

        internal static Process Start(string dll, string arguments)
        {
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

    /// <summary>The server stand-in on 127.0.0.1:5080, started once for the tests that need it.</summary>
    public sealed class ServerFixture : IDisposable
    {
        readonly Process process;

        public ServerFixture()
        {
            if (Listening())
            {
                return;
            }
            process = DeviceSession.Start(DeviceSession.Build("Server"), "");
            var until = DateTime.UtcNow.AddSeconds(30);
            while (!Listening() && DateTime.UtcNow < until)
            {
                System.Threading.Thread.Sleep(200);
            }
        }

        static bool Listening()
        {
            try
            {
                using var client = new TcpClient("127.0.0.1", 5080);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (process != null && !process.HasExited)
            {
                process.Kill(true);
            }
            process?.Dispose();
        }
    }

    [CollectionDefinition("device")]
    public class DeviceCollection : ICollectionFixture<ServerFixture>
    {
    }
}
