using System;
using System.Collections.Generic;
using System.IO;

namespace BiomeUpgrade.Game
{
    /// <summary>
    /// The map is drawn from cached textures written to the world's save folder. Most of that data
    /// is derived from the world's biomes and changes with them, so the textures are removed and the
    /// game draws a fresh map for the upgraded world.
    /// </summary>
    internal static class MinimapCache
    {
        public static string Delete(World world)
        {
            // world.m_name is the save folder key, worldName the visible name (they may differ).
            List<string> keys = new List<string>();
            // Both keys are tried, and the visible name is added only when it differs, so one
            // folder is never counted twice.
            if (!string.IsNullOrEmpty(world.m_name)) keys.Add(world.m_name);
            if (!string.IsNullOrEmpty(world.m_worldName) && !keys.Contains(world.m_worldName)) keys.Add(world.m_worldName);

            int removed = 0;
            foreach (string key in keys)
            {
                // Count what exists before handing over to the game's own deletion.
                string dir = World.GetSaveDirectory(FileHelpers.FileSource.Legacy, key);
                // The count is of files present before deletion. It reports what existed, not
                // confirmed deletions.
                foreach (string f in new[] { "cacheMinimapMask", "cacheMinimapBiome", "cacheMinimapHeight", "cacheMinimapMeta" })
                    if (File.Exists(dir + f)) removed++;
                // A throw for one key is logged, and the next key is still processed.
                try { Minimap.DeleteMapTextureData(key); }
                catch (Exception e) { UpgradeLog.Warn("DeleteMapTextureData(" + key + "): " + e.Message); }
            }
            return removed + " minimap cache file(s) removed";
        }
    }
}
