using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BepInEx;
using UnityEngine;

namespace BetterContinents;

/// <summary>
/// The lake and clearing files: finding them in a folder, reading and
/// writing them, reading Tarn's files for a world, and describing what a
/// world's settings hold.
/// </summary>
internal static class LakeFiles
{
    public const string LakesFileName = "lakes.txt";
    public const string ClearFileName = "clearmask.bin";

    public const string TarnLakesFileName = "tarn-lakes.txt";
    public const string TarnClearFileName = "tarn-clear.bin";

    // A folder may hold a file under the standard name or under Tarn's
    // alias; the standard name wins when both are there.
    internal static string? FindLakes(string dir, out bool both) => Find(dir, LakesFileName, TarnLakesFileName, out both);
    internal static string? FindClearing(string dir, out bool both) => Find(dir, ClearFileName, TarnClearFileName, out both);

    /// <summary>
    /// Both is true only when both files exist. It is false when only one of them, or neither, is
    /// present.
    /// </summary>
    private static string? Find(string dir, string standard, string alias, out bool both)
    {
        string asStandard = Path.Combine(dir, standard), asAlias = Path.Combine(dir, alias);
        bool s = File.Exists(asStandard), a = File.Exists(asAlias);
        both = s && a;
        return s ? asStandard : a ? asAlias : null;
    }

    /// <summary>
    /// The lakes and the clearing mask a folder holds. A file that cannot be
    /// read is logged and left out.
    /// </summary>
    internal sealed class Loaded { public LakeSet? Lakes; public ClearMask? Clearing; public string? LakesPath, ClearingPath; }

    /// <summary>
    /// A missing or unreadable file leaves its value and path null.
    /// </summary>
    internal static Loaded FromDirectory(string dir)
    {
        Loaded result = new Loaded();
        // Where both spellings are in one folder, the standard name is read.
        string? lakes = FindLakes(dir, out bool lakesBoth);
        if (lakes != null)
        {
            if (lakesBoth)
                BetterContinents.Log("Lakes: " + dir + " holds lakes.txt and tarn-lakes.txt: lakes.txt is used.");
            // Only read and access failures are caught here. An empty file only logs a warning,
            // and Lakes and LakesPath stay null.
            try
            {
                LakeSet read = ReadLakes(lakes);
                // A file with no lake is not used; say so rather than go quiet.
                if (read.IsEmpty)
                    BetterContinents.LogWarning("Lakes: " + lakes + " holds no lake: the world is made without lakes.");
                else
                {
                    result.Lakes = read;
                    result.LakesPath = lakes;
                    BetterContinents.Log(string.Format("Lakes: {0}: {1:N0} lakes", lakes, read.Lakes.Count));
                }
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException)
            {
                BetterContinents.LogError("The lakes " + lakes + " cannot be read (" + e.Message + "): the world is made without them. 'bc_lake load' adds lakes to a world later.");
            }
        }
        string? clearing = FindClearing(dir, out bool clearBoth);
        if (clearing != null)
        {
            if (clearBoth)
                BetterContinents.Log("Clearing: " + dir + " holds clearmask.bin and tarn-clear.bin: clearmask.bin is used.");
            try
            {
                ClearMask mask = ReadClearing(clearing);
                result.Clearing = mask;
                result.ClearingPath = clearing;
                BetterContinents.Log("Clearing: " + clearing + ": " + mask.Summary());
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException or LakeFormatException)
            {
                BetterContinents.LogError("The clearing mask " + clearing + " cannot be read (" + e.Message + "): the world is made without it. 'bc_lake mask load' adds one to a world later.");
            }
        }
        return result;
    }

    /// <summary>
    /// Each warning is logged with the full path. When notes are given, it is also added to them
    /// with the file name only.
    /// </summary>
    internal static LakeSet ReadLakes(string path, List<string>? notes = null) =>
        LakeSet.ParseLines(File.ReadAllLines(path), (string w) => { BetterContinents.LogWarning("Lakes: " + path + ": " + w); notes?.Add(Path.GetFileName(path) + ": " + w); });

    internal static ClearMask ReadClearing(string path) => ClearMask.FromTarnFile(File.ReadAllBytes(path));

    // The config folder the files are looked up in. A test may aim the reads
    // at its own folder.
    internal static Func<string> ConfigPath = () => Paths.ConfigPath;

    // A file is written whole, through a copy in the same folder and a
    // rename over it, so a failed write leaves the old file as it was.
    internal static void WriteLakes(string path, LakeSet set)
    {
        // Lines are joined with "\n" and end with one, written as UTF-8 with no byte order mark.
        string text = string.Join("\n", set.ToFileLines()) + "\n";
        WriteFile(path, new UTF8Encoding(false).GetBytes(text));
    }

