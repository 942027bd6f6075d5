/*
 * Registers the bc_poles console command and turns its typed words into report lines. With no
 * words it prints whether the pole fixes are on, where the shader rings sit and which other mods'
 * fixes are in force. With "at x z" it prints the first state line and then a before/after probe
 * at that position. Every line goes through the output callback given to RunLine, so the same code
 * can write to the console or to a test. The probe divides real metres by the stretch before
 * asking the game's own functions, and sets that beside the undivided call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace BetterContinents
{
    // The console command bc_poles: what the pole fixes do in this world,
    // and what each answers at a real position.
    internal static class PoleCommands
    {
        /// <summary>
        /// Every report line starts with this tag; only the usage message does not.
        /// </summary>
        public const string Tag = "[poles]";
        public const string Usage = "bc_poles [at <x> <z>]";

        /// <summary>
        /// The command offers "at" as its only completion, and hands the command's arguments, as
        /// ConsoleTools.Rest returns them, to RunLine along with the context's output.
        /// </summary>
        public static void Register()
        {
            new Terminal.ConsoleCommand("bc_poles",
                "[at <x> <z>] - Better Continents: whether the pole fixes are on in this world (Expand World Size's stretch, the snow paint, the calm sea, the sea's circles, EnvMan's weather), and what each answers at a real position before and after them.",
                args => { RunLine(ConsoleTools.Rest(args, "bc_poles"), ConsoleTools.Output(args.Context, true)); }, false, false, false, false, false, false,
                () => new List<string> { "at" });
        }

        internal static void RunLine(string text, Action<string> output)
        {
            // Empty entries are dropped, so extra spaces between words still give three words for
            // "at  10   -20".
            string[] words = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                // While the fixes are active the stretch comes from PoleFixes; otherwise it is
                // read from BiomeUpgrade.Game.ModBridge, so an inactive world still reports a
                // stretch.
                foreach (string l in State(PoleFixes.Active, PoleFixes.SwitchOn,
                        PoleFixes.Active ? PoleFixes.Stretch : BiomeUpgrade.Game.ModBridge.Stretch(),
                        InWorldNow(), BetterContinents.Settings.EnabledForThisWorld)) output(l);
                // The swap counts as on only when its config entry exists and is true; a null
                // entry reads as off.
                output(ShaderRings(PoleFixes.ShaderScale, PoleFixes.Active, PoleFixes.ShaderScaleIsLayout,
                        PoleShaderSwap.Enabled != null && PoleShaderSwap.Enabled.Value, PoleShaderSwap.State));
                if (PoleFixes.ShaderRegions)
                    output(ShaderRegions(PoleShaderSwap.Enabled != null && PoleShaderSwap.Enabled.Value,
                            PoleShaderSwap.State));
                // Other mods that handle this world's Deep North / Ashlands
                // their own way, named here as well.
                foreach (string m in PoleOwners.Fixes)
                {
                    // Entries with an empty description are skipped, so only fixes that describe
                    // something are printed.
                    string d = PoleOwners.Describe(m);
                    if (d.Length > 0) output(Tag + " in force, " + m + " (" + PoleOwners.Owner(m) + "): " + d);
                }
            }
            else if (words.Length == 3 && words[0].Equals("at", StringComparison.OrdinalIgnoreCase)
                    && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float px)
                    && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float pz))
            {
                // The stretch is read once here, so the state line and the probe use the same
                // value.
                float s = PoleFixes.Active ? PoleFixes.Stretch : BiomeUpgrade.Game.ModBridge.Stretch();
                foreach (string l in State(PoleFixes.Active, PoleFixes.SwitchOn, s,
                        InWorldNow(), BetterContinents.Settings.EnabledForThisWorld).Take(1)) output(l);
                foreach (string l in Probe(px, pz, s)) output(l);
                // Where the shader regions put this point.
                if (PoleFixes.ShaderRegions) output(ShaderLook(PoleShaderRegions.LookAt(px, pz)));
            }
            else
            {
                // Any other input prints the usage, including "at" with too few words or a number
                // that does not parse in invariant culture, such as one with a decimal comma.
                output("bc_poles: " + Usage);
            }
        }

        static bool InWorldNow() => PoleFixes.InWorld;

        /// <summary>
        /// Prints up to three decimals with no trailing zeros and a dot separator: 1.0 gives "1",
        /// 12000.25 gives "12000.25".
        /// </summary>
        static string F(double v) => v.ToString("0.###", CultureInfo.InvariantCulture);
        static string B(bool v) => v ? "yes" : "no";

        // State of the fixes, for bc_poles with no further words and for the
        // test of the word itself.
        internal static IEnumerable<string> State(bool active, bool switchOn, float stretch,
                bool inWorld, bool betterContinentsWorld)
        {
            yield return Tag + " pole fixes are " + (active ? "ON" : "OFF") + " for this world"
                    + ": switch " + (switchOn ? "on" : "off")
                    + ", Expand World Size stretch " + F(stretch)
                    + ", " + (inWorld ? "a world is loaded" : "no world is loaded")
                    + ", " + (betterContinentsWorld ? "the world uses Better Continents" : "the world does not use Better Continents");
            // This second line appears only while the fixes are off, so a caller that wants only
            // the summary can take the first line.
            if (!active)
                yield return Tag + " they are on only with the switch on, a stretch other than 1, and a loaded world that does not use Better Continents";
        }

        // Where the shaders' circles are, and whether the shader swap is on.
        internal static string ShaderRings(float scale, bool fixesActive, bool fromLayout,
                bool swapOn, string swapState)
        {
            // The scale's source is chosen in this order: the stretch while the fixes are active,
            // then the world's layout when fromLayout is set, else the game's rings.
            string from = fixesActive ? "Expand World Size's stretch"
                    : (fromLayout ? "this world's own layout: World Size / 10000"
                            : "the game's own rings");
            // The circle's numbers scale linearly: with scale 1.5 the snow look starts 18000 m
            // round a centre 6000 m south, and the axis is z = 12000.
            string circles = scale != 1f
                    ? "Deep North snow look from " + F(12000.0 * scale)
                            + " m round a centre " + F(4000.0 * scale)
                            + " m south (the axis: z = " + F(8000.0 * scale) + ")"
                    : "Deep North snow look from 12000 m round a centre 4000 m south (the axis: z = 8000)";
            // At scale 1 the game's own shaders already draw the right circle; at any other scale
            // the message depends on the swap setting and shows its state text.
            string copies = scale == 1f
                    ? "no shader copies are needed"
                    : (swapOn ? "'Pole Shader Swap (experimental)' is on (" + swapState + ")"
                            : "'Pole Shader Swap (experimental)' is OFF, so the shaders still draw the game's circle");
            return Tag + " shader rings: scale " + F(scale) + " (" + from + "); " + circles + "; " + copies;
        }

        // Where this world's regions come from its maps, and whether the
        // shader swap gives their look.
        internal static string ShaderRegions(bool swapOn, string swapState)
        {
            return Tag + " shader regions: this world's Deep North or Ashlands come from its maps, so the ring above is not used: "
                    + (swapOn
                            ? "the snow look and the Ashlands' look are given object by object where the world has them, with a soft edge; the ground keeps its biome's own look (" + swapState + ")"
                            : "with 'Pole Shader Swap (experimental)' on they would be given where the world has them; it is OFF, so the shaders draw the game's two circles");
        }

        // Which region's look the open world has here.
        internal static string ShaderLook(PoleShaderRegions.Look look)
        {
            // Ash is tested before Deep, and any other value reads as neither.
            string say = look == PoleShaderRegions.Look.Ash ? "the Ashlands'"
                    : look == PoleShaderRegions.Look.Deep ? "the Deep North's (snow)" : "neither";
            return Tag + " shader look here (by region): " + say;
        }

        // The probe line for a real position, against the stretch given (the
        // stretch the game drew the world by; with no stretch it does not
        // change the places).
        internal static IEnumerable<string> Probe(float x, float z, float s)
        {
            // The test is written as !(s > 0f) so that NaN, zero and negatives all become 1, which
            // leaves the divisions below unchanged.
            if (!(s > 0f)) s = 1f;
            yield return Tag + " at x " + F(x) + ", z " + F(z) + " (real metres), stretch " + F(s);
            // Dividing by s maps a real position back to the coordinates the game's rings were
            // drawn in; with stretch 2, x 20000 is asked at 10000.
            yield return Tag + " ground (GetBiome): Ashlands " + B(WorldGenerator.IsAshlands(x / s, z / s))
                    + ", Deep North " + B(WorldGenerator.IsDeepnorth(x / s, z / s))
                    + ", heat " + F(WorldGenerator.GetAshlandsOceanGradient(x / s, z / s))
                    + " (the game's rings at real / stretch; not changed by the fixes)";
            yield return Tag + " snow paint (TerrainComp): before Deep North " + B(WorldGenerator.IsDeepnorth(x, z))
                    + " -> after " + B(PoleFixes.IsDeepnorthReal(x, z, s));
            // The before value is the stock fade at real metres and the after value is the stock
            // fade at divided metres; the third value is the live function's answer, to compare
            // with the after value.
            yield return Tag + " calm sea felt (WaterVolume, Fish: DeepNorthWaveFade): before "
                    + F(StockFade(x, z)) + " -> after " + F(StockFade(x / s, z / s))
                    + "; the function as it is patched now answers " + F(WorldGenerator.DeepNorthWaveFade(x, z)) + " here";
            yield return Tag + " calm sea drawn (the water shader): before the game's circle " + B(SeaPatches.GameDeep(x, z))
                    + " -> after the sea field's Deep North " + B(PoleFixes.IsDeepnorthReal(x, z, s));
            yield return Tag + " red sea drawn (the water shader): before the game's ring " + B(SeaPatches.GameHot(x, z))
                    + " -> after the sea field's hot sea " + B(WorldGenerator.GetAshlandsOceanGradient(x / s, z / s) > 0f);
            yield return Tag + " weather, Ashlands (EnvMan): before " + B(WorldGenerator.IsAshlands(x, z))
                    + " (the game's own call, at real metres) -> after " + B(WorldGenerator.IsAshlands(x / s, z / s));
            // The before call passes 0 as z, so only x decides that answer.
            yield return Tag + " weather, Deep North (EnvMan): before " + B(WorldGenerator.IsDeepnorth(x, 0f))
                    + " (the game asks at the camera's height, 0 on the ground) -> after " + B(PoleFixes.IsDeepnorthReal(x, z, s));
        }

        internal static double StockFade(float x, float z)
        {
            // The game's DeepNorthWaveFade, at the position given.
            double a = WorldGenerator.WorldAngle(x, z) * 100.0;
            // This is the distance from a centre at z = -4000, less a 12000 m radius widened by
            // the world angle times 100, over a 200 m band. At x 0, z 8200 with angle 0 the
            // distance is 12200, so t = 1. Doubles keep the squares exact.
            double t = (Math.Sqrt((double)x * x + (double)(z + 4000f) * (double)(z + 4000f)) - (12000.0 + a)) / 200.0;
            // Points inside the radius read 0, and points past the 200 m band read 1.
            return Math.Min(1.0, Math.Max(0.0, t));
        }
    }
}
