using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BepInEx;
using UnityEngine;

namespace BetterContinents
{
    /// <summary>CRC-32 (IEEE), the one the upgrade state uses.</summary>
    internal static class Crc32
    {
        public static uint Compute(byte[] data, int offset, int count) => BiomeUpgrade.Core.UpgradeState.Crc32(data, offset, count);
    }

    /// <summary>The export, import and baking window: whether it is shown, and closing it.</summary>
    internal static class ExportHud
    {
        public static bool WindowShown { get; internal set; }

        public static void Close() { WindowShown = false; }
    }

    /// <summary>IMGUI helpers.</summary>
    internal static class UI
    {
        /// <summary>A 1 x 1 texture of one colour, for window backgrounds.</summary>
        public static Texture2D CreateFillTexture(Color colour)
        {
            var texture = new Texture2D(1, 1, TextureFormat.RGBA32, false, false);
            Color32 c = new Color32((byte)(Mathf.Clamp01(colour.r) * 255), (byte)(Mathf.Clamp01(colour.g) * 255), (byte)(Mathf.Clamp01(colour.b) * 255), (byte)(Mathf.Clamp01(colour.a) * 255));
            texture.LoadRawTextureData(new[] { c.r, c.g, c.b, c.a });
            texture.Apply();
            return texture;
        }
    }

    // `bc_worldcache`: the world settings a client downloaded from servers and keeps to load
    // again: list them, or clear them so the next join downloads them anew.
    internal static class WorldCacheCommands
    {
        public static string Folder => Path.Combine(Paths.CachePath, "BetterContinents", "worlds");

        public static void Register()
        {
            new Terminal.ConsoleCommand("bc_worldcache", "[list | clear] - Better Continents: the cached world settings downloaded from servers",
                args => Run(ConsoleTools.Rest(args, "bc_worldcache"), ConsoleTools.Output(args.Context)),
                optionsFetcher: () => new List<string> { "list", "clear" });
        }

        internal static void Run(string text, Action<string> output)
        {
            string[] files = Directory.Exists(Folder) ? Directory.GetFiles(Folder) : Array.Empty<string>();
            if (text.Trim().Equals("clear", StringComparison.OrdinalIgnoreCase))
            {
                foreach (string f in files) File.Delete(f);
                output("bc_worldcache: " + files.Length + " cached file(s) deleted; the next join downloads the world settings again.");
                return;
            }
            output("bc_worldcache: " + files.Length + " cached file(s) in " + Folder + (files.Length == 0 ? "." : ":"));
            foreach (string f in files.OrderBy(f => f, StringComparer.Ordinal))
                output("  " + Path.GetFileName(f) + "  " + (new FileInfo(f).Length / 1024) + " KB");
        }
    }
}
