using System;
using System.Diagnostics;
using Unity.Collections;
using UnityEngine;

namespace BetterContinents
{
    // Draws the world's lakes as water on the in-game map, once the map has been generated or loaded
    internal static class LakeMap
    {
        /// <summary>
        /// dirty means the lakes are to be painted. regenerate means the shown map already carries
        /// lakes and must be rebuilt first. painted means the current textures carry lakes.
        /// </summary>
        private static bool dirty, painted, regenerate;

        internal static void GenerateWorldMapPostfix() => dirty = true;

        // After the map's textures were loaded from saved data
        internal static void TryLoadMinimapTextureDataPostfix(bool __result)
        {
            // __result is the return value of the method this follows, so nothing is marked when
            // the load failed.
            if (__result)
                dirty = true;
        }

        // The lakes changed: a map that already shows lakes is made again, otherwise the lakes are painted on the next tick
        internal static void LakesChanged()
        {
            // Painted water reads as below the sea, and the flood never enters such pixels, so
            // painting again could neither remove old lakes nor redraw them.
            if (painted)
                regenerate = true;
            else
                dirty = true;
        }

        internal static void Reset() => regenerate = painted = dirty = false;

        internal static bool Painted => painted;

        // Paints the lakes, or has the map made again, once the map has been generated
        internal static void Tick()
        {
            if (!dirty && !regenerate)
                return;

            Minimap mm = Minimap.instance;

            if (mm == null || !mm.m_hasGenerated)
                return;

            try
            {
                if (regenerate)
                {
                    // All flags are cleared, so lakes are painted again only after dirty is set
                    // anew.
                    regenerate = false;

                    painted = false;

                    if (WorldGenerator.instance != null)
                    {
                        BetterContinents.Log("Lakes: the world's lakes changed: the map is made again.");

                        mm.ForceRegen();
                    }

                    return;
                }

                // dirty is cleared before painting, so a paint that throws is not retried on every
                // tick.
                dirty = false;

                BetterContinents.BetterContinentsSettings s = BetterContinents.Settings;

                // Off where the water is off: a map that drew a lake nothing could fill would promise water the game does not provide
                if (!LakeWater.Wanted(s) || !LakeSettings.PaintOnMap)
                    return;

                Paint(mm, s.Lakes);
            }
            catch (Exception e)
            {
                BetterContinents.LogWarning($"Lakes: drawing the lakes on the map failed ({e.GetType().Name}: {e.Message})");
            }
        }

        private static void Paint(Minimap mm, LakeSet set)
        {
            Texture2D heights = mm.m_heightTexture;
            Texture2D forest = mm.m_forestMaskTexture;

            if (heights == null || forest == null)
                return;

            int size = mm.m_textureSize;
            float pixelSize = mm.m_pixelSize;

            // Each height pixel is read and written as one 16-bit half, which only RHalf matches.
            if (heights.format != TextureFormat.RHalf)
            {
                BetterContinents.LogWarning($"Lakes: the map's height texture is {heights.format}, not RHalf: lakes stay off the map");

                return;
            }

            NativeArray<ushort> h = heights.GetRawTextureData<ushort>();
            NativeArray<byte> f = forest.GetRawTextureData<byte>();

            // The raw data must match the map's own size: anything else cannot be painted
            if (h.Length != size * size || f.Length % (size * size) != 0 || f.Length == 0)
            {
                BetterContinents.LogWarning("Lakes: the map's textures are not the size the map says: lakes stay off the map");

                return;
            }

            // The forest mask may hold several bytes per pixel, and clear zeroes all of them.
            int bytes = f.Length / (size * size);

            // The sea level the painted water is placed below
            float sea = ZoneSystem.instance ? ZoneSystem.instance.m_waterLevel : 30f;
            var watch = Stopwatch.StartNew();

            int cells = 0, lakes = 0;

            foreach (Lake lake in set.Lakes)
            {
                int n = LakeMapPaint.Paint(lake, size, pixelSize, sea,
                    (c) => LakeMapPaint.HalfToFloat(h[c]),
                    (c, v) => h[c] = LakeMapPaint.FloatToHalf(v),
                    (c) => { for (int q = 0; q < bytes; q++) f[c * bytes + q] = 0; });

                if (n > 0)
                {
                    cells += n;
                    lakes++;
                }
            }

            // The edits go only into the raw data until Apply uploads them; without it the map
            // would not change.
            heights.Apply(updateMipmaps: false);
            forest.Apply(updateMipmaps: false);

            // painted stays false when no lake drew a pixel, so a later change paints directly
            // without rebuilding the map.
            painted = lakes > 0;

            BetterContinents.Log($"Lakes: map: {lakes} of {set.Lakes.Count} lake(s) drawn as water, {cells} pixel(s) of {pixelSize:0.#} m ({watch.ElapsedMilliseconds} ms)");
        }
    }
}
