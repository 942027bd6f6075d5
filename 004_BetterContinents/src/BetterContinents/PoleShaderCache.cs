using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;

namespace BetterContinents;

/// <summary>
/// Builds patched copies of the game's shader bundles for one or more ring sets and keeps them in a cache
/// folder. Each copy is named after the game bundle it was made from (its MD5) and the ring set it carries,
/// so a later start reuses it instead of building it again. A bundle that could not be patched leaves a
/// <c>.failed</c> file naming the version that tried, and is not tried again by that version.
///
/// The work runs on a background thread; its phase, its log and its files are kept in one
/// <see cref="Run"/>, and a new request makes a new <see cref="Run"/>.
/// </summary>
internal static class PoleShaderCache
{
    /// <summary>
    /// One run: its phase, the files it kept (in the order they were kept, and per ring set), and its log
    /// lines, which go through a queue and are drained by <see cref="Drain"/>.
    /// </summary>
    private sealed class Run
    {
        /// <summary>
        /// Set only when the pass ends normally. It stays 0 when the outer catch ends the run, and
        /// while it is running.
        /// </summary>
        public long Milliseconds;
        /// <summary>
        /// Written by the worker and read by the game thread without a lock. The worker sets
        /// Failure and Files before it sets the phase, so a reader that sees Done or Failed also
        /// sees them.
        /// </summary>
        public volatile Phase Phase = Phase.Running;
        public string Key = "";
        public string Folder = "";
        /// <summary>
        /// The worker enqueues and Drain dequeues on another thread, so this needs no lock.
        /// </summary>
        public readonly ConcurrentQueue<string> Log = new();
        /// <summary>
        /// lock(Files) guards both Files and FilesByTag.
        /// </summary>
        public readonly List<string> Files = new();
        public readonly Dictionary<string, List<string>> FilesByTag = new();
        public string Failure = "";
    }

    internal enum Phase
    {
        Idle,
        Running,
        Done,
        Failed,
    }

    private static Run? run;

    /// <summary>Part of every cached file's name: a change of it leaves the copies made before unused.</summary>
    internal const string Generation = "n";

    /// <summary>
    /// The state of the run for a ring set: <see cref="Phase.Idle"/> when the current run is not for it
    /// (or there is none).
    /// </summary>
    internal static Phase StateFor(PoleRings s) => StateFor(s.Tag);
    internal static Phase StateFor(string key) => run != null && run.Key == key ? run.Phase : Phase.Idle;

    internal static string FailureText => run?.Failure ?? "";

    /// <summary>The file-name suffix a ring set's copies carry.</summary>
    internal static string Tag(double s) => "_pole" + PoleShaderPatcher.G(s);
    internal static string Tag(PoleRings rings) => "_pole" + rings.Tag;

    /// <summary>The key a run of these ring sets is asked for under: the tags, in the order asked.</summary>
    internal static string Key(IEnumerable<PoleRings> sets) => string.Join("+", sets.Select(r => r.Tag));

    /// <summary>The start of a cached file's name: the bundle, the first 12 hex digits of its MD5 and the generation.</summary>
    internal static string Prefix(string bundle, string md5) => bundle + "-" + md5.Substring(0, 12) + "-" + Generation + "-p";

    /// <summary>Starts the patch for one ring set on a background thread.</summary>
    internal static bool Begin(PoleRings s, string bundlesDir, string cacheFolder, bool includeWater, string version) =>
        Begin([s], bundlesDir, cacheFolder, includeWater, version);

    /// <summary>
    /// Starts the patch for every one of the ring sets, in one pass over the bundles and one file per set
    /// and bundle. Nothing new is started while a run is going, or when the same sets and folder were
    /// asked for already.
    /// </summary>
    internal static bool Begin(PoleRings[] sets, string bundlesDir, string cacheFolder, bool includeWater, string version)
    {
        // A running pass is never replaced, even for other sets. The caller learns through
        // StateFor that its key is not the one running.
        if (run is { Phase: Phase.Running })
            return true;
        string key = Key(sets);
        // This also holds after a Failed run, so the same sets in the same folder are not tried
        // again until Forget clears the run.
        if (run != null && run.Key == key && run.Folder == cacheFolder)
            return true;
        Run newRun = new() { Key = key, Folder = cacheFolder };
        // Set before the thread starts, so StateFor reports Running at once.
        run = newRun;

        // PoleRings is a struct, so the clone holds the values themselves. Changes the caller
        // makes to its array later do not reach the worker.
        PoleRings[] copy = (PoleRings[])sets.Clone();
        // The worker gets newRun itself, not the field, so a Forget or a later run never redirects
        // its writes.
        Thread thread = new(() => Work(newRun, copy, bundlesDir, cacheFolder, includeWater, version))
        {
            IsBackground = true,
            Name = "BetterContinents pole shader patch",
            Priority = ThreadPriority.BelowNormal,
        };
        thread.Start();
        return true;
    }

