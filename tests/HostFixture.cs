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

        /// <summary>Thread-pool threads busy while no part works in the background: the runner's and the test's own.</summary>
        private static int idle;

        public HostFixture()
        {
            idle = Busy();
            GameHost.Start(Root);
        }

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

        /// <summary>Waits until no part works on the thread pool (the sea field's build, lakes, jobs): a Harmony patch of a method another thread runs crashes the process.</summary>
        public static void Quiet() => WaitFor(() => ThreadPool.PendingWorkItemCount == 0 && Busy() <= idle, "the parts' background work to end", frames: false);

        private static int Busy()
        {
            ThreadPool.GetMaxThreads(out int max, out _);
            ThreadPool.GetAvailableThreads(out int free, out _);
            return max - free;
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
