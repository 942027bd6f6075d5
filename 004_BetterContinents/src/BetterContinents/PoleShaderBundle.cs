/*
 * Produces a new LZ4-packed bundle that holds only a chosen set of shaders from an existing
 * bundle, with their compiled blobs patched and their identities retagged. Build loads the source
 * bundle (unpacking a compressed one to a temporary file first) and locates its single serialized
 * file. It finds each requested Shader object by a PathId hint or a name scan and hands each to
 * PatchShader, which decodes every variant blob, lets PoleShaderPatcher rewrite the supported
 * platforms, and recompresses everything into a fresh blob. Build then renumbers external
 * dependencies, drops every other object, rebuilds the AssetBundle object's tables, renames the
 * serialized file and writes through a ".part" file that is moved into place. The manager, the
 * temporary file and any partial output are cleaned up in the finally block whether or not the
 * build succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using AssetsTools.NET;
using AssetsTools.NET.Extra;

namespace BetterContinents;

/// <summary>
/// Builds the mod's own pole-shader asset bundle: the named shaders are read from the
/// stock bundle (unpacking it first when it is compressed), their compiled blobs are
/// patched per platform, their asset GUIDs retagged, and a bundle holding only those
/// shaders, their external dependencies and an AssetBundle object is packed with LZ4
/// under a retagged CAB name.
/// </summary>
internal static class PoleShaderBundle {
    // The Shader class id.
    private const int ShaderClassId = 48;
    // The bundle's AssetBundle object class id.
    private const int AssetBundleClassId = 142;

    /// <summary>
    /// Returned by Build: output size in bytes, merged and per-shader patch statistics, the
    /// platform ids that were patched and the new CAB name.
    /// </summary>
    internal sealed class Result {
        public long OutBytes;
        public readonly PatchStats Stats = new();
        public readonly Dictionary<string, PatchStats> PerShader = new();
        /// <summary>
        /// Filled from a SortedSet, so it ends up ascending and without duplicates.
        /// </summary>
        public int[] Platforms = Array.Empty<int>();
        public string Cab = "";
    }

    /// <summary>
    /// Build the pole-shader bundle at outPath from the named shaders of the stock bundle:
    /// each shader's blobs patched, its asset GUID retagged, the AssetBundle object rebuilt
    /// for the kept shaders, and the serialized file renamed to a retagged CAB name.
    /// </summary>
    internal static Result Build(string sourceBundle, IList<string> shaderNames,
                                 PoleRings s, string outPath, string workDir,
                                 Action<string>? log = null) {
        // Created first because a compressed source is unpacked into a temporary file in this
        // directory.
        Directory.CreateDirectory(workDir);
        var res = new Result();
        // A fresh GUID per call keeps repeated or concurrent builds from sharing one temporary
        // file; the finally block deletes it.
        var unpacked = Path.Combine(workDir,
                               "unpacked-" + Guid.NewGuid().ToString("N") + ".tmp");
        var manager = new AssetsManager();
        FileStream? unpackedIn = null;
        try  {
            // -- the stock bundle -> one assets file (decompressing it if the stock packing changes)
            var bun = manager.LoadBundleFile(sourceBundle, false);
            BundleFileInstance serBun;
            // A compressed bundle is unpacked to the temporary file and its instance unloaded, and
            // the unpacked copy is loaded from a stream that stays open until the finally block,
            // because the loaded bundle reads from it.
            if (bun.file.DataIsCompressed) {
                using (var din = new FileStream(unpacked, FileMode.Create, FileAccess.ReadWrite,
                                                FileShare.None))
                using (var uw = new AssetsFileWriter(din))
                    bun.file.Unpack(uw);
                manager.UnloadBundleFile(bun);
                unpackedIn = new FileStream(unpacked, FileMode.Open, FileAccess.Read,
                                            FileShare.Read);
                serBun = manager.LoadBundleFile(unpackedIn,
                                            "unpacked:" + Path.GetFileName(sourceBundle), false);
            } else serBun = bun;
            var bundleFile = serBun.file;
            var dirs = bundleFile.BlockAndDirInfo.DirectoryInfos;
            // Exactly one directory entry must be a serialized assets file; none or several
            // aborts, since later steps rewrite and rename that single entry and mark all others
            // removed.
            int innerIndex = -1;
            for (int i = 0; i < dirs.Count; i++)
                if (bundleFile.IsAssetsFile(i)) {
                    if (innerIndex >= 0) throw new PoleShaderPatchException(
                                                "the bundle holds more than one serialized file");
                    innerIndex = i;
                }
            if (innerIndex < 0) throw new PoleShaderPatchException(
                                                    "the bundle holds no serialized file");
            var origCab = dirs[innerIndex].Name;
            var inner = manager.LoadAssetsFileFromBundle(serBun, innerIndex);
            var meta = inner.file.Metadata;
            // Every field below is reached by name (m_ParsedForm, m_Dependencies, compressedBlob),
            // which needs the type tree.
            if (!meta.TypeTreeEnabled)
                throw new PoleShaderPatchException(
                                    "the bundle has no type tree (this build cannot read it)");
            // -- the Shader objects to patch, ordered by PathId
            var work = new List<(AssetFileInfo Info, AssetTypeValueField Obj, string Name)>();
            foreach (var n in shaderNames) {
                // Names without a hint are left to the fallback scan below.
                if (!PathIdHints.TryGetValue(n, out long hint)) continue;
                // must refuse a stale id rather than patch the wrong object on a new build
                var info = inner.file.GetAssetInfo(hint);
                if (info is not null && info.TypeId == ShaderClassId) {
                    var obj = manager.GetBaseField(inner, info);
                    if (obj["m_ParsedForm"]["m_Name"].AsString == n)
                        work.Add((info, obj, n));
                }
            }
            // The scan runs only while some name is still unmatched; it skips objects already
            // taken and names already found, so if two Shader objects share a wanted name, only
            // the first one the scan reaches is used.
            if (work.Count < shaderNames.Count) {
                foreach (var info in inner.file.GetAssetsOfType(ShaderClassId)) {
                    if (work.Any(w => w.Info.PathId == info.PathId)) continue;
                    var obj = manager.GetBaseField(inner, info);
                    var name = obj["m_ParsedForm"]["m_Name"].AsString;
                    if (shaderNames.Contains(name) && !work.Any(w => w.Name == name))
                        work.Add((info, obj, name));
                }
            }
            // Sorting by PathId fixes the order of preload and container entries, independent of
            // the order of shaderNames.
            work = work.OrderBy(w => w.Info.PathId).ToList();
            // Checks each requested name on its own so the error can say which shader is missing.
            for (int n = 0; n < shaderNames.Count; n++) {
                var want = shaderNames[n];
                var (_, _, found) = work.FirstOrDefault(w => w.Name == want);
                if (found is null) throw new PoleShaderPatchException(
                                                    "the bundle holds no shader " + want);
            }
            // Only the first AssetBundle object is used; it is rebuilt below to describe just the
            // kept shaders.
            var bundleInfo = inner.file.GetAssetsOfType(AssetBundleClassId).FirstOrDefault()
                     ?? throw new PoleShaderPatchException(
                                    "the bundle holds no AssetBundle object");
            var bundleObj = manager.GetBaseField(inner, bundleInfo);

            // -- convert, re-pack, retarget
            var platforms = new SortedSet<int>();
            // Per shader: blobs patched while stats and platforms are collected, then the four
            // 32-bit words of m_AssetGUID are packed into 16 bytes, retagged and unpacked again.
            foreach (var (_, shaderObj, name) in work) {
                var stats = new PatchStats();
                PatchShader(shaderObj, s, name, stats, platforms);
                shaderObj["m_ParsedForm"]["m_Name"].AsString = name;
                var ag = shaderObj["m_AssetGUID"];
                // BitConverter uses the machine's byte order in both directions, so data[1] lands
                // in bytes 4 to 7 and returns from the same place.
                var raw = new byte[16];
                for (int i = 0; i < 4; i++) BitConverter.GetBytes(
                                                ag["data[" + i + "]"].AsUInt).CopyTo(raw, 4 * i);
                var rtag = PoleShaderPatcher.Retag(raw, s.Tag);
                for (int i = 0; i < 4; i++) ag["data[" + i + "]"].AsUInt
                                                               = BitConverter.ToUInt32(rtag, 4 * i);
                res.PerShader[name] = stats;
                res.Stats.Merge(stats);
            }
            res.Platforms = platforms.ToArray();
            // FileID 0 would point inside this file and is refused; positive ids name externals
            // and are collected, negative ids are neither kept nor remapped.
            var depIds = new SortedSet<int>();
            foreach (var w in work)
                foreach (var dd in w.Obj["m_Dependencies"]["Array"].Children) {
                    int fid = dd["m_FileID"].AsInt;
                    if (fid == 0) throw new PoleShaderPatchException(
                                       "a dependency inside the same bundle: not handled");
                    if (fid > 0) depIds.Add(fid);
                }
            // external FileIDs are renumbered to the kept externals:
            var remap = new Dictionary<int, int>();
            // FileID n refers to Externals[n-1]. Example: dependencies on externals 2 and 5 give
            // remap {2→1, 5→2} and newExts holds oldExt[1] and oldExt[4], so the renumbered ids
            // line up with the shortened list.
            int newPos = 1;
            foreach (var o in depIds) remap[o] = newPos++;
            foreach (var w in work) foreach (var d in w.Obj["m_Dependencies"]["Array"].Children)
                    if (d["m_FileID"].AsInt > 0) d["m_FileID"].AsInt = remap[d["m_FileID"].AsInt];
            var oldExt = meta.Externals;
            var newExts = depIds.Select(fid => oldExt[fid - 1]).ToList();
            // Only the patched shaders and the AssetBundle object survive; the quick lookup is
            // regenerated right after the info list is replaced.
            var keepIds = new HashSet<long>(work.Select(w => w.Info.PathId)) { bundleInfo.PathId };
            meta.AssetInfos = meta.AssetInfos.Where(i
                                                        => keepIds.Contains(i.PathId)).ToList();
            inner.file.GenerateQuickLookup();
            meta.Externals = newExts;
            var fileName = Path.GetFileName(sourceBundle);
            var tag = "pole" + s.Tag;
            // Both names become the source file name plus "_pole" and the tag, e.g. tag "A" on a
            // file "shaders" gives "shaders_poleA".
            bundleObj["m_Name"].AsString = fileName + "_" + tag;
            bundleObj["m_AssetBundleName"].AsString = fileName + "_" + tag;
            var preloads = bundleObj["m_PreloadTable"]["Array"];
            var containers = bundleObj["m_Container"]["Array"];
            var deps = bundleObj["m_Dependencies"]["Array"];
            // Each template is an empty element of its array's type, cloned for every new entry.
            var tplPreload = AssetsTools.NET.ValueBuilder.DefaultValueFieldFromArrayTemplate(preloads);
            var tplContainer = AssetsTools.NET.ValueBuilder.DefaultValueFieldFromArrayTemplate(containers);
            var tplDep = AssetsTools.NET.ValueBuilder.DefaultValueFieldFromArrayTemplate(deps);
            var newPreloads = new List<AssetTypeValueField>();
            var newContainers = new List<AssetTypeValueField>();
            foreach (var (shaderInfo, shaderObj, name) in work) {
                // Each shader's range in the preload table is its dependencies followed by the
                // shader itself. Example: a first shader with 3 dependencies gets preloadIndex 0
                // and preloadSize 4, and the next starts at 4.
                int pre = newPreloads.Count;
                foreach (var dep in shaderObj["m_Dependencies"]["Array"].Children) {
                    var d = tplPreload.Clone();
                    d["m_FileID"].AsInt = dep["m_FileID"].AsInt;
                    d["m_PathID"].AsLong = dep["m_PathID"].AsLong;
                    newPreloads.Add(d);
                }
                {
                    var p = tplPreload.Clone();
                    p["m_FileID"].AsInt = 0;
                    p["m_PathID"].AsLong = shaderInfo.PathId;
                    newPreloads.Add(p);
                }
                var c = tplContainer.Clone();
                // Slashes in the shader name become underscores, so "Custom/Water" gives
                // "Assets/Shaders/Custom_Water_pole.shader".
                c["first"].AsString = "Assets/Shaders/" + name.Replace("/", "_") + "_pole.shader";
                var a = c["second"];
                a["preloadIndex"].AsInt = pre;
                a["preloadSize"].AsInt = newPreloads.Count - pre;
                a["asset"]["m_FileID"].AsInt = 0;
                a["asset"]["m_PathID"].AsLong = shaderInfo.PathId;
                newContainers.Add(c);
            }
            preloads.Children = newPreloads; containers.Children = newContainers;
            // Entries follow newExts, so they match the renumbered FileIDs. A path of the form
            // archive:/CAB-…/… is cut down to its CAB name; any other path is kept whole; both are
            // lowercased.
            var newDeps = new List<AssetTypeValueField>(); foreach (var e in newExts) {
                var dz = tplDep.Clone();
                dz.AsString = Regex.Replace(e.PathName, "^archive:/(CAB-[0-9a-fA-F]+)/.*$", "$1").ToLowerInvariant();
                newDeps.Add(dz);
            }
            // The edited value fields are handed back through SetNewData, which makes them the
            // data the write below serializes.
            deps.Children = newDeps; foreach (var (shaderInfo, shaderObj, _) in work)
                shaderInfo.SetNewData(shaderObj);
            bundleInfo.SetNewData(bundleObj);
            // The serialized file takes a retagged CAB name, and every other directory entry is
            // marked removed so the output holds only this one file.
            var cab = "CAB-" + PoleShaderPatcher.RetagName(origCab, s.Tag);
            var dirInfo = dirs[innerIndex];
            dirInfo.SetNewData(inner.file);
            dirInfo.Name = cab;
            res.Cab = cab;
            for (int i = 0; i < dirs.Count; i++)
                if (i != innerIndex) dirs[i].SetRemoved();
            // The bundle is written to a ".part" file and moved over outPath only after packing
            // succeeds, so a failure leaves no truncated bundle there; a leftover ".part" is
            // deleted in the finally block.
            var tmp = outPath + ".part";
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(outPath))!);
            // The edited bundle is first written uncompressed into memory, read back as a new
            // AssetBundleFile, and that copy is what gets packed with LZ4.
            using (var ms = new MemoryStream()) {
                var uw = new AssetsFileWriter(ms);
                bundleFile.Write(uw, 0); uw.Flush(); ms.Position = 0;
                var re = new AssetBundleFile();
                re.Read(new AssetsFileReader(ms));
                using var fs = new FileStream(tmp, FileMode.Create, FileAccess.Write,
                                              FileShare.None);
                using var w = new AssetsFileWriter(fs);
                re.Pack(w, AssetBundleCompressionType.LZ4);
            }
            // File.Move without overwrite fails when the target exists, hence the delete first.
            if (File.Exists(outPath)) File.Delete(outPath);
            File.Move(tmp, outPath);
            res.OutBytes = new FileInfo(outPath).Length;
            return res;
        } finally {
            // Each cleanup step is guarded on its own so one failing step does not skip the rest
            // or replace an exception thrown by the build.
            try { manager.UnloadAll(); } catch (Exception) { }
            try { unpackedIn?.Dispose(); } catch (Exception) { }
            try { if (File.Exists(unpacked)) File.Delete(unpacked); } catch (Exception) { }
            try { if (File.Exists(outPath + ".part")) File.Delete(outPath + ".part"); } catch (Exception) { }
        }
    }

    /// <summary>Patch one loaded .shader asset: each platform's blobs decompressed,
    /// patched for the supported platforms, recompressed into a new blob.</summary>
    private static void PatchShader(AssetTypeValueField shader, PoleRings s,
                                    string name, PatchStats stats,
                                    SortedSet<int> platformsSeen) {
        // These arrays run in parallel by platform p, and each inner array by variant v: offset,
        // compressed length and decompressed length inside the single compressedBlob.
        var platforms = shader["platforms"]["Array"].Children;
        var offsets = shader["offsets"]["Array"].Children;
        var cLens = shader["compressedLengths"]["Array"].Children;
        var uLens = shader["decompressedLengths"]["Array"].Children;
        var blob = shader["compressedBlob"];
        var stock = BlobBytes(blob);
        var built = new MemoryStream();
        for (int p = 0; p < platforms.Count; p++) {
            int platform = (int)platforms[p].AsUInt;
            var offs = offsets[p]["Array"].Children;
            var cLs = cLens[p]["Array"].Children;
            var uLs = uLens[p]["Array"].Children;
            var cur = new byte[offs.Count][];
            for (int v = 0; v < offs.Count; v++) {
                int off = (int)offs[v].AsUInt, c = (int)cLs[v].AsUInt,
                    u = (int)uLs[v].AsUInt;
                // Equal compressed and decompressed lengths mean the variant is stored raw and is
                // copied; otherwise it is LZ4-decoded to u bytes.
                cur[v] = c == u ? Slice(stock, off, c)
                                : PoleShaderLz4.Decompress(stock, off, c, u);
            }
            // Only these three platforms are patched and reported; other platforms pass through
            // unchanged.
            switch (platform) {
                case PoleShaderPatcher.GlCore:
                case PoleShaderPatcher.Vulkan:
                case PoleShaderPatcher.D3D11:
                    PoleShaderPatcher.PatchPlatform(platform, cur, s, name, stats);
                    platformsSeen.Add(platform);
                    break;
            }

            // Every variant, patched or not, is recompressed and appended to the new blob, with
            // its offset and compressed length rewritten in place. Example: variants that compress
            // to 100 and 80 bytes get offsets 0 and 100, and the count keeps running across
            // platforms.
            for (int v = 0; v < cur.Length; v++) {
                var c = PoleShaderLz4.Compress(cur[v]);
                offs[v].AsUInt = (uint)built.Length;
                cLs[v].AsUInt = (uint)c.Length;
                built.Write(c, 0, c.Length);
            }
        }
        SetBlobBytes(blob, built.ToArray());
    }

    /// <summary>
    /// Copies len bytes starting at index at; Buffer.BlockCopy throws if that range runs past the
    /// array.
    /// </summary>
    private static byte[] Slice(byte[] a, int at, int len) {
        var r = new byte[len]; Buffer.BlockCopy(a, at, r, 0, len); return r;
    }

    /// <summary>PathId hints only: a hinted object is used only if its class and name
    /// match; the fallback scan finds the rest by name.</summary>
    private static readonly Dictionary<string, long> PathIdHints
        = new() {
              ["Custom/Vegetation"] = 53175774090380313L,
              ["Custom/StaticRock"]  = 8680222724094651978L,
              ["Custom/Piece"]       = -290128146614502027L,
              ["Custom/Heightmap"]   = -7788665910763320123L,
              ["Custom/Water"]       = -1220688799747046602L
          };

    /// <summary>
    /// The blob may come as one byte-array value, as an Array child holding a byte array, or as an
    /// Array of single-byte elements; all three yield a byte[].
    /// </summary>
    private static byte[] BlobBytes(AssetTypeValueField f) {
        if (f.Value?.ValueType == AssetValueType.ByteArray) return f.AsByteArray;
        var arr = f["Array"];
        if (arr is not null && !arr.IsDummy
                && arr.Value?.ValueType == AssetValueType.ByteArray) return arr.AsByteArray;
        if (arr is not null && !arr.IsDummy) return arr.Children.Select(c
                                                                            => c.AsByte).ToArray();
        throw new PoleShaderPatchException("the shader's compressedBlob is not in a form this reads");
    }

    /// <summary>
    /// Writing supports only the two byte-array forms; a blob stored as single-byte elements can be
    /// read but throws here.
    /// </summary>
    private static void SetBlobBytes(AssetTypeValueField f, byte[] data) {
        if (f.Value?.ValueType == AssetValueType.ByteArray) {
            f.AsByteArray = data; return;
        }
        var arr = f["Array"];
        if (arr is not null && !arr.IsDummy
                && arr.Value?.ValueType == AssetValueType.ByteArray) {
            arr.AsByteArray = data; return;
        }
        throw new PoleShaderPatchException("the shader's compressedBlob is not in a form this writes");
    }
}
