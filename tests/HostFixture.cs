using System;
using System.Diagnostics;
using System.IO;
using Host;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Starts the game stand-in with every part once per test process, as the Host does.</summary>
    public sealed class HostFixture
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "host-tests-" + Environment.ProcessId);

        public HostFixture() => GameHost.Start(Root);

        /// <summary>Runs the Host program in a fresh process over its own game folder, feeding it console lines; returns what it printed.</summary>
        public static string RunHost(string root, params string[] lines)
        {
            ProcessStartInfo start = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "Host.dll")}\" --root \"{root}\"")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = AppContext.BaseDirectory,
            };
            using Process host = Process.Start(start);
            foreach (string line in lines) host.StandardInput.WriteLine(line);
            host.StandardInput.Close();
            string output = host.StandardOutput.ReadToEnd();
            host.WaitForExit();
            return output;
        }
    }

    [CollectionDefinition("Host")]
    public sealed class HostCollection : ICollectionFixture<HostFixture> { }
}
