using System;
using System.IO;

namespace BetterContinents
{
    public partial class BetterContinents
    {
        /// <summary>
        /// One world's Better Continents settings: whether the mod is on for it, the size it is laid out to, and the lakes
        /// and clearing mask it holds. Saved beside the world's meta file and sent to players who join. A lakes or mask
        /// block this build cannot read is kept byte for byte, with the reason, and saved again as it was.
        /// </summary>
        internal sealed class BetterContinentsSettings
        {
            private const int Magic = 0x53574342; // "BCWS"
            private const int Version = 1;

            public bool EnabledForThisWorld;
            /// <summary>Not a world that keeps the game's own terrain: the mod shapes it (maps, a size of its own).</summary>
            public bool Shapes;
            public bool ShapesWorld => EnabledForThisWorld && Shapes;
            public float WorldSize = WorldGeometry.Vanilla.WorldRadius;
            public float EdgeSize = WorldGeometry.Vanilla.TotalRadius - WorldGeometry.Vanilla.WorldRadius;
            public ImageMapBiome BiomeMapData;
            public bool HasBiomeMap => BiomeMapData != null;
            public bool HasHeatMap;
            public float HeatMapScale;
            public bool HasColdMap;
            public float ColdMapScale;
            public bool DeepNorthGapEnabled;
            public bool DisableMapEdgeDropoff;

            public LakeSet Lakes { get; set; }
            public string LakesError { get; private set; }
            public byte[] LakesBlobAsRead { get; private set; }
            public bool HasLakes => Lakes != null ? !Lakes.IsEmpty : LakesBlobAsRead != null;

            public ClearMask Clearing { get; set; }
            public string ClearingError { get; set; }
            public byte[] ClearingBlobAsRead { get; private set; }
            public bool HasClearing => Clearing != null || ClearingBlobAsRead != null;

            /// <summary>The lakes' own depth scale, or the config's while the world has none.</summary>
            public float EffectiveLakeDepthScale => Lakes?.DepthScale ?? LakeSettings.DepthScale?.Value ?? LakeSet.DefaultDepthScale;

            /// <summary>New lakes in place of the old (or of a block this build could not read).</summary>
            public void ReplaceLakes(LakeSet set)
            {
                Lakes = set;
                LakesError = null;
                LakesBlobAsRead = null;
            }

            public LakeSet SetLakeDepthScale(float scale)
            {
                LakeSet set = (Lakes ?? LakeSet.Empty).WithDepthScale(scale);
                ReplaceLakes(set);
                return set;
            }

            public void ReplaceClearing(ClearMask mask)
            {
                Clearing = mask;
                ClearingError = null;
                ClearingBlobAsRead = null;
            }

            public byte[] ToBytes()
            {
                using MemoryStream ms = new MemoryStream();
                using (BinaryWriter w = new BinaryWriter(ms))
                {
                    w.Write(Magic);
                    w.Write(Version);
                    w.Write(EnabledForThisWorld);
                    w.Write(Shapes);
                    w.Write(WorldSize);
                    w.Write(EdgeSize);
                    w.Write(HasHeatMap);
                    w.Write(HeatMapScale);
                    w.Write(HasColdMap);
                    w.Write(ColdMapScale);
                    w.Write(DeepNorthGapEnabled);
                    w.Write(DisableMapEdgeDropoff);
                    Block(w, Lakes?.ToBlock() ?? LakesBlobAsRead);
                    Block(w, Clearing?.ToBlock() ?? ClearingBlobAsRead);
                }
                return ms.ToArray();
            }

            private static void Block(BinaryWriter w, byte[] block)
            {
                w.Write(block?.Length ?? -1);
                if (block != null) w.Write(block);
            }

            /// <summary>Settings from their saved form; throws InvalidDataException when the form itself is not one.</summary>
            public static BetterContinentsSettings FromBytes(byte[] data)
            {
                try
                {
                    using BinaryReader r = new BinaryReader(new MemoryStream(data));
                    if (r.ReadInt32() != Magic) throw new InvalidDataException("not Better Continents settings");
                    int version = r.ReadInt32();
                    if (version != Version) throw new InvalidDataException("settings version " + version + ", this build reads " + Version);
                    BetterContinentsSettings s = new BetterContinentsSettings
                    {
                        EnabledForThisWorld = r.ReadBoolean(), Shapes = r.ReadBoolean(), WorldSize = r.ReadSingle(), EdgeSize = r.ReadSingle(),
                        HasHeatMap = r.ReadBoolean(), HeatMapScale = r.ReadSingle(), HasColdMap = r.ReadBoolean(), ColdMapScale = r.ReadSingle(),
                        DeepNorthGapEnabled = r.ReadBoolean(), DisableMapEdgeDropoff = r.ReadBoolean(),
                    };
                    byte[] lakes = ReadBlock(r), clearing = ReadBlock(r);
                    if (lakes != null)
                    {
                        try { s.Lakes = LakeSet.FromBlock(lakes); }
                        catch (LakeFormatException e) { s.LakesBlobAsRead = lakes; s.LakesError = e.Message; }
                    }
                    if (clearing != null)
                    {
                        try { s.Clearing = ClearMask.FromBlock(clearing); }
                        catch (LakeFormatException e) { s.ClearingBlobAsRead = clearing; s.ClearingError = e.Message; }
                    }
                    return s;
                }
                catch (EndOfStreamException) { throw new InvalidDataException("the settings are cut short"); }
            }

            private static byte[] ReadBlock(BinaryReader r)
            {
                int n = r.ReadInt32();
                return n < 0 ? null : r.ReadBytes(n);
            }

            /// <summary>Where a world's settings are kept: beside its meta file.</summary>
            public static string PathOf(World world) =>
                Path.Combine(SaveSystem.GetWorldsSaveRootPath(world.m_fileSource), world.m_worldName + ".BetterContinents");
        }
    }
}
