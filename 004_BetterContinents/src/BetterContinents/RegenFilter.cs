/*
 * Parses the words after `bc regen` into a filter, then answers zone by zone whether a regen
 * should touch each zone. Parse splits the words, maps aliases, rejects repeated keys and checks
 * min against max, passing each key to Set, which fills the public fields through Metres and Pair.
 * Eligible caches the answer that Decide reaches by testing the zone, then the distance from pos,
 * then biome samples, then a random roll. Describe turns the same fields back into a readable
 * phrase, and BiomeAt and Roll are assignable delegates that Decide calls for world lookups and
 * dice.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BetterContinents
{
    // Decides which zones a regen touches. A bare `bc regen` has no filter at all.
    internal sealed class RegenFilter
    {
        /// <summary>
        /// Zone coordinates times this give the metre point Decide measures from; zone 2,-1 gives
        /// 128,-64.
        /// </summary>
        internal const double ZoneSize = 64d;

        internal const string Syntax =
            "bc regen [dry] [biome=<names>] [min=<m>] [max=<m>] [pos=<x>,<z>] [zone=<x>,<z>] [chance=<0..1>]";

        public bool Dry;
        public Heightmap.Biome Biomes;
        public float Min;
        /// <summary>
        /// Infinity means no upper bound, and Narrows and Describe test for exactly this value.
        /// </summary>
        public float Max = float.PositiveInfinity;
        // Distances are measured from here; 0,0 is the centre of the world.
        public float PosX;
        public float PosZ;
        /// <summary>
        /// Null lets any zone through; only zone= sets it.
        /// </summary>
        public Vector2s? Zone;
        /// <summary>
        /// At 1 or more Decide passes the zone without calling Roll.
        /// </summary>
        public double Chance = 1.0;
        /// <summary>
        /// The parsed words rejoined with single spaces.
        /// </summary>
        public string Text = "";

        /// <summary>
        /// Asks the world generator for the biome at height 0 of a metre point.
        /// </summary>
        internal Func<float, float, Heightmap.Biome> BiomeAt = (x, z) =>
            WorldGenerator.instance.GetBiome(new UnityEngine.Vector3(x, 0f, z));

        /// <summary>
        /// One System.Random per filter; NextDouble gives values from 0 up to but not including 1.
        /// </summary>
        internal Func<double> Roll = new System.Random().NextDouble;

        /// <summary>
        /// Keyed with ZoneReset.Comparer, so zones that comparer treats as equal share one answer.
        /// </summary>
        private readonly Dictionary<Vector2s, bool> decided = new Dictionary<Vector2s, bool>(ZoneReset.Comparer);

        // Whether any of these differs from its default, which is where a filter is needed at all.
        public bool Narrows =>
            Biomes != 0 || Min > 0f || !float.IsPositiveInfinity(Max) || Zone != null || Chance < 1d;

        // Decided once per zone and remembered, so a zone asked again gets the same answer.
        public bool Eligible(Vector2s zone)
        {
            if (decided.TryGetValue(zone, out var eligible)) return eligible;
            // The assignment yields the stored result, so the first call returns what later calls
            // will read.
            return decided[zone] = Decide(zone);
        }

        private bool Decide(Vector2s zone)
        {
            // Ruled out before any arithmetic, so a zone= filter rejects every other zone at once.
            if (Zone != null && !Zone.Value.Equals(zone)) return false;

            double x = zone.x * ZoneSize;
            double z = zone.y * ZoneSize;
            // Skipped when neither bound is set. For zone 3,4 from 0,0, x is 192, z is 256 and the
            // distance is 320, which passes min=300 max=400.
            if (Min > 0f || !float.IsPositiveInfinity(Max))
            {
                double dx = x - PosX;
                double dz = z - PosZ;
                double distance = Math.Sqrt(dx * dx + dz * dz);
                // Both bounds are inclusive, so a distance equal to min or max still passes.
                if (distance < Min || distance > Max) return false;
            }
            // Runs only after the cheaper tests, since it can cost four world lookups.
            if (Biomes != 0 && !InBiomes(x, z)) return false;
            // Roll is reached only by zones that passed every other test; chance 0 rejects all of
            // them.
            return Chance >= 1d || Roll() < Chance;
        }

        // A zone counts when any of its four quarters lies in one of the biomes.
        private bool InBiomes(double x, double z)
        {
            float fx = (float)x;
            float fz = (float)z;
            // The 16 offsets are a quarter of ZoneSize. They must change if ZoneSize changes, or the
            // samples will miss the quarter centres.
            return (BiomeAt(fx + 16f, fz + 16f) & Biomes) != 0 ||
                (BiomeAt(fx - 16f, fz + 16f) & Biomes) != 0 ||
                (BiomeAt(fx + 16f, fz - 16f) & Biomes) != 0 ||
                (BiomeAt(fx - 16f, fz - 16f) & Biomes) != 0;
        }

        public string Describe()
        {
            var parts = new List<string>();
            if (Biomes != 0) parts.Add("biome " + string.Join(" or ", Names(Biomes)));
            if (Zone != null) parts.Add($"zone {Zone.Value.x},{Zone.Value.y}");
            // Names the point distances are measured from, using the centre wording unless pos
            // moved it.
            string from = PosX != 0f || PosZ != 0f ? F(PosX) + "," + F(PosZ) : "the centre";
            // Picks one of three phrasings, depending on which bounds are set.
            if (Min > 0f && !float.IsPositiveInfinity(Max))
                parts.Add(F(Min) + " to " + F(Max) + " m from " + from);
            else if (Min > 0f)
                parts.Add(F(Min) + " m or more from " + from);
            else if (!float.IsPositiveInfinity(Max))
                parts.Add("within " + F(Max) + " m of " + from);
            if (Chance < 1d)
                parts.Add((Chance * 100d).ToString("0.##", CultureInfo.InvariantCulture) + "% of them");
            // Empty when nothing narrows, for example when only dry or pos was given.
            return string.Join(", ", parts);
        }

        private static string F(float value) => value.ToString("0.##", CultureInfo.InvariantCulture);

        private static IEnumerable<string> Names(Heightmap.Biome mask)
        {
            // Walks all 32 bits from the lowest, naming each set flag on its own.
            for (int bit = 0; bit < 32; bit++)
            {
                var one = (Heightmap.Biome)(1 << bit);
                if ((mask & one) != 0) yield return BiomeRegistry.Name(one);
            }
        }

        // Null means either no filter at all -- the bare command -- or words that could not be read,
        // in which case `error` says why.
        internal static RegenFilter Parse(string args, out string error)
        {
            error = "";
            // A null separator array splits on any whitespace, and empty entries are dropped.
            var words = (args ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            // Returns null with an empty error, which is how the bare command reads.
            if (words.Length == 0) return null;

            var filter = new RegenFilter { Text = string.Join(" ", words) };
            var seen = new HashSet<string>();
            bool dry = false;
            foreach (var word in words)
            {
                // Dry is not recorded in seen, so it may appear more than once.
                if (word.Equals("dry", StringComparison.OrdinalIgnoreCase)) { dry = true; continue; }

                int eq = word.IndexOf('=');
                // Rejects words with no '=', a leading '=' such as "=5", or nothing after it such
                // as "min=".
                if (eq <= 0 || eq == word.Length - 1)
                {
                    error = "bc regen does not know '" + word + "'. " + Syntax +
                        ". 'bc regen help' says what each does.";
                    return null;
                }
                var key = word.Substring(0, eq).ToLowerInvariant();
                var value = word.Substring(eq + 1);
                // Aliases are mapped before the repeat check, so radius=5 max=6 counts as max
                // given twice.
                if (key == "radius") key = "max";
                if (key == "biomes") key = "biome";
                if (!seen.Add(key)) { error = "bc regen: '" + key + "' is given twice."; return null; }
                if (!filter.Set(key, value, out error)) return null;
            }
            // Equal bounds pass; min=500 max=100 fails here after every word has been read.
            if (filter.Max < filter.Min)
            {
                error = "bc regen: max (" + F(filter.Max) + " m) is less than min (" + F(filter.Min) + " m).";
                return null;
            }
            // Set only once every word has parsed, so a failed parse never returns a filter.
            filter.Dry = dry;
            return filter;
        }

        private bool Set(string key, string value, out string error)
        {
            error = "";
            switch (key)
            {
                case "biome":
                    // Empty pieces are dropped, so "biome=,," leaves Biomes at 0 and fails below.
                    var names = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int index = 0; index < names.Length; index++)
                    {
                        var name = names[index];
                        if (!BiomeRegistry.TryParse(name, out var biome) || biome == 0)
                        {
                            error = "bc regen: '" + name + "' is not a biome. " + BiomeRegistry.NameHelp();
                            return false;
                        }
                        // Names add up as flags, so biome=a,b matches either.
                        Biomes |= biome;
                    }
                    if (Biomes == 0) { error = "bc regen: biome= needs a name."; return false; }
                    return true;

                case "min": return Metres(key, value, out Min, out error);
                case "max": return Metres(key, value, out Max, out error);

                case "pos":
                    // The parsed doubles are narrowed to float for storage.
                    if (Pair(value, out var x, out var z)) { PosX = (float)x; PosZ = (float)z; return true; }
                    error = "bc regen: pos= takes two numbers, metres: pos=<x>,<z> ('" + value + "').";
                    return false;

                case "zone":
                    // Requires whole numbers with magnitude up to short.MaxValue; 2.5 or 40000
                    // fails.
                    if (Pair(value, out var zx, out var zz) && zx == Math.Floor(zx) && zz == Math.Floor(zz) &&
                        Math.Abs(zx) <= short.MaxValue && Math.Abs(zz) <= short.MaxValue)
                    {
                        Zone = new Vector2s((int)zx, (int)zz);
                        return true;
                    }
                    error = "bc regen: zone= takes two whole numbers, zone coordinates: zone=<x>,<z> ('" + value + "').";
                    return false;

                case "chance":
                    // A bare 30 is 30 percent, the way people say it.
                    if (double.TryParse(value.TrimEnd('%'), NumberStyles.Float, CultureInfo.InvariantCulture, out var c) &&
                        !double.IsNaN(c) && c >= 0d && c <= 100d)
                    {
                        // Values up to 1 are fractions and values above 1 or with a percent sign
                        // are percents. For example, 30 becomes 0.3, 0.3 stays 0.3, 1% becomes
                        // 0.01, and 1 means every zone.
                        Chance = c > 1d || value.EndsWith("%") ? c / 100d : c;
                        return true;
                    }
                    error = "bc regen: chance= takes a number from 0 to 1, or a percentage up to 100 ('" + value + "').";
                    return false;
            }

            error = "bc regen does not know '" + key + "='. " + Syntax +
                ". 'bc regen help' says what each does.";
            return false;
        }

        private static bool Metres(string key, string value, out float metres, out string error)
        {
            error = "";
            // NaN and negative distances are refused.
            if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out metres) && !float.IsNaN(metres) && metres >= 0f)
                return true;
            // Restores the field's default on failure, since the out parameter must be assigned.
            metres = key == "max" ? float.PositiveInfinity : 0f;
            error = "bc regen: " + key + "= takes a distance in metres, 0 or more ('" + value + "').";
            return false;
        }

        private static bool Pair(string value, out double x, out double z)
        {
            x = z = 0d;
            // Exactly one comma is required; infinities and NaN are refused as well.
            var two = value.Split(',');
            return two.Length == 2 &&
                double.TryParse(two[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) && !double.IsNaN(x) && !double.IsInfinity(x) &&
                double.TryParse(two[1], NumberStyles.Float, CultureInfo.InvariantCulture, out z) && !double.IsNaN(z) && !double.IsInfinity(z);
        }
    }
}
