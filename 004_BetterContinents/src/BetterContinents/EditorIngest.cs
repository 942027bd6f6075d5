/*
 * Turns a height surface saved by an outside editor back into an importable map folder beside the
 * export it came from. A console line reaches TryRunLine, which parses the options, resolves the
 * export and calls Start. Start runs Run on a long-running task, while a coroutine, Finish, relays
 * the queued messages on the main thread and records the outcome in the static status properties.
 * Run reads the export's manifest and optional editor.json, then finds the return and samples it
 * small to choose orientation and units; it picks an encoding, creates the output folder and fills
 * it with WriteHeights, CopyMaps, EditConfig, Readme and finally ManifestFor. Cancelling sets a
 * shared volatile flag that the worker polls, and a cancel or a caught failure deletes the folder
 * already made.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;

namespace BetterContinents
{
    /// <summary>
    /// `bc_import edited`: reads the height an outside editor returned for an export,
    /// works out how it is turned and what its values mean, and writes a new folder
    /// <export>-edited beside the export: heightmap.png and heightmap-fine.png from the
    /// returned height, the export's other maps copied unchanged, an export.cfg that
    /// says how the heights are encoded, a README.txt and a manifest.json.
    /// `bc_import` on that folder then makes the New World preset.
    /// </summary>
    internal static class EditorIngest
    {
        /// <summary>
        /// Appended to the export folder's name to make the default output folder; when that name
        /// is taken, Run tries "-edited-2", "-edited-3" and so on.
        /// </summary>
        public const string FolderSuffix = "-edited";

        /// <summary>
        /// Set on the main thread by Cancel and read by the worker through the cancelled delegate
        /// that Start passes to Run; volatile so the worker sees the change without locking. Start
        /// clears it before each run.
        /// </summary>
        private static volatile bool cancelRequested;

        /// <summary>Band length override for tests (process-wide, read at run time); 0 sizes bands automatically.</summary>
        internal static int BandRowsOverride;

        /// <summary>
        /// True from the moment Start accepts a run until Finish has drained the worker's last
        /// messages; Start refuses a second run while it is set.
        /// </summary>
        public static bool IsRunning { get; private set; }
        /// <summary>
        /// Phase and Progress are written from the worker thread through Run's progress callback
        /// and read by StatusLines on the main thread; Progress runs from 0 to 100.
        /// </summary>
        public static string Phase { get; private set; } = "";
        public static float Progress { get; private set; }
        /// <summary>
        /// Keeps the last outcome after IsRunning clears: either "&lt;folder&gt; (&lt;size&gt; px)"
        /// or "failed: &lt;reason&gt;". A cancel leaves "failed: cancelled".
        /// </summary>
        public static string LastResult { get; private set; }
        public static string LastError { get; private set; }

        /// <summary>
        /// Only raises the flag. The worker stops at its next check, and Run then deletes the
        /// partly written folder.
        /// </summary>
        public static void Cancel() { cancelRequested = true; }

        /// <summary>
        /// Lines for the status command: a progress line only while a run is going, and the last
        /// outcome once any run has ended, so an idle process before its first run gives an empty
        /// list.
        /// </summary>
        public static List<string> StatusLines()
        {
            var lines = new List<string>();
            if (IsRunning) lines.Add("Editor return: " + Phase + " " + Progress.ToString("0", CultureInfo.InvariantCulture) + "%");
            if (LastResult != null) lines.Add("Last editor return: " + LastResult);
            return lines;
        }

        /// <summary>Takes `bc_import edited ...` lines. False when the line is not this command's.</summary>
        public static bool TryRunLine(string line, Action<string> output)
        {
            // A null line counts as empty. The keyword is matched case-insensitively as a whole
            // word followed by the end, a space or a tab, so "editedx" returns false and is left
            // to other commands.
            string trimmed = (line ?? "").Trim();
            string lower = trimmed.ToLowerInvariant();
            if (lower != "edited" && !lower.StartsWith("edited ", StringComparison.Ordinal) && !lower.StartsWith("edited\t", StringComparison.Ordinal))
                return false;
            // The arguments keep their original case because they are cut from the trimmed line,
            // not from the lowered copy; only the keyword itself was compared in lower case.
            string rest = trimmed.Substring("edited".Length).Trim();

            // "help" and "cancel" are handled before option parsing, so they are never read as an
            // export name.
            if (rest.Equals("help", StringComparison.OrdinalIgnoreCase)) { Help(output); return true; }
            if (rest.Equals("cancel", StringComparison.OrdinalIgnoreCase))
            {
                if (IsRunning) { Cancel(); output("bc_import edited: cancelling; the new folder will be deleted."); }
                else output("bc_import edited: nothing is running.");
                return true;
            }

            // A parse error is reported but true is still returned: the line was this command's,
            // only malformed.
            if (!IngestOptions.TryParse(rest, out var o, out string name, out string error))
            { output("bc_import edited: " + error + "."); return true; }

            // Resolve here, on the main thread, so the output says which export this is.
            var resolved = WorldImport.Resolve(name, out string what, out string resolveError);
            if (resolved == null) { output("bc_import edited: " + resolveError + "."); return true; }

            // Printed before the run starts, so the output names the export even if Start then
            // refuses.
            output("bc_import edited: " + resolved.Path + " (" + what + ").");
            // Start's result is not checked here because Start reports its own refusals through
            // the same output.
            Start(resolved.Path, o, output);
            return true;
        }

        public static void Help(Action<string> output)
        {
            output("bc_import edited [<number> | <folder> | <world>] [unit=v|metres] [range=lo,hi] [amount=auto|<n>] [sealevel=auto|<s>] [orient=auto|none|flipy|flipx|rot180|transpose|antitranspose|cw90|ccw90] [ering=keep|gaea] [fine=8|4|off] [files=<path>] [size=<n>] [preset]");
            output("  Reads the ground your editor saved in <export>/editor/return/ (height.tif, height.r32 or a 16-bit PNG), turns it into heightmap.png and");
            output("  heightmap-fine.png in a new folder <export>-edited beside the export, copies the other maps unchanged, and leaves the export as it was.");
            output("  Then 'bc_import <that folder>' makes the New World preset (or add 'preset' to do both).");
            output("  orient=auto finds out whether the editor turned or mirrored the picture; unit=v (the default) reads editor.json's encoding, unit=metres or");
            output("  range=lo,hi a build that wrote metres or a normalised range; amount=auto / sealevel=auto pick an encoding that holds the edited heights.");
            output("  bc_import edited cancel stops a running one; bc_import status shows it.");
        }

        // ------------------------------------------------------------------- run

        public static bool Start(string exportDir, IngestOptions options, Action<string> output)
        {
            // Every message goes both to the plugin log and to the caller's output. An exception
            // thrown by output is swallowed, so a failing console cannot break the run or the
            // coroutine.
            void EmitLine(string line, bool warning = false)
            {
                if (warning) BetterContinents.LogWarning(line);
                else BetterContinents.Log(line);
                try { output(line); } catch { }
            }

            // Refusals return false before any status field changes, so a refused call leaves the
            // previous run's status untouched.
            if (IsRunning)
            {
                EmitLine("bc_import edited: one is already running; 'bc_import status' shows it.", true);
                return false;
            }
            if (BetterContinents.instance == null)
            {
                EmitLine("bc_import edited: Better Continents is not initialised.", true);
                return false;
            }
            // A finished export is needed to derive from: not one that is still being written.
            {
                // Both paths are made absolute, stripped of trailing separators and compared
                // case-insensitively, so "exports/a/" and "exports/A" name the same running
                // export.
                if (WorldExport.IsRunning && WorldExport.RunningDir != null
                    && string.Equals(Path.GetFullPath(WorldExport.RunningDir).TrimEnd('/', '\\'),
                                     Path.GetFullPath(exportDir).TrimEnd('/', '\\'), StringComparison.OrdinalIgnoreCase))
                {
                    EmitLine("bc_import edited: that export is still being written; bring the heights back when it has finished.", true);
                    return false;
                }
            }

            // Status is reset here on the calling thread, before the task starts, so StatusLines
            // shows the new run at once. LastResult keeps the previous outcome until Finish
            // replaces it.
            IsRunning = true;
            cancelRequested = false;
            Phase = "Starting";
            Progress = 0f;
            LastError = null;

            IngestResult result = null;
            // The worker never calls output directly: its lines are queued here and relayed by
            // Finish on the main thread.
            var lines = new ConcurrentQueue<string>();
            // LongRunning asks the default scheduler for a dedicated thread rather than a pool
            // slot, since a run reads and writes whole maps. No cancellation token is passed,
            // because cancelling goes through cancelRequested instead.
            var task = Task.Factory.StartNew(delegate
            {
                // The result is also stored in the captured local, so Finish can read it through
                // its delegate while it only holds the task as a plain Task.
                return result = Run(exportDir, options, delegate (string line) { lines.Enqueue(line); },
                    delegate { return cancelRequested; },
                    delegate (string phase, float percent) { Phase = phase; Progress = percent; });
            }, System.Threading.CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);
            // The coroutine runs on the plugin's MonoBehaviour, so Finish's status updates and the
            // optional preset import happen on the main thread, one frame at a time.
            BetterContinents.instance.StartCoroutine(Finish(task, delegate { return result; }, lines, options, EmitLine));
            return true;
        }

        /// <summary>
        /// Polls once per frame until the task completes, then drains the queue one last time so
        /// that lines enqueued just before completion are not lost.
        /// </summary>
        private static System.Collections.IEnumerator Finish(Task task, Func<IngestResult> result, ConcurrentQueue<string> lines, IngestOptions options, Action<string, bool> say)
        {
            while (!task.IsCompleted)
            {
                while (lines.TryDequeue(out string line)) say("bc_import edited: " + line, false);
                yield return null;
            }
            while (lines.TryDequeue(out string line)) say("bc_import edited: " + line, false);

            // IsRunning is cleared only after the last drain, so a new Start cannot mix its
            // messages with this run's.
            IsRunning = false;
            Phase = "";
            var r = result();
            // A faulted task means Run threw an exception that its catch filter let through. In
            // that case r is null because the assignment in the task delegate never happened, and
            // the base exception's message is shown.
            if (task.IsFaulted || r == null)
            {
                LastError = task.Exception?.GetBaseException().Message ?? "failed";
                LastResult = "failed: " + LastError;
                say("bc_import edited: failed: " + LastError, true);
                yield break;
            }
            if (r.Error != null)
            {
                LastError = r.Error;
                LastResult = "failed: " + r.Error;
                // A cancel is not repeated as a warning, because Run has already queued
                // "Cancelled; the new folder was deleted."
                if (r.Error != "cancelled") say("bc_import edited: " + r.Error + ".", true);
                yield break;
            }
            // On success LastError stays null, as Start left it.
            LastResult = r.OutDir + " (" + r.Size + " px)";

            // Installs the new folder as the New World preset when asked.
            if (options.Preset && r.OutDir != null)
                WorldImport.Start(r.OutDir, WorldImport.Mode.Preset, line => say(line, false), true);
        }

        /// <summary>Reads the return, orients it, and writes what the export's importer reads.</summary>
        public static IngestResult Run(string exportDir, IngestOptions o, Action<string> say,
            Func<bool> cancelled = null, Action<string, float> progress = null)
        {
            // With no delegate given, the run can never be cancelled.
            if (cancelled == null) cancelled = delegate { return false; };
            var res = new IngestResult();
            // made is set only after the folder is created, so failures before that point delete
            // nothing; the two catch blocks use it to remove a half-written folder.
            string made = null;   // the output folder being written, removed on error or cancel
            var sw = Stopwatch.StartNew();
            try
            {
                progress?.Invoke("Reading the export", 0f);
                // Normalised once, so every later Path.Combine, the output folder's name and the
                // messages all use the same absolute form without a trailing separator.
                exportDir = Path.GetFullPath(exportDir).TrimEnd('/', '\\');
                string manifestPath = Path.Combine(exportDir, "manifest.json");
                // Fail returns a result with Error set rather than throwing, so Finish reports it
                // as a plain failure. These early returns all happen before any folder exists.
                if (!File.Exists(manifestPath)) return Fail(res, exportDir + " has no manifest.json: it is not a finished export");
                // A null parse result is treated as an unreadable manifest.
                var manifest = MiniJson.ParseObject(File.ReadAllText(manifestPath));
                if (manifest == null) return Fail(res, "manifest.json cannot be read");
                string editorJsonPath = Path.Combine(exportDir, "editor", "editor.json");
                // editor.json is optional, but one that exists and does not parse stops the run
                // instead of silently falling back to the manifest.
                var editorJson = File.Exists(editorJsonPath) ? MiniJson.ParseObject(File.ReadAllText(editorJsonPath)) : null;
                if (File.Exists(editorJsonPath) && editorJson == null) return Fail(res, "editor/editor.json cannot be read");

                // Missing numbers read as 0; for size and totalSize the check below turns that
                // into a refusal, while worldRadius and totalRadius may stay 0.
                int srcSize = (int)(manifest.Num("size") ?? 0);
                float srcTotal = (float)(manifest.Num("totalSize") ?? 0);
                float worldR = (float)(manifest.Num("worldRadius") ?? 0);
                float totalR = (float)(manifest.Num("totalRadius") ?? 0);
                if (srcSize < 2 || srcTotal <= 0f) return Fail(res, "manifest.json has no size or totalSize");
                bool edgeDropoff = manifest.Bool("edgeDropoff") == true;

                MiniJson.Obj editorGrid = editorJson?.Child("grid");
                MiniJson.Obj editorHeight = editorJson?.Child("height");
                // With no editor.json, or no grid in it, the pack's grid is taken to be the
                // export's size.
                int srcGrid = (int)(editorGrid?.Num("size") ?? srcSize);
                res.SourceSize = srcSize;

                // What the export's values are worth and where its sea line sits:
                // editor/editor.json when present, the manifest for an older export.
                double srcAmount = editorHeight?.Num("amount") ?? manifest.Num("heightmapAmount") ?? 1.0;
                double srcSea = editorHeight?.Num("seaLevel") ?? manifest.Num("seaLevel") ?? 0.5;
                // When editor.json gives no adjustment, it is derived from the sea level with the
                // same function the export math uses.
                double srcSla = editorHeight?.Num("seaLevelAdjustment") ?? WorldExportMath.SeaLevelAdjustment((float)srcSea);
                // These can differ from the src values: they come only from the manifest and
                // describe heightmap.png itself. WriteHeights uses them to decode the export's
                // edge ring, and a record embedded in heightmap.png replaces them further down.
                double heightmapAmount = manifest.Num("heightmapAmount") ?? 1.0;
                double heightmapSea = manifest.Num("seaLevel") ?? 0.5;
                double heightmapSla = manifest.Num("seaLevelAdjustment") ?? WorldExportMath.SeaLevelAdjustment((float)heightmapSea);

                // The returned height: exactly one surface, no sidecars around it.
                string heightPath = FindReturn(exportDir, o, out string problem);
                if (heightPath == null) return Fail(res, problem);
                res.ReturnFile = heightPath;
                // RawSize is handed to the opener for formats that carry no size of their own. The
                // using disposes the source on every exit from this block, including the cancel
                // throws.
                using (var returned = HeightSource.Open(heightPath, o.RawSize))
                {
                    int n = returned.Width;
                    res.Size = n;
                    say(Path.GetFileName(heightPath) + ": " + n + " x " + n + " pixels, " + returned.Kind + ".");
                    foreach (string w in returned.Warnings) say("Note: " + w);
                    // The size is checked only after opening, since n is read from the file. Both
                    // 16 and 16384 are accepted.
                    if (n < 16 || n > 16384)
                        return Fail(res, n + " px: Better Continents reads maps from 16 to " + 16384 + " pixels across");
                    // Only a note: heightmap.png is written at the returned size n, while the
                    // copied maps keep the export's size.
                    if (n != srcSize)
                        say("The returned height is " + n + " px and the export's other maps are " + srcSize
                            + " px: every map is read by its position on the world, so the sizes may differ.");

                    // Units before any work is spent: asking is cheap.
                    if (o.Unit == EditorUnit.V && editorJson == null)
                        return Fail(res, "there is no editor/editor.json to say what the values mean: give unit=metres, or range=lo,hi");

                    // Each such throw reaches the catch at the end of Run, which records
                    // "cancelled"; before the folder exists there is nothing to delete.
                    if (cancelled())
                    {
                        throw new OperationCanceledException();
                    }

                    // A small view of the return, for deciding its orientation and range.
                    string packHeight = FindPackHeight(exportDir);
                    // The view is at most 256 px, never larger than the return, and no larger than
                    // the pack's grid when a pack height exists, so both pictures reduce to the
                    // same size. Example: a 4096 px return with a 1025 px grid uses 256; a 200 px
                    // return with a 128 px grid uses 128.
                    int small = Math.Min(256, Math.Min(n, packHeight != null ? srcGrid : n));
                    progress?.Invoke("Looking at the heights", 5f);
                    // One full read of the return yields both the small view and the exact finite
                    // minimum and maximum, which the unit check and the encoding choice below rely
                    // on.
                    var returnedSmall = Reduce(returned, small, cancelled, out double minV, out double maxV, out long badPixels);
                    if (badPixels > 0)
                        say(badPixels + " pixel(s) of the returned height are not numbers; they are restored from the export.");

                    // The orientation: which way round the editor's picture is, against the pack's own height.
                    EditorOrient orient;
                    double[] reference = null;
                    // The pack height is read only when the orientation has to be found. A pack
                    // height that raises EditorReadException is only a note: reference stays null
                    // and the return is taken unturned.
                    if (packHeight != null && !o.Orient.HasValue)
                    {
                        try
                        {
                            using (var pack = HeightSource.Open(packHeight, 0))
                                reference = Reduce(pack, small, cancelled, out _, out _, out _);
                        }
                        catch (EditorReadException ex)
                        {
                            say("Note: the pack's own height (" + Path.GetFileName(packHeight) + ") cannot be read to compare with: " + ex.Message);
                        }
                    }
                    if (o.Orient.HasValue)
                    {
                        orient = o.Orient.Value;
                        say("Orientation: " + EditorOrientation.Name(orient) + " (as asked).");
                    }
                    else if (reference == null)
                    {
                        orient = EditorOrient.None;
                        say("Orientation: not checked (there is no editor/height.* to compare with), taken as it is; orient= says otherwise.");
                    }
                    else
                    {
                        // Any problem ChooseOrientation reports (flat pack, flat return, no clear
                        // winner) stops the run with a message asking for orient=. The scores are
                        // kept on the result either way.
                        orient = ChooseOrientation(returnedSmall, reference, small, out double[] scores, out string orientProblem);
                        res.OrientationScores = scores;
                        if (orientProblem != null) return Fail(res, orientProblem);
                        res.OrientationFound = true;
                        say(orient == EditorOrient.None
                            ? "Orientation: as the pack's (nothing to turn)."
                            : "Orientation: the returned picture was turned; undone with '" + EditorOrientation.Name(orient) + "'.");
                    }
                    res.Orientation = orient;

                    if (cancelled())
                    {
                        throw new OperationCanceledException();
                    }

                    // Pixel value -> metres in the returned height's own units.
                    Func<double, double> toMetres;
                    // toMetres turns one pixel value into metres. Reduce's minimum and maximum go
                    // through it for the reported range, and WriteHeights calls it for every
                    // pixel.
                    switch (o.Unit)
                    {
                        case EditorUnit.Metres:
                            toMetres = delegate (double f) { return f; };
                            break;
                        case EditorUnit.Range:
                        {
                            double lo = o.RangeLo, hi = o.RangeHi;
                            // Maps 0..1 linearly onto lo..hi: with range=-50,450, a value of 0.25
                            // gives 75 m. Values outside 0..1 extrapolate.
                            toMetres = delegate (double f) { return lo + f * (hi - lo); };
                            break;
                        }
                        default:
                        {
                            double vAmount = srcAmount, vSla = srcSla;
                            // Inverts the export's encoding, with f already on a 0..1 scale rather
                            // than 0..65535. With amount 1 and adjustment 0, f = 0.5 gives (0.5 -
                            // 0.15) * 200, about 70 m.
                            toMetres = delegate (double f) { return (f * vAmount - 0.15f + vSla) * 200.0; };
                            // A normalised build writes 0..1 whatever the pack is worth: refused
                            // unless a unit was given.
                            var vr = editorHeight?["valueRange"] as List<object>;
                            // valueRange is used only when it is a list of two numbers; anything
                            // else leaves the upper bound at 1, which makes the check below pass.
                            double valueMax = vr != null && vr.Count == 2 && vr[1] is double vrHi ? vrHi : 1;
                            // All four conditions must hold: no unit given, a return spanning
                            // exactly 0 and 1 within 1e-6, and a pack whose values topped out
                            // below 0.98. A pack that itself reached 1 cannot be told apart from a
                            // normalised return, so its return is read as it is.
                            if (!o.UnitGiven && Math.Abs(minV) < 1e-6 && Math.Abs(maxV - 1) < 1e-6 && valueMax < 0.98)
                                return Fail(res, "the returned heights span exactly 0 to 1 while the pack's span 0 to " + valueMax.ToString("0.###", CultureInfo.InvariantCulture)
                                    + ": this looks like a Normalized build. Build with Output Range = Raw, or say what the range is (range=lo,hi, in metres), or unit=v to read it as it is");
                            break;
                        }
                    }
                    // m0 and m1 are the finite extremes in metres. The swap covers a range given
                    // high-to-low, which makes toMetres decreasing.
                    double m0 = toMetres(minV);
                    double m1 = toMetres(maxV);
                    if (m0 > m1) { double t = m0; m0 = m1; m1 = t; }
                    res.MinMetres = m0;
                    res.MaxMetres = m1;

                    // The encoding of the new folder: the pack's recorded one, or one that fits the edit.
                    double packAmount = editorHeight?.Num("amount") ?? heightmapAmount;
                    double packSea = editorHeight?.Num("seaLevel") ?? heightmapSea;
                    double amount = o.Amount ?? packAmount;
                    double sea = o.SeaLevel ?? packSea;
                    // sealevel=auto starts again from the pack's sea level and raises it in steps
                    // of 0.05, rounded to two places. It stops at 1, or as soon as the lowest
                    // encodable height, pixel 0, lies at or below the lowest edited height.
                    if (o.SeaAuto)
                    {
                        sea = packSea;
                        while (sea < 1 && (-0.15f + WorldExportMath.SeaLevelAdjustment((float)sea)) * 200f > m0)
                            sea = Math.Min(1.0, Math.Round(sea + 0.05, 2));
                    }
                    {
                        // amount=auto takes the first candidate, in ascending order, whose top
                        // (pixel 65535 at the sea level just settled) reaches the highest edited
                        // height, so the smallest sufficient amount is used; if none reaches it,
                        // 81 stays. Sea level is therefore settled before amount.
                        if (o.AmountAuto)
                        {
                            amount = 81;
                            foreach (double candidate in new[] { 2.0, 3, 4, 5, 6, 8, 10, 16, 32, 64, 81 })
                            {
                                if (WorldExportMath.ValueToMetres(1f, (float)candidate, (float)sea) >= m1 && candidate >= Math.Min(packAmount, 2))
                                { amount = candidate; break; }
                            }
                        }
                        // Narrowed to float here. The PNG record, export.cfg, README and manifest
                        // use these float values, while WriteHeights receives the double amount
                        // and sea.
                        res.Amount = (float)amount;
                        res.SeaLevel = (float)sea;
                        float encLo = WorldExportMath.ValueToMetres(0f, res.Amount, res.SeaLevel);
                        float encHi = WorldExportMath.ValueToMetres(1f, res.Amount, res.SeaLevel);
                        say("Heights " + m0.ToString("0.#", CultureInfo.InvariantCulture) + " m to " + m1.ToString("0.#", CultureInfo.InvariantCulture) + " m; encoded for Heightmap Amount " + Inv(res.Amount) + " and Sea Level " + Inv(res.SeaLevel)
                            + " (" + encLo.ToString("0.#", CultureInfo.InvariantCulture) + " m to " + encHi.ToString("0.#", CultureInfo.InvariantCulture) + " m).");

                        // ------------------------------------------------------------- the folder

                        string baseName = Path.GetFileName(exportDir) + FolderSuffix;
                        string parent = Path.GetDirectoryName(exportDir) ?? exportDir;
                        // Without an explicit output folder, the first free name among
                        // <export>-edited, -edited-2, -edited-3 and so on beside the export is
                        // taken. An explicit folder may already exist only if it is empty, so
                        // nothing from another run is overwritten.
                        string outDir = o.OutputDir != null ? Path.GetFullPath(o.OutputDir) : Path.Combine(parent, baseName);
                        if (o.OutputDir == null)
                            for (int i = 2; Directory.Exists(outDir); i++)
                                outDir = Path.Combine(parent, baseName + "-" + i);
                        else if (Directory.Exists(outDir) && Directory.EnumerateFileSystemEntries(outDir).Any())
                            return Fail(res, outDir + " is not empty");
                        // From here on, any cancel or caught failure deletes this folder, since
                        // made now names it.
                        Directory.CreateDirectory(outDir);
                        made = outDir;
                        res.OutDir = outDir;

                        // The edge ring stays the export's unless the editor's own is asked for and there is one.
                        RingSource ring = null;
                        string srcFine = Path.Combine(exportDir, "heightmap.png");
                        // The export's ring is read only when the world has edge dropoff, the ring
                        // is to be kept, the sizes match and heightmap.png opens at the same
                        // width. In every other case ring stays null, and WriteHeights takes the
                        // edge from the return itself.
                        if (edgeDropoff && o.RingKeep)
                        {
                            if (n != srcSize)
                                say("The edge ring is taken from the returned height (its size is not the export's).");
                            else if (!File.Exists(srcFine))
                                say("The edge ring is taken from the returned height (the export has no heightmap.png).");
                            else
                                try
                                {
                                    ring = new RingSource(srcFine);
                                    if (ring.Size != n) { ring.Dispose(); ring = null; }
                                    else if (ring.Record != null)
                                    {
                                        // A record embedded in heightmap.png states what its
                                        // pixels were encoded with, so it replaces the manifest's
                                        // values for decoding the ring.
                                        heightmapAmount = ring.Record.Amount;
                                        heightmapSla = WorldExportMath.SeaLevelAdjustment(ring.Record.SeaLevel);
                                    }
                                }
                                catch (Exception ex) { say("The edge ring is taken from the returned height (heightmap.png cannot be read: " + ex.Message + ")."); }
                        }

                        // using accepts a null ring; a ring that was opened is disposed once the
                        // heights are written or when writing fails.
                        using (ring)
                            WriteHeights(res, returned, orient, toMetres, ring, heightmapAmount, heightmapSla, amount, sea,
                                srcTotal, worldR, totalR, edgeDropoff, o.FineBits, outDir, say, cancelled, progress);

                        progress?.Invoke("Copying the other maps", 92f);
                        // Runs after the heights are written; CopyMaps skips the names written
                        // here, so no copy collides with them.
                        var copied = CopyMaps(exportDir, outDir);
                        var exportCfg = EditConfig(exportDir, outDir, res.Amount, res.SeaLevel);
                        // export.cfg is written before the file list is taken, so it appears in
                        // that list.
                        WorldExportText.WriteText(Path.Combine(outDir, "export.cfg"), exportCfg);

                        var written = new List<string>();
                        // The list reflects the folder as it stands now, in ordinal order, without
                        // .tmp leftovers or the manifest itself; manifest.json is then appended so
                        // it is listed last.
                        foreach (string file in Directory.GetFiles(outDir).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal))
                            if (file != "manifest.json" && !file.EndsWith(".tmp")) written.Add(file);
                        written.Add("manifest.json");
                        var readme = Readme(exportDir, res, copied);
                        WorldExportText.WriteText(Path.Combine(outDir, "README.txt"), readme);

                        // The manifest last: it is what says which files make the folder whole.
                        string outManifest = ManifestFor(manifest, editorJson, exportDir, outDir, res, orient, o, written);
                        WorldExportText.WriteText(Path.Combine(outDir, "manifest.json"), new[] { outManifest });

                        progress?.Invoke("Done", 100f);
                        say(string.Format(CultureInfo.InvariantCulture, "Done in {0:0} s: {1}", sw.Elapsed.TotalSeconds, outDir));
                        say("Next: bc_import " + ImportArg(outDir) + "   (makes the New World preset from the edited maps)");
                        return res;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation can come from a cancelled() check here or in any method the
                // delegate was passed to. The result carries "cancelled" and no folder.
                res.Error = "cancelled";
                if (made != null) DeleteMade(made);
                res.OutDir = null;
                say("Cancelled; the new folder was deleted.");
                return res;
            }
            catch (Exception ex) when (ex is EditorReadException || ex is IOException || ex is InvalidOperationException || ex is UnauthorizedAccessException || ex is FormatException)
            {
                res.Error = ex.Message;
                if (made != null) DeleteMade(made);
                res.OutDir = null;
                return res;
            }
        }

        // --------------------------------------------------------------- internals

        private static IngestResult Fail(IngestResult r, string error) { r.Error = error; return r; }

        /// <summary>
        /// Up to three decimals in invariant culture: 2.5 gives "2.5" and 0.3333 gives "0.333".
        /// </summary>
        private static string Inv(double v) { return v.ToString("0.###", CultureInfo.InvariantCulture); }

        /// <summary>
        /// Deletes the folder recursively. A failure is only logged, so the result still reports
        /// the original error or the cancel.
        /// </summary>
        private static void DeleteMade(string dir)
        {
            try { if (Directory.Exists(dir)) Directory.Delete(dir, true); }
            catch (Exception ex) { BetterContinents.LogWarning("bc_import edited: could not delete " + dir + ": " + ex.Message); }
        }

        /// <summary>What the editor returned, and nothing stale beside it: the file named in files=,
        /// or the one in the return folder (height.* in the editor's own vocabulary).</summary>
        internal static string FindReturn(string exportDir, IngestOptions o, out string error)
        {
            // A relative files= path is taken from the export folder. It may name a file, which is
            // used whatever its extension, or a folder to search.
            error = null;
            string returnDir = o.Files != null
                ? (Path.IsPathRooted(o.Files) ? o.Files : Path.Combine(exportDir, o.Files))
                : Path.Combine(exportDir, "editor", "return");
            if (File.Exists(returnDir)) return returnDir;
            if (!Directory.Exists(returnDir))
            {
                error = o.Files != null ? returnDir + " does not exist" : "there is no folder " + returnDir + ": build the height in your editor and save it there";
                return null;
            }
            // Standard names win, in this order; only when none exists must the folder hold
            // exactly one file with a height extension. Other files lying beside a standard name
            // are ignored.
            foreach (string want in new[] { "height.tif", "height.tiff", "height.r32", "height.raw", "height.png" })
            {
                string hit = Path.Combine(returnDir, want);
                if (File.Exists(hit)) return hit;
            }
            var maps = Directory.GetFiles(returnDir).Where(f => ReturnExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.Ordinal).ToList();
            // Zero or several candidates are refused rather than guessed; the error lists the
            // several so the right one can be named.
            if (maps.Count == 1) return maps[0];
            error = maps.Count == 0
                ? returnDir + " holds no height file (.tif, .r32, .raw or 16-bit .png): save the editor's height there as height.tif"
                : returnDir + " holds several files (" + string.Join(", ", maps.Select(Path.GetFileName)) + "): name the one with files=<path>, or save it as height.tif";
            return null;
        }

        /// <summary>
        /// The pack's own height, used only as the reference for orientation; the tif is preferred
        /// over the r32.
        /// </summary>
        private static string FindPackHeight(string exportDir)
        {
            foreach (string f in new[] { "height.tif", "height.r32" })
            {
                string path = Path.Combine(exportDir, "editor", f);
                if (File.Exists(path)) return path;
            }
            return null;
        }

        /// <summary>Block averages of the returned height over a small square view of it.</summary>
        internal static double[] Reduce(HeightSource s, int small, Func<bool> cancelled, out double min, out double max, out long nonFinite)
        {
            // Each column and row maps proportionally onto one of small blocks, with the product
            // taken as a long. With n = 1024 and small = 256, x * 256 / 1024 puts pixels 0..3 in
            // block 0 and 1020..1023 in block 255.
            int n = s.Width;
            double[] sums = new double[small * small];
            long[] counts = new long[small * small];
            float[] row = new float[n];
            int[] map = new int[n];
            for (int x = 0; x < n; x++)
                map[x] = (int)((long)x * small / n);
            min = double.MaxValue;
            max = double.MinValue;
            nonFinite = 0;
            // Rows are read one at a time, so memory stays at one row plus two small arrays
            // however large the return is.
            for (int y = 0; y < n; y++)
            {
                // Cancellation is checked every 64 rows, whenever the low six bits of y are zero.
                if ((y & 63) == 0 && cancelled()) throw new OperationCanceledException();
                s.ReadRow(y, row);
                int sy = (int)((long)y * small / n) * small;
                for (int x = 0; x < n; x++)
                {
                    float v = row[x];
                    // NaN and infinities are counted, not averaged, and never touch min or max.
                    if (float.IsNaN(v) || float.IsInfinity(v)) { nonFinite++; continue; }
                    if (v < min) min = v;
                    if (v > max) max = v;
                    sums[sy + map[x]] += v;
                    counts[sy + map[x]]++;
                }
            }
            // With no finite pixel at all, min and max both report 0.
            if (min > max) min = max = 0;
            for (int i = 0; i < sums.Length; i++)
                sums[i] = counts[i] > 0 ? sums[i] / counts[i] : 0;
            return sums;
        }

        /// <summary>
        /// The turn the returned picture went through, against the pack's own height: the
        /// candidate whose fit is clearly better than any other's. A heightmap is shapeless
        /// float data with no exif to say; shape is all there is to go on.
        /// </summary>
        internal static EditorOrient ChooseOrientation(double[] returned, double[] reference, int n, out double[] scores, out string problem)
        {
            problem = null;
            // Both pictures are shifted to zero mean and scaled to unit spread, so a return whose
            // heights are offset or scaled (other units, another range) still matches the pack's
            // shape.
            double[] refCentred = Normalize(reference);
            if (refCentred == null) { scores = new double[8]; problem = "the pack's own height is flat, so the orientation cannot be found: say orient=none (or the turn) yourself"; return EditorOrient.None; }
            scores = new double[8];
            // The candidates are the enum's eight values 0..7. For each one, the returned view is
            // read through EditorOrientation.Map into the pack's orientation before comparing.
            for (int o = 0; o < 8; o++)
            {
                // Invert the editor's turn: which returned pixel lands where the pack's picture has this one.
                var inv = new double[n * n];
                var orient = (EditorOrient)o;
                for (int y = 0; y < n; y++)
                    for (int x = 0; x < n; x++)
                    {
                        var (ry, rx) = EditorOrientation.Map(orient, y, x, n);
                        inv[y * n + x] = returned[ry * n + rx];
                    }
                double[] candidate = Normalize(inv);
                // A candidate with no spread cannot be compared, so it scores infinity and never
                // wins.
                if (candidate == null) { scores[o] = double.PositiveInfinity; continue; }
                double sum = 0;
                for (int i = 0; i < candidate.Length; i++)
                {
                    double d = candidate[i] - refCentred[i];
                    sum += d * d;
                }
                // The score is the mean squared difference of the standardised pictures: 0 for an
                // exact match, and about 2 for unrelated pictures.
                scores[o] = sum / candidate.Length;
            }
            int best = 0;
            // Ties keep the lower index, though a tie is then rejected by the margin check.
            for (int o = 1; o < 8; o++) if (scores[o] < scores[best]) best = o;
            if (double.IsInfinity(scores[best])) { problem = "the returned height is flat, so the orientation cannot be found: check the build, or say orient= yourself"; return EditorOrient.None; }
            // The runner-up must be clearly worse.
            double second = double.MaxValue;
            for (int o = 0; o < 8; o++) if (o != best && scores[o] < second) second = scores[o];
            // The best score must be at least four times lower than the runner-up's. With a best
            // of 0.05, a runner-up of 0.15 is refused and one of 0.3 is accepted. When two turns
            // fit alike, as on symmetric ground, orient= must be given.
            if (second < scores[best] * 4 + 1e-9)
                { double[] shown = scores; problem = "cannot tell how the returned picture is turned (" + string.Join(", ", Enumerable.Range(0, 8).Select(k => EditorOrientation.Names[k] + " " + shown[k].ToString("0.####", CultureInfo.InvariantCulture))) + "): say orient=none, flipy, flipx, rot180, transpose, antitranspose, cw90 or ccw90"; return EditorOrient.None; }
            return (EditorOrient)best;
        }

        private static double[] Normalize(double[] a)
        {
            double mean = a.Average();
            double variance = 0;
            foreach (double v in a) variance += (v - mean) * (v - mean);
            variance /= a.Length;
            // !(variance > 1e-18) also catches NaN. A flat picture has no shape to compare, so it
            // returns null.
            if (!(variance > 1e-18)) return null;
            double sd = Math.Sqrt(variance);
            return a.Select(x => (x - mean) / sd).ToArray();
        }

        /// <summary>Writes heightmap.png and heightmap-fine.png in bands of rows, with two band
        /// buffers so one band is computed while the other is written.</summary>
        private static void WriteHeights(IngestResult res, HeightSource source, EditorOrient orient, Func<double, double> toMetres,
            RingSource ring, double srcAmount, double srcSla, double amount, double sea,
            float total, float worldR, float totalR, bool edgeDropoff, int fineBits, string outDir, Action<string> say, Func<bool> cancelled, Action<string, float> report)
        {
            // sla belongs to the new sea level. srcAmount and srcSla instead decode the export's
            // ring pixels into metres.
            double sla = WorldExportMath.SeaLevelAdjustment((float)sea);
            int n = source.Width;
            // A transposed orientation reads across the whole source for every band, so it takes bigger bands.
            bool transposed = (int)orient >= 4;
            // Rows per band come from a fixed pixel budget divided by the width, at least 1 and at
            // most n. For n = 4096 that is 2097152 / 4096 = 512 rows, or 2048 when transposed.
            int band = BandRowsOverride > 0 ? Math.Min(n, BandRowsOverride) : Math.Max(1, Math.Min(n, (transposed ? 8388608 : 2097152) / n));
            // Leaves two cores free, with at least 1 worker and at most 8: 12 cores give 8, 4 give
            // 2, 2 give 1.
            int threads = Math.Max(1, Math.Min(8, Environment.ProcessorCount - 2));
            // With fine heights on, each band also computes one row past the rows it owns. That
            // row goes to fine.Finish, and it is written as the first owned row of the next band.
            int ahead = fineBits > 0 ? 1 : 0;
            string heightPath = Path.Combine(outDir, "heightmap.png");
            string finePath = Path.Combine(outDir, "heightmap-fine.png");

            // The record embedded in heightmap.png carries the amount and sea level; it is the
            // same kind of record RingSource reads back from an export's heightmap.png.
            var record = new HeightmapRecord((float)amount, (float)sea);
            using (var heightWriter = new PngRowWriter(heightPath, n, n, 1, 16, "BetterContinents", record.Text))
            using (var fineWriter = fineBits > 0 ? new PngRowWriter(finePath, n, n, 1, 8, null, null) : null)
            {
                var fine = fineBits > 0 ? new WorldExport.FineBands(n, fineBits, band, threads) : null;

                // Bands of the source, oriented rows read from it only as the band needs them.
                var bands = new (byte[] grey, byte[] fine)[2];
                for (int i = 0; i < 2; i++)
                    bands[i] = (new byte[(band + ahead) * n * 2], fineBits > 0 ? new byte[(band + ahead) * n] : null);
                // vals, scratch and ringBuf are reused by every band. vals holds the oriented
                // source rows, and ringBuf holds the export's rows at the same positions.
                float[] vals = new float[(band + ahead) * n];
                float[] scratch = new float[n];
                ushort[] ringBuf = ring != null ? new ushort[(band + ahead) * n] : null;
                // One entry per file row, each written by exactly one worker, so the parallel loop
                // needs no lock; the totals are summed after all bands.
                var stats = new RowStats[n];
                // These are the constants of the encoding written to export.cfg: metres = (pixel /
                // 65535 * amount - 0.15 + adjustment) * 200.
                double off = 0.15f;
                double scale = 200.0;

                Task lastWriter = null;
                try
                {
                    // slot flips between 0 and 1 with every band.
                    for (int r = 0, slot = 0; r < n; r += band, slot ^= 1)
                    {
                        if (cancelled()) throw new OperationCanceledException();
                        report?.Invoke("Writing heightmap.png", 10f + 80f * r / n);
                        int count = Math.Min(band, n - r);          // rows this band owns
                        // The last band has no row after it, so its aheadRows is 0.
                        int aheadRows = Math.Min(ahead, n - (r + count));
                        int rows = count + aheadRows;

                        // Fills vals with rows r .. r + rows - 1 of the oriented picture, reading
                        // the source in whatever pattern the orientation needs.
                        EditorOrientation.FillRows(source, orient, r, rows, vals, scratch, cancelled);
                        ring?.Fetch(r, rows, ringBuf);

                        var buf = bands[slot];
                        byte[] grey = buf.grey, fineBytes = buf.fine;
                        int workers = Math.Min(threads, Math.Max(1, rows));
                        int firstRow = r;
                        // Workers take rows in a stride: worker w handles rows w, w + workers, and
                        // so on, so every row and its pixels belong to exactly one worker.
                        GameUtils.SimpleParallelFor(workers, 0, workers, delegate (int worker)
                        {
                            for (int yy = worker; yy < rows; yy += workers)
                            {
                                int file = firstRow + yy;
                                // Each pixel is placed in the world by its file row and column;
                                // its distance against worldR decides whether it lies inside the
                                // world.
                                float worldZ = WorldExportMath.FileRowToWorldZ(file, n, total);
                                RowStats rs = new RowStats { Min = double.MaxValue, Max = double.MinValue };
                                for (int x = 0; x < n; x++)
                                {
                                    float worldX = WorldExportMath.PixelToWorld(x, n, total);
                                    int idx = yy * n + x;
                                    float f = vals[idx];
                                    float dist = Mathf.Sqrt(worldX * worldX + worldZ * worldZ);
                                    bool inWorld = dist <= worldR;
                                    // Outside the world the export's ring says where the land had
                                    // come to; outside that ring is the sea floor, as it was.
                                    bool fromRing = false;
                                    double metres;
                                    // Outside the world, when a ring is available, the export's
                                    // own pixel is kept: it is decoded with the export's encoding
                                    // here and re-encoded below for the new amount and sea level.
                                    if (edgeDropoff && !inWorld && ringBuf != null)
                                    {
                                        metres = (ringBuf[idx] / 65535.0 * srcAmount - off + srcSla) * scale;
                                        fromRing = true;
                                    }
                                    else if (float.IsNaN(f) || float.IsInfinity(f))
                                    {
                                        // A torn pixel: the export's height where it had one,
                                        // sea floor where it had none.
                                        rs.Restored++;
                                        // Without a ring, a torn pixel inside the world becomes (0
                                        // - 0.15 + sla) * 200 metres, which encodes back to pixel
                                        // 0 of the new encoding.
                                        metres = ringBuf != null
                                            ? (ringBuf[idx] / 65535.0 * srcAmount - off + srcSla) * scale
                                            : (0 * amount - off + sla) * scale;
                                        fromRing = ringBuf != null;
                                    }
                                    else
                                    {
                                        metres = toMetres(f);
                                    }
                                    // value is height on the game's scale, that is, metres / 200.
                                    double value = metres / scale;

                                    // Back from the way the game lifts the edge; the ring's own
                                    // heights are taken as they are.
                                    if (edgeDropoff && !inWorld && !fromRing)
                                    {
                                        float raw = (float)value;
                                        // Only pixels taken from the return outside the world are
                                        // undone, using their distance between worldR and totalR.
                                        WorldExportMath.TryUndoEdgeDropoff(raw, dist, worldR, totalR, out raw);
                                        value = raw;
                                    }
                                    // u is the height's fraction of the 16-bit range. Example: 70
                                    // m with amount 1 and adjustment 0 gives value 0.35, u of
                                    // about 0.5, qv of about 32767.5 and v = 32768 after rounding.
                                    double u = (value + off - sla) / amount;
                                    // !(u > 0) sends NaN and negative values to 0, and u of 1 or
                                    // more clamps to 65535. The unrounded qv is also handed to the
                                    // fine pass.
                                    double qv = !(u > 0) ? 0 : (u >= 1 ? 65535 : u * 65535.0);
                                    ushort v = (ushort)(qv + 0.5);
                                    // PNG stores 16-bit samples most significant byte first.
                                    grey[2 * idx] = (byte)(v >> 8);
                                    grey[2 * idx + 1] = (byte)v;
                                    if (fine != null)
                                        fine.Pixel(fineBytes, yy, x, qv, v, fromRing || metres < WorldExportMath.WaterLevel);
                                    // Clipping and the height range are counted only inside the
                                    // world and only for owned rows, so the extra row is not
                                    // counted twice. A NaN u counts as low.
                                    if (inWorld && yy < count)
                                    {
                                        if (!(u >= 0)) rs.Low++;
                                        else if (u > 1) rs.High++;
                                        if (metres < rs.Min) rs.Min = metres;
                                        if (metres > rs.Max) rs.Max = metres;
                                    }
                                }
                                if (yy < count) stats[file] = rs;
                            }
                        });
                        // fine.Finish receives the band's first file row together with the counts
                        // of owned rows and of the extra row.
                        fine?.Finish(fineBytes, r, count, aheadRows, cancelled);
                        if (cancelled()) throw new OperationCanceledException();

                        // Waiting here rather than before computing lets band k+1 be computed
                        // while band k is written. The slot filled next was last used two bands
                        // back, and that band's writer has already been waited for.
                        if (lastWriter != null) lastWriter.Wait();
                        lastWriter = Task.Factory.StartNew(delegate
                        {
                            // Only the owned rows are written; the extra row is written as part of
                            // the next band.
                            heightWriter.WriteRows(buf.grey, 0, count);
                            fineWriter?.WriteRows(buf.fine, 0, count);
                        }, System.Threading.CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);
                    }
                    // The final band's writer must finish before the files are completed.
                    lastWriter?.Wait();
                }
                catch
                {
                    // Everything in flight has to have stopped before the folder can go.
                    try { lastWriter?.Wait(); } catch { }
                    // The writer is waited for so that no task is still writing into a file about
                    // to be disposed and deleted. Its own exception is dropped and the original
                    // one rethrown.
                    throw;
                }

                foreach (var s in stats)
                {
                    res.ClippedLow += s.Low;
                    res.ClippedHigh += s.High;
                    res.Restored += s.Restored;
                }
                // heightmap.png is completed before its CRC is taken for the fine record.
                heightWriter.Complete();
                int fineUsed = fine == null ? 0 : WorldExportMath.FineBitsUsed(fine.Or);
                if (fineWriter != null)
                {
                    // When no fine bits are used, the fine writer is disposed without Complete and
                    // FineBitsWritten stays 0.
                    if (fineUsed == 0) { fineWriter.Dispose(); say("No pixel needs fine heights (under water, steep, or on whole steps), so there is no heightmap-fine.png."); }
                    else
                    {
                        // The fine file's record carries the CRC of the finished heightmap.png,
                        // tying the two files together.
                        uint packedCrc = PngRowWriter.FileCrc32(heightPath);
                        fineWriter.Complete("BetterContinents", WorldExportMath.FineRecordText(fineUsed, packedCrc));
                        res.FineBitsWritten = fineUsed;
                    }
                }

                if (res.ClippedLow > 0 || res.ClippedHigh > 0)
                    say(res.ClippedLow + " pixel(s) inside the world were below " + Inv(WorldExportMath.ValueToMetres(0f, res.Amount, res.SeaLevel)) + " m and "
                        + res.ClippedHigh + " above " + Inv(WorldExportMath.ValueToMetres(1f, res.Amount, res.SeaLevel)) + " m and were clipped: amount=auto keeps them.");
                if (res.Restored > 0)
                    say(res.Restored + " pixel(s) that were not numbers were restored from the export.");

                // The reported range is replaced by what was actually written inside the world,
                // after ring values and restores. Rows with no in-world pixel keep Min above Max
                // and are skipped, and if every row is skipped the range from Reduce stays.
                double min = double.MaxValue;
                double max = double.MinValue;
                foreach (var s in stats)
                {
                    if (s.Min <= s.Max) { min = Math.Min(min, s.Min); max = Math.Max(max, s.Max); }
                }
                if (min <= max) { res.MinMetres = min; res.MaxMetres = max; }
            }
        }

        /// <summary>
        /// The export's other maps, byte for byte: the location map and anything else the
        /// export holds (the heightmaps, export.cfg, manifest.json and README.txt are written here).
        /// </summary>
        private static List<string> CopyMaps(string exportDir, string outDir)
        {
            // Copies top-level files only, in ordinal order, so subfolders stay with the export.
            // File.Copy does not overwrite: a name already present in the new folder throws an
            // IOException and ends the run.
            var copied = new List<string>();
            foreach (string src in Directory.GetFiles(exportDir).OrderBy(f => f, StringComparer.Ordinal))
            {
                string name = Path.GetFileName(src);
                if (NotCopied.Contains(name) || name.EndsWith(".tmp", StringComparison.OrdinalIgnoreCase)) continue;
                File.Copy(src, Path.Combine(outDir, name));
                copied.Add(name);
            }
            return copied;
        }

        /// <summary>The export's own configuration with the heights' encoding filled in (a fresh one when the export had none).</summary>
        private static List<string> EditConfig(string exportDir, string outDir, float amount, float sea)
        {
            var lines = new List<string>();
            string path = Path.Combine(exportDir, "export.cfg");
            var from = File.Exists(path) ? File.ReadAllLines(path).ToList() : new List<string>();
            // Lines before the first [section] header are replaced by the new header lines. When
            // there is no header at all, start is -1 and the whole file is copied.
            int start = from.FindIndex(l => l.TrimStart().StartsWith("["));
            lines.Add("## Better Continents export edited in an outside editor: the heights are from " + Path.GetFileName(exportDir) + "/editor/return/, the other maps are that export's.");
            lines.Add("## Make the preset with   bc_import " + ImportArg(outDir));
            lines.Add("");

            // Keep the export's settings, correct the ones about its heights, say where it is.
            string current = "";
            bool hadAmount = false, hadSea = false, hadDir = false;
            for (int i = Math.Max(0, start); i < from.Count; i++)
            {
                string l = from[i];
                string t = l.Trim();
                // Tracks the current section, so each key is matched only under its own section
                // from SettingsSchema. Matching is case-sensitive, and comment lines are copied as
                // they are.
                if (t.StartsWith("[") && t.EndsWith("]")) { current = t.Substring(1, t.Length - 2); }
                else if (!t.StartsWith("#") && t.Contains("="))
                {
                    int j = t.IndexOf('=');
                    string key = t.Substring(0, j).Trim();
                    // The three keys about the heights are rewritten; "R" formatting lets the
                    // float read back exactly. Every other line is kept unchanged.
                    if (current == SettingsSchema.HeightmapAmount.Section && key == SettingsSchema.HeightmapAmount.Key)
                    { l = key + " = " + amount.ToString("R", CultureInfo.InvariantCulture); hadAmount = true; }
                    else if (current == SettingsSchema.SeaLevel.Section && key == SettingsSchema.SeaLevel.Key)
                    { l = key + " = " + sea.ToString("R", CultureInfo.InvariantCulture); hadSea = true; }
                    else if (current == SettingsSchema.Directory.Section && key == SettingsSchema.Directory.Key)
                    { l = key + " = " + outDir.Replace('\\', '/'); hadDir = true; }
                }
                lines.Add(l);
            }
            // Missing settings are appended, each as a new section. A config without the amount is
            // treated as having no heightmap settings at all, so the whole set that makes the
            // heightmap the ground is added with it.
            if (!hadDir || !hadAmount || !hadSea)
            {
                if (!hadDir) AddSetting(SettingsSchema.Directory, outDir.Replace('\\', '/'), "Loads every map in this folder by its standard name.", ref lines);
                if (!hadSea) AddSetting(SettingsSchema.SeaLevel, sea.ToString("R", CultureInfo.InvariantCulture), "The sea level the heights are encoded for.", ref lines);
                if (!hadAmount)
                {
                    AddSetting(SettingsSchema.Rivers, "false", "The heightmap holds the rivers.", ref lines);
                    AddSetting(SettingsSchema.MountainsAllowedAtCenter, "true", "The centre is in the heightmap.", ref lines);
                    AddSetting(SettingsSchema.HeightmapAmount, amount.ToString("R", CultureInfo.InvariantCulture), "metres = (pixel / 65535 * amount - 0.15 + Lerp(1, -1, sea level)) * 200.", ref lines);
                    AddSetting(SettingsSchema.HeightmapBlend, "1", "The heightmap is the height.", ref lines);
                    AddSetting(SettingsSchema.HeightmapAdd, "0", "Nothing added.", ref lines);
                    AddSetting(SettingsSchema.HeightmapMask, "0", "No masking.", ref lines);
                    AddSetting(SettingsSchema.HeightmapOverrideAll, "true", "Every biome takes its height from the heightmap.", ref lines);
                    AddSetting(SettingsSchema.HeightmapAlpha, "false", "heightmap.png is plain 16-bit grey.", ref lines);
                }
            }
            return lines;
        }

        /// <summary>
        /// Each setting gets its own section header and a "##" line; a section that already exists
        /// in the file is repeated rather than merged.
        /// </summary>
        private static void AddSetting(SettingDef def, string value, string why, ref List<string> lines)
        {
            lines.Add("");
            lines.Add("[" + def.Section + "]");
            lines.Add("## " + why);
            lines.Add(def.Key + " = " + value);
        }

        /// <summary>`BetterContinents/<folder>` (the spelling every message uses) when the folder is
        /// under the BepInEx plugin folder, else the path itself.</summary>
        private static string ImportArg(string dir)
        {
            // Example: for .../BetterContinents/Exports/a-edited, the folder two levels up is
            // named BetterContinents, so the argument is "Exports/a-edited". Any other location
            // gives the full path with forward slashes.
            string parent = Path.GetDirectoryName(dir) ?? "";
            if (!string.Equals(Path.GetFileName(Path.GetDirectoryName(parent) ?? ""), "BetterContinents", StringComparison.OrdinalIgnoreCase))
                return dir.Replace('\\', '/');
            return Path.GetFileName(parent) + "/" + Path.GetFileName(dir);
        }

        /// <summary>README.txt of the new folder: where the heights came from and how to use it.</summary>
        private static List<string> Readme(string exportDir, IngestResult r, List<string> copied)
        {
            var lines = new List<string>(9);
            lines.Add("EDITED EXPORT - made by bc_import edited from " + Path.GetFileName(exportDir));
            lines.Add("");
            lines.Add("  heightmap.png (and heightmap-fine.png): the ground your editor returned (" + Path.GetFileName(r.ReturnFile) + ", " + r.Size + " px), encoded for");
            lines.Add("  Heightmap Amount " + Inv(r.Amount) + " and Sea Level " + Inv(r.SeaLevel) + " (export.cfg sets both).");
            lines.Add("  Every other map is a byte for byte copy from the export, the location map included.");
            lines.Add("  The editor pack (editor/) and sources/ stay with the export.");
            lines.Add("");
            lines.Add("  To use it: bc_import <this folder> makes the New World preset, as for any export.");
            lines.Add("  The biomes, locations and the rest do not move with the ground you changed.");
            return lines;
        }

        /// <summary>The export's manifest, rewritten for the new folder: the heights' encoding,
        /// where they came from, and the files that make the folder whole.</summary>
        private static string ManifestFor(MiniJson.Obj source, MiniJson.Obj editor, string exportDir, string outDir, IngestResult r, EditorOrient orient, IngestOptions o, List<string> written)
        {
            // Starts from the export's manifest, so every field not set or removed here carries
            // over unchanged.
            MiniJson.Obj m = source;
            float floor = WorldExportMath.ValueToMetres(0f, r.Amount, r.SeaLevel);
            float ceiling = WorldExportMath.ValueToMetres(1f, r.Amount, r.SeaLevel);
            m.Set("modVersion", "0.12.0");
            // Stamped in local time, without a zone.
            m.Set("exportedAt", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            m.Set("heightmapAmount", (double)r.Amount);
            m.Set("seaLevel", (double)r.SeaLevel);
            m.Set("seaLevelAdjustment", (double)WorldExportMath.SeaLevelAdjustment(r.SeaLevel));
            m.Set("heightEncoding", "metres = (pixel / 65535 * heightmapAmount - 0.15 + seaLevelAdjustment) * 200");
            // The waterline value is rounded to six decimals, and floor and ceiling to three.
            m.Set("waterlineValue", Math.Round(WorldExportMath.WaterlineValue(r.Amount, r.SeaLevel), 6));
            m.Set("floorMetres", Math.Round(floor, 3));
            m.Set("ceilingMetres", Math.Round(ceiling, 3));
            m.Set("clippedLow", (double)r.ClippedLow);
            m.Set("clippedHigh", (double)r.ClippedHigh);
            m.Remove("edgeRingClipped");
            // Null when MinMetres is NaN; otherwise the in-world range that WriteHeights wrote.
            m.Set("heightRangeMetres", double.IsNaN(r.MinMetres) ? null : new List<object> { r.MinMetres, r.MaxMetres });
            // heightmapSize appears only when the heights differ in size from the other maps, and
            // it is placed right after size.
            if (r.Size != r.SourceSize)
                m.SetAfter("size", "heightmapSize", (double)r.Size);
            // Fine fields are always removed first and added back only when a fine file was
            // written, so an export's own fine entries never describe a file that is not in this
            // folder.
            m.Remove("fineBits");
            m.Remove("fineEncoding");
            if (r.FineBitsWritten > 0)
            {
                m.SetAfter("heightEncoding", "fineBits", (double)r.FineBitsWritten);
                m.SetAfter("fineBits", "fineEncoding", "signed offset, 1/256 step, format 1");
            }
            // The preset is cleared and import points at this folder; editorPack is dropped
            // because editor/ stays with the export.
            m.Set("preset", null);
            m.Set("import", "bc_import " + ImportArg(outDir));
            m.Remove("editorPack");
            m.Remove("seconds");

            // Records how the heights were made: the export and return file, the orientation and
            // whether it was found, unit and range, which ring was used, and the clip and restore
            // counts.
            var edited = new MiniJson.Obj();
            edited.Add(new KeyValuePair<string, object>("export", Path.GetFileName(exportDir)));
            edited.Add(new KeyValuePair<string, object>("returnFile", Path.GetFileName(r.ReturnFile)));
            edited.Add(new KeyValuePair<string, object>("returnSize", (double)r.Size));
            edited.Add(new KeyValuePair<string, object>("orientation", EditorOrientation.Name(orient)));
            edited.Add(new KeyValuePair<string, object>("orientationFound", r.OrientationFound));
            edited.Add(new KeyValuePair<string, object>("unit", o.Unit == EditorUnit.V ? "v" : o.Unit == EditorUnit.Metres ? "metres" : "range"));
            edited.Add(new KeyValuePair<string, object>("range", o.Unit == EditorUnit.Range ? new List<object> { o.RangeLo, o.RangeHi } : null));
            edited.Add(new KeyValuePair<string, object>("edgeRing", o.RingKeep ? "keep" : "gaea"));
            edited.Add(new KeyValuePair<string, object>("editorJson", editor != null ? "editor/editor.json" : null));
            edited.Add(new KeyValuePair<string, object>("clippedLow", (double)r.ClippedLow));
            edited.Add(new KeyValuePair<string, object>("clippedHigh", (double)r.ClippedHigh));
            edited.Add(new KeyValuePair<string, object>("restoredPixels", (double)r.Restored));
            edited.Add(new KeyValuePair<string, object>("heightRangeMetres", double.IsNaN(r.MinMetres) ? null : new List<object> { r.MinMetres, r.MaxMetres }));
            m.Set("editedFrom", edited);
            m.Set("files", written.Cast<object>().ToList());

            // The export's notes are kept and one line is added.
            var notes = m["notes"] as List<object> ?? new List<object>();
            notes.Add("Heights are from an outside editor (bc_import edited): " + Path.GetFileName(r.ReturnFile) + ", turned by '" + EditorOrientation.Name(orient) + "'. The other maps are the export's, as they were.");
            m.Set("notes", notes);
            return WorldExportJson.Write(MiniJson.ToWritable(m));
        }

        /// <summary>
        /// Names this class writes itself. They are compared case-insensitively, so a
        /// "Manifest.json" in the export is skipped as well.
        /// </summary>
        private static readonly System.Collections.Generic.HashSet<string> NotCopied
            = new System.Collections.Generic.HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
        { "heightmap.png", "heightmap-fine.png", "export.cfg", "manifest.json", "README.txt" };

        /// <summary>
        /// Extensions accepted when the return folder holds no standard name; FindReturn compares
        /// them in lower case.
        /// </summary>
        private static readonly string[] ReturnExtensions = { ".tif", ".tiff", ".r32", ".raw", ".r16", ".png", ".exr" };

        /// <summary>Reads heightmap.png for the ring: 16-bit single-band, decoded a row band at a time.</summary>
        private sealed class RingSource : IDisposable
        {
            /// <summary>
            /// The whole file is decoded once. cache holds the last row fetched, and cachedRow is
            /// that row's index in the export's orientation, -1 before any fetch.
            /// </summary>
            private readonly MapPicture<L16> picture;
            private ushort[] cache;
            private int cachedRow = -1;

            public int Size { get { return picture.Width; } }
            public HeightmapRecord Record { get; }

            public RingSource(string path)
            {
                byte[] data = File.ReadAllBytes(path);
                // The row-wise PNG reader is tried first; if it returns null, the whole image is
                // loaded with ImageSharp instead.
                picture = PngRows<L16>.TryOpen(data) ?? new ImagePicture<L16>(Image.Load<L16>(Configuration.Default, data));
                Record = HeightmapRecord.From(picture.Text);
            }

            /// <summary>Rows [first, first+count) of the export's own orientation (row i is file row Height-1-i, as HeightSource does).</summary>
            public void Fetch(int first, int count, ushort[] dest)
            {
                int n = picture.Width;
                int pos = first;
                // Consecutive bands overlap by the extra row. When the first row requested is the
                // previous fetch's last row, it is copied from cache instead of being decoded
                // again.
                if (cache != null && cachedRow == first) { Array.Copy(cache, 0, dest, 0, n); pos++; }
                if (pos < first + count)
                {
                    int cnt = first + count - pos;
                    // Rows are requested in file order, starting at file row Height - pos - cnt.
                    // The k-th row delivered is file row Height - pos - cnt + k, which is row pos
                    // + cnt - 1 - k here. Example: Height 8, first 0, count 3: file rows 5, 6 and
                    // 7 land in rows 2, 1 and 0.
                    picture.ReadRows(picture.Height - pos - cnt, cnt, (k, pixels) =>
                    {
                        int o = ((pos + (cnt - 1 - k) - first) * n);
                        for (int i = 0; i < pixels.Length; i++) dest[o + i] = pixels[i].PackedValue;
                    });
                }
                if (cache == null) cache = new ushort[n];
                // The last row of this fetch is kept for the next call; this needs count to be at
                // least 1.
                Array.Copy(dest, (count - 1) * n, cache, 0, n);
                cachedRow = first + count - 1;
            }

            public void Dispose() { picture.Dispose(); }
        }

        /// <summary>
        /// One row's tally: pixels clipped low and high, pixels restored, and the in-world height
        /// range in metres. Min stays above Max when the row had no in-world pixel.
        /// </summary>
        private struct RowStats { public long Low, High, Restored; public double Min, Max; }
    }
}
