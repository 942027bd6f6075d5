using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Starts the game stand-in with every part once per test process, as the Host does.</summary>
    public sealed class HostFixture
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "host-tests-" + Environment.ProcessId);

        /// <summary>How long a test waits for work done on other threads or over frames: a busy machine takes longer, and that is no failure.</summary>
        public static readonly TimeSpan Patience = TimeSpan.FromMinutes(3);

        public HostFixture() => GameHost.Start(Root);

        /// <summary>Waits until the condition holds, running a frame between looks unless told not to; fails saying what it waited for.</summary>
        public static void WaitFor(Func<bool> done, string what, bool frames = true)
        {
            for (Stopwatch waited = Stopwatch.StartNew(); !done();)
            {
                Assert.True(waited.Elapsed < Patience, $"Waited {Patience.TotalMinutes} minutes for {what}.");
                Thread.Sleep(10);
                if (frames) PlayerLoop.Frame();
            }
        }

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