    internal static void WriteClearing(string path, ClearMask mask) => WriteFile(path, mask.ToTarnFile());

    private static void WriteFile(string path, byte[] bytes)
    {
        string? folder = Path.GetDirectoryName(path);
        // A bare filename has no directory to check.
        if (!string.IsNullOrEmpty(folder))
            Directory.CreateDirectory(folder);
        // The temporary file sits beside the target, so the rename stays within one folder. A
        // leftover from an earlier run is overwritten.
        string temp = path + ".tmp";
        try
        {
            File.WriteAllBytes(temp, bytes);
            // An existing file is replaced without a backup; a new one is
            // moved into place.
            if (File.Exists(path))
                File.Replace(temp, path, null);
            else
                File.Move(temp, path);
        }
        catch
        {
            // A failure to delete the temporary file is swallowed, so the original exception is
            // the one rethrown.
            try { File.Delete(temp); }
            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException) { }
            throw;
        }
    }

    /// <summary>
    /// The first unused name in a folder: <paramref name="prefix"/> and
    /// <paramref name="stamp"/> as given, and then dash 2, 3 and so on where
    /// the one before is taken.
    /// </summary>
    internal static string UniquePath(string folder, string prefix, string stamp, string ext)
    {
        // For prefix "a", stamp "b" and ext ".txt", the names tried are ab.txt, then ab-2.txt,
        // then ab-3.txt. A folder of that name also counts as taken.
        string path = Path.Combine(folder, prefix + stamp + ext);
        int n = 2;
        while (File.Exists(path) || Directory.Exists(path))
        {
            path = Path.Combine(folder, string.Format("{0}{1}-{2}{3}", prefix, stamp, n, ext));
            n++;
        }
        return path;
    }

    /// <summary>
    /// Tarn's folder under the config folder.
    /// </summary>
    internal static string TarnFolder() => Path.Combine(ConfigPath(), "Tarn");

    /// <summary>
    /// The world name is used as the file name in Tarn's folder unless another folder is passed.
    /// </summary>
    internal static string TarnLakesFile(string world, string? folder = null) => Path.Combine(folder ?? TarnFolder(), world + ".txt");

    internal static string TarnClearFile(string world, string? folder = null) => Path.Combine(folder ?? TarnFolder(), world + ".clear");

    /// <summary>
    /// The DepthScale in Tarn's configuration (a 'DepthScale = ...' line under
    /// '[Look]'), clamped to [0, 3]. Without one, the default is 0.5.
    /// </summary>
    internal static float TarnDepthScale()
    {
        try
        {
            string cfg = Path.Combine(ConfigPath(), TarnCompat.GUID + ".cfg");
            if (!File.Exists(cfg))
                return LakeSet.DefaultDepthScale;
            // This tracks whether the current section is [Look]. Section names are compared
            // without case, but the key name match is case-sensitive.
            bool look = false;
            foreach (string raw in File.ReadAllLines(cfg))
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                {
                    look = line.Equals("[Look]", StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                if (!look)
                    continue;
                Match m = Regex.Match(line, @"^DepthScale\s*=\s*(\S+)$");
                // The invariant culture needs "." as the decimal mark. A value such as NaN or
                // Infinity is passed over, so scanning goes on to later lines.
                if (m.Success && float.TryParse(m.Groups[1].Value, NumberStyles.Float, C, out float v) && !float.IsNaN(v) && !float.IsInfinity(v))
                    return Mathf.Clamp(v, 0f, LakeSet.MaxDepthScale);
            }
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException) { }
        // The default is used when the file has no usable line under [Look] or cannot be read.
        return LakeSet.DefaultDepthScale;
    }

    internal sealed class TarnRead
    {
        public LakeSet? Lakes;
        public ClearMask? Clearing;
        public string? LakesPath, ClearingPath;
        /// <summary>
        /// Problems holds failures that stop a file being taken. Notes holds per-line warnings from
        /// the lake file.
        /// </summary>
        public readonly List<string> Problems = new List<string>();
        public readonly List<string> Notes = new List<string>();
    }

    /// <summary>
    /// Tarn's pair of files for a world, with the lakes given Tarn's depth
    /// scale. What cannot be read is listed in the problems.
    /// </summary>
    internal static TarnRead ReadTarn(string world, string? folder = null)
    {
        TarnRead r = new TarnRead();
        string lakes = TarnLakesFile(world, folder);
        if (File.Exists(lakes))
        {
            try
            {
                LakeSet read = ReadLakes(lakes, r.Notes);
                // A file with no lake is not taken.
                if (read.IsEmpty)
                    r.Problems.Add(lakes + " holds no lake");
                else
                {
                    // Tarn's depth scale applies only to lakes read from Tarn's files.
                    r.Lakes = read.WithDepthScale(TarnDepthScale());
                    r.LakesPath = lakes;
                }
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException)
            {
                r.Problems.Add(lakes + " cannot be read (" + e.Message + ")");
            }
        }
        string clear = TarnClearFile(world, folder);
        if (File.Exists(clear))
        {
            try
            {
                r.Clearing = ReadClearing(clear);
                r.ClearingPath = clear;
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException or LakeFormatException)
            {
                r.Problems.Add(clear + " cannot be read (" + e.Message + ")");
            }
        }
        return r;
    }

    /// <summary>
    /// If the settings hold no lakes or no clearing mask yet, and Tarn's files
    /// for the world are there, take Tarn's. They land in memory and are saved
    /// with the next save of the world.
    /// </summary>
    internal static bool ImportTarnOnce(BetterContinents.BetterContinentsSettings settings, string world)
    {
        // Nothing is imported while Tarn itself is installed, or for a world with no name.
        if (!settings.EnabledForThisWorld || TarnCompat.Installed || string.IsNullOrEmpty(world))
            return false;
        // Raw data or an error kept from the save counts as held, so unreadable data is never
        // replaced by an import.
        bool needLakes = settings.Lakes == null && settings.LakesBlobAsRead == null && settings.LakesError == null;
        bool needClear = settings.Clearing == null && settings.ClearingBlobAsRead == null && settings.ClearingError == null;
        if (!needLakes && !needClear)
            return false;
        string lakes = TarnLakesFile(world), clear = TarnClearFile(world);
        // This check avoids reading Tarn's config and files when neither file is there.
        if (!File.Exists(lakes) && !File.Exists(clear))
            return false;
        // Both files are read, and their problems logged, even when only one part is needed.
        TarnRead read = ReadTarn(world, null);
        foreach (string p in read.Problems)
            BetterContinents.LogError("Tarn's files: " + p + ": not imported.");
        bool took = false;
        if (needLakes && read.Lakes != null)
        {
            settings.Lakes = read.Lakes;
            took = true;
            BetterContinents.Log(string.Format("Lakes: imported {0:N0} lakes from {1}; they are saved with the world at the next save",
                read.Lakes.Lakes.Count, read.LakesPath));
        }
        if (needClear && read.Clearing != null)
        {
            settings.Clearing = read.Clearing;
            took = true;
            BetterContinents.Log("Clearing: imported the mask from " + read.ClearingPath + " (" + read.Clearing.Summary() + "); it is saved with the world at the next save");
        }
        // The result is true only if the settings took lakes, a mask, or both.
        return took;
    }

    /// <summary>
    /// Describes the lakes and the clearing mask the given settings hold, or
    /// why they could not be read, one line at a time.
    /// </summary>
    internal static void DumpLines(BetterContinents.BetterContinentsSettings s, Action<string> output)
    {
        bool any = false;
        LakeSet? lakes = s.Lakes;
        if (lakes != null)
        {
            any = true;
            // At most three lake names are shown.
            string names = string.Join(", ", lakes.Lakes.Take(3).Select(l => l.Name));
            output(string.Format("Lakes: {0:N0} lake{1}, depth scale {2}",
                lakes.Lakes.Count, lakes.Lakes.Count == 1 ? "" : "s", lakes.DepthScale.ToString("0.##", C))
                + (lakes.IsEmpty ? "" : " (" + names + (lakes.Lakes.Count > 3 ? ", ..." : "") + ")"));
        }
        else if (s.LakesError != null)
        {
            any = true;
            // When no raw data was kept, the length is null and formats as empty.
            output(string.Format("Lakes unreadable by this build ({0:N0} bytes, kept unchanged, none made): {1}",
                s.LakesBlobAsRead?.Length, s.LakesError));
        }
        ClearMask? clearing = s.Clearing;
        if (clearing != null)
        {
            any = true;
            output(string.Format("Clearing mask: {0} x {0} over +-{1} m ({2} m a pixel)",
                clearing.Size, clearing.Extent.ToString("0", C), clearing.MetresPerPixel.ToString("0.##", C))
                + (clearing.Decoded ? ", " + clearing.Km2.ToString("0.00", C) + " km2 kept free of vegetation" : ", its bits are opened where the world runs"));
        }
        else if (s.ClearingError != null)
        {
            any = true;
            output(string.Format("Clearing mask unreadable by this build ({0:N0} bytes, kept unchanged, not used): {1}",
                s.ClearingBlobAsRead?.Length, s.ClearingError));
        }
        // The note about Tarn appears only when something was listed above it.
        if (any && TarnCompat.Installed)
            output("Lakes and clearing: off, the Tarn mod is installed (the data is kept and saved with the world)");
    }

    /// <summary>
    /// Numbers are written and read with "." as the decimal mark, whatever the machine's locale.
    /// </summary>
    private static readonly CultureInfo C = CultureInfo.InvariantCulture;
}