    // The game's bundles and the shaders to patch in each.
    internal static readonly (string Bundle, string[] Shaders)[] Targets =
    [
        ("b7b69eaf", ["Custom/Heightmap"]),
        ("c4210710", ["Custom/Vegetation", "Custom/StaticRock", "Custom/Piece"]),
        ("eb7a4308", ["Custom/Water"]),
    ];

    /// <summary>The patch run's worker: <see cref="PoleShaderBundle"/>'s build per ring set and game bundle.</summary>
    private static void Work(Run r, PoleRings[] sets, string bundlesDir,
        string folder, bool includeWater, string version)
    {
        Stopwatch watch = Stopwatch.StartNew();
        try
        {
            Directory.CreateDirectory(folder);
            // One working folder for the whole pass, removed at the end.
            string work = Path.Combine(folder, "work");
            int done = 0;
            int failures = 0;
            int skipped = 0;
            int notFound = 0;
            foreach (PoleRings s in sets)
            {
                // Each foreach iteration has its own s, so Keep files each copy under the ring set
                // being built.
                void Keep(string file)
                {
                    lock (r.Files)
                    {
                        r.Files.Add(file);
                        if (!r.FilesByTag.TryGetValue(s.Tag, out List<string>? per))
                            r.FilesByTag[s.Tag] = per = [];
                        per.Add(file);
                    }
                }

                string tag = Tag(s);
                string what = s.Plain ? "a stretch of " + s.Scale.ToString("0.###", CultureInfo.InvariantCulture) : "the look " + s.Tag;
                foreach ((string bundle, string[] shaders) in Targets)
                {
                    if (bundle == "eb7a4308" && !includeWater) continue; // the water bundle only when asked for
                    string game = Path.Combine(bundlesDir, bundle);
                    if (!File.Exists(game))
                    {
                        notFound++;
                        r.Log.Enqueue($"Pole shader swap: the game's bundle {bundle} is not in {bundlesDir} (another game version?): the game's own {string.Join(", ", shaders)} stay.");
                        continue;
                    }
                    // A game update changes the MD5 and with it the prefix, so copies made from
                    // the old bundle no longer match.
                    string md5 = FileMd5(game);
                    string prefix = Prefix(bundle, md5);

                    // Already in the folder, at some platform id: kept from an earlier start.
                    string[] ours = Directory.GetFiles(folder, prefix + "*" + tag);
                    // The "*" stands for the platform ids, which are only known once a build is
                    // done.
                    if (ours.Length > 0)
                    {
                        Keep(ours[0]);
                        skipped++;
                        r.Log.Enqueue($"Pole shader swap: {Path.GetFileName(ours[0])} is already made (kept from an earlier start): {string.Join(", ", shaders)}.");
                        continue;
                    }

                    // A failure noted for this bundle: only a changed bundle or a changed version is tried again.
                    string? failed = Directory.GetFiles(folder, prefix + "*" + tag + ".failed").FirstOrDefault();
                    // A note from another version, or one for a changed bundle (its prefix
                    // differs), does not stop a new attempt.
                    if (failed != null && File.ReadAllText(failed).StartsWith("version " + version + "\n", StringComparison.Ordinal))
                    {
                        failures++;
                        r.Log.Enqueue($"Pole shader swap: an earlier start could not patch {bundle} with this version of Better Continents ({Path.GetFileName(failed)} says why); the game's own {string.Join(", ", shaders)} stay. Delete that file to try again.");
                        continue;
                    }

                    r.Log.Enqueue($"Pole shader swap: patching the game's own {string.Join(", ", shaders)} from {bundle} for {what} (one time, in the background; the game goes on).");

                    // Built under a "tmp-" name that no prefix matches, so a build cut short is
                    // never taken for a finished copy.
                    string built = Path.Combine(folder, "tmp-" + bundle + "-" + md5.Substring(0, 12) + tag);
                    Stopwatch buildWatch = Stopwatch.StartNew();
                    try
                    {
                        PoleShaderBundle.Result result = PoleShaderBundle.Build(game, shaders, s, built, work, null);
                        // The name is the prefix, then the platform ids joined by "+", then the
                        // tag. The lookup above matches it by the prefix and the tag.
                        string final = Path.Combine(folder, prefix + string.Join("+", result.Platforms.Select(p => p.ToString(CultureInfo.InvariantCulture))) + tag);
                        // An existing file of that name is replaced.
                        if (File.Exists(final))
                            File.Delete(final);
                        File.Move(built, final);
                        // Copies of this bundle for the same ring set that were made from another build of the
                        // game bundle are removed; copies for other ring sets and failure notes stay.
                        foreach (string stale in Directory.GetFiles(folder, bundle + "-*" + tag))
                        {
                            // The pattern also matches the copy just made and other copies from
                            // this MD5. Only copies from another MD5 of the bundle are removed.
                            if (Path.GetFileName(stale).StartsWith(prefix, StringComparison.Ordinal) || stale.EndsWith(".failed", StringComparison.Ordinal))
                                continue;
                            try { File.Delete(stale); }
                            catch (Exception) { }
                        }
                        Keep(final);
                        done++;
                        GC.Collect();
                        r.Log.Enqueue($"Pole shader swap: made {Path.GetFileName(final)} ({new FileInfo(final).Length / 1024} KB) in {buildWatch.ElapsedMilliseconds / 1000.0:0.0} s: " +
                            string.Join("; ", result.PerShader.Select(p => $"{p.Key}: {p.Value}")) + ".");
                    }
                    catch (Exception e)
                    {
                        // The platform ids are unknown on failure, so the note takes "x" in their
                        // place; the ".failed" lookup matches it through its "*".
                        failures++;
                        try { File.Delete(built); }
                        catch (Exception) { }
                        string why = e.GetType().Name + ": " + e.Message;
                        // The first line must be "version V" followed by "\n" exactly, or the
                        // check above will not recognise the note.
                        try { File.WriteAllText(Path.Combine(folder, prefix + "x" + tag + ".failed"), "version " + version + "\n" + why + "\n" + e.StackTrace); }
                        catch (Exception) { }
                        r.Log.Enqueue($"Pole shader swap: could not patch {bundle} ({why}); nothing was kept of it, the game's own {string.Join(", ", shaders)} stay.");
                    }
                }
            }
            // The work folder is removed even when some bundles failed. The outer catch skips
            // this.
            try { Directory.Delete(work, true); }
            catch (Exception) { }
            GC.Collect();
            r.Milliseconds = watch.ElapsedMilliseconds;
            r.Log.Enqueue($"Pole shader swap: the one-time patch is over after {r.Milliseconds / 1000.0:0.0} s: {done} made, {skipped} from the cache, {failures} failed, {notFound} bundle(s) not found.");
            // Done needs only one file, either made now or found in the cache. Other bundles may
            // still have failed.
            if (r.Files.Count == 0)
            {
                r.Failure = "no patched shader is available";
                r.Phase = Phase.Failed;
            }
            else
                r.Phase = Phase.Done;
        }
        catch (Exception e)
        {
            // The whole pass ends here, for example when the folder cannot be made or a bundle
            // cannot be read. Files kept so far stay in Files, but ReadyFiles gives none for a
            // Failed run.
            r.Failure = e.GetType().Name + ": " + e.Message;
            r.Log.Enqueue($"Pole shader swap: the one-time patch failed ({r.Failure}); the game's own shaders stay.");
            r.Phase = Phase.Failed;
        }
    }

