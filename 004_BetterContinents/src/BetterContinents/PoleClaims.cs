using System;
using System.Reflection;

namespace BetterContinents
{
    // The early patcher (BetterContinents.Compat.dll) may hook the pole call
    // sites in the game's assembly; where it does, our transpilers leave those
    // sites alone. Read at runtime; where the hook is not there, nothing
    // changes.
    internal static class PoleClaims
    {
        /// <summary>
        /// Bit flags, one per call site; All is the three together (1 | 2 | 4).
        /// </summary>
        internal const int Paint = 1, UpdateEnvironment = 2, GetBiome = 4, All = 7;
        internal const string TypeName = "BetterContinentsClaims";

        internal static int Sites { get { Look(); return sites; } }
        /// <summary>
        /// True only when every bit of site is claimed. Zero is refused, since (Sites &amp; 0) == 0
        /// would otherwise answer yes.
        /// </summary>
        internal static bool Has(int site) { return site != 0 && (Sites & site) == site; }

        internal static void ResetForTest() { looked = false; }

        static bool looked;
        static int sites;
        static FieldInfo stretchField, asksZField;

        // Set where the hook's type is not looked up in the game's assembly (the test host).
        internal static Func<Type> TypeSource;

        static void Look()
        {
            if (looked) return;
            // Set before the lookup, so a lookup that fails is not tried again on every read.
            looked = true;
            sites = 0;
            asksZField = null; stretchField = null;
            try
            {
                Type t = TypeSource != null
                        ? TypeSource()
                        : typeof(WorldGenerator).Assembly.GetType(TypeName);
                // With no hook, sites stays 0, so Has answers false for every site and no warning
                // is logged.
                if (t == null) return;
                FieldInfo sitesField = t.GetField("Sites",
                        BindingFlags.Static | BindingFlags.Public);
                FieldInfo stretch = t.GetField("Stretch", BindingFlags.Static | BindingFlags.Public);
                FieldInfo asksZ = t.GetField("WeatherAsksZ", BindingFlags.Static | BindingFlags.Public);
                // All three fields must be present with these types. Any other shape leaves sites
                // at 0 and makes Push a no-op.
                if (sitesField == null || stretch == null || asksZ == null
                        || stretch.FieldType != typeof(float)
                        || asksZ.FieldType != typeof(bool))
                {
                    BetterContinents.LogWarning("Pole fixes: the early patcher's hook is in the game's assembly, but not in the shape this version knows; it is left at rest (the game's own questions), and Better Continents' transpilers are not there to take its place. Update BetterContinents.Compat.dll and BetterContinents.dll together.");
                    return;
                }
                stretchField = stretch; asksZField = asksZ;
                // Sites may be a const or a static field. Convert.ToInt32 takes any numeric type,
                // and an overflow throws into the catch below.
                sites = Convert.ToInt32(sitesField.IsLiteral
                        ? sitesField.GetRawConstantValue() : sitesField.GetValue(null));
            }
            catch (Exception e)
            {
                // Clears whatever the try set part-way, such as the two fields stored before Sites
                // was read.
                sites = 0;
                asksZField = null; stretchField = null;
                BetterContinents.LogWarning("Pole fixes: could not look at the early patcher's hook (" + e.Message + "); Better Continents' transpilers take the call sites instead.");
            }
        }

        // The values the early patcher's wrappers answer from. A no-op where
        // the hook is not there to push.
        internal static void Push(float stretch, bool weatherAsksZ)
        {
            Look();
            if (stretchField == null || asksZField == null) return;
            try
            {
                stretchField.SetValue(null, stretch);
                asksZField.SetValue(null, weatherAsksZ);
            }
            catch (Exception e)
            {
                BetterContinents.LogWarning("Pole fixes: could not set the early patcher's hook (" + e.Message + ").");
            }
        }

        // How a call site is handled: claimed by the early patcher, taken by
        // a transpiler, or neither (null).
        internal const string ByEarlyPatcher =
                "claimed by the early patcher before any plugin loaded";
        internal const string ByTranspiler =
                "its transpiler runs first, before any other mod's";
        internal static string How(int site, int callsTaken)
        {
            // A claim by the early patcher wins even when a transpiler also took calls.
            if (Has(site)) return ByEarlyPatcher;
            if (callsTaken > 0) return ByTranspiler;
            return null;
        }
    }
}