    /// <summary>Drains <see cref="Run.Log"/> into a callback.</summary>
    internal static void Drain(Action<string> log)
    {
        // The field is read once because Begin or Forget may replace it meanwhile. Lines of a
        // replaced run are never drained.
        Run? r = run;
        if (r == null) return;
        while (r.Log.TryDequeue(out string? line))
            log(line);
    }

    /// <summary>Every file a finished run kept.</summary>
    internal static List<string> ReadyFiles()
    {
        Run? r = run;
        // Empty until the run is Done. A copy is returned under the lock, so callers never share
        // the worker's list.
        if (r == null || r.Phase != Phase.Done) return [];
        lock (r.Files)
            return r.Files.ToList();
    }

    /// <summary>Every file a finished run kept for one ring set's copies.</summary>
    internal static List<string> ReadyFiles(PoleRings set)
    {
        Run? r = run;
        if (r == null || r.Phase != Phase.Done) return [];
        lock (r.Files)
            return r.FilesByTag.TryGetValue(set.Tag, out List<string>? at) ? at.ToList() : [];
    }

    /// <summary>
    /// Reads "0.0 s" while a run is going or after a failed one.
    /// </summary>
    internal static string Timing => run is { } r ? $"{r.Milliseconds / 1000.0:0.0} s" : "";

    /// <summary>
    /// The next Begin then starts a new run for any key. A worker already going still writes only
    /// to its own Run.
    /// </summary>
    internal static void Forget() => run = null;

    /// <summary>MD5 of a file as 32 lowercase hex digits.</summary>
    internal static string FileMd5(string path)
    {
        using MD5 md5 = MD5.Create();
        using FileStream read = new(path, FileMode.Open, FileAccess.Read, FileShare.Read, 1 << 20);
        // Each byte becomes two lowercase hex digits, so the result has 32 digits.
        return string.Concat(md5.ComputeHash(read).Select(b => b.ToString("x2")));
    }
}
