using System.Collections.Generic;
using UnityEngine;
using HarmonyLib;

namespace BetterContinents
{
    // With debug actions allowed, turns on the game's developer commands when the player spawns.
    [HarmonyPatch(typeof(Player), "OnSpawned")]
    public class PlayerPatch
    {
        private static void Postfix()
        {
            // Skipped when developer commands are already on, so a later spawn does not run the
            // command again.
            if (BetterContinents.AllowDebugActions && !Terminal.m_cheat)
            {
                Console.instance.TryRunCommand("devcommands", false, false);
            }
        }
    }

    // The world cache commands are registered after Terminal.InitTerminal has run.
    [HarmonyPatch(typeof(Terminal), "InitTerminal")]
    internal static class WorldCacheCommandsInit
    {
        private static void Postfix()
        {
            WorldCacheCommands.Register();
        }
    }

    // `bc_water`: reports the mod's own sea. With Debug Mode, `bc_water force on|off` sets whether the
    // mod's sea is forced on and re-patches when that changes, and `bc_water probe` runs the wave probe.
    internal static class WaterCommands
    {
        public const string Usage = "bc_water [force on|off | probe]";

        public static void Register()
        {
            new Terminal.ConsoleCommand(
                "bc_water",
                "[force on|off | probe] - Better Continents: whether its own sea is on in this world and why, the sea field, and what draws the water; with Debug Mode: force it on, probe the drawn waves against the felt",
                args => RunLine(ConsoleTools.Rest(args, "bc_water"), ConsoleTools.Output(args.Context), debug: false),
                optionsFetcher: () => new List<string> { "force", "probe" });
        }

        // Either the caller's flag or Debug Mode in the config.
        internal static bool DebugModeOn(bool debug)
        {
            return debug || BetterContinents.ConfigDebugModeEnabled?.Value == true;
        }

        // The whole of the command's word-matching and reporting, apart from the console it was typed
        // on. `alsoLog` is handed on to the probe.
        internal static void RunLine(string text, System.Action<string> output, bool debug,
            bool alsoLog = false)
        {
            // Runs of spaces give no empty words, and empty or blank text gives no words at all,
            // which means a plain report.
            string[] words = text.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                SeaDraw.Report(output);
                return;
            }
            // An unknown first word gets the usage line before the Debug Mode check, so a typo
            // shows usage rather than the Debug Mode message.
            if (words[0].ToLowerInvariant() is not ("force" or "probe"))
            {
                output($"bc_water: {Usage}");
                return;
            }
            if (!DebugModeOn(debug))
            {
                output($"bc_water: {words[0].ToLowerInvariant()} needs Debug Mode (Debug Mode = true in " +
                       "BetterContinents.cfg).");
                return;
            }
            if (words[0].ToLowerInvariant() == "probe")
            {
                if (words.Length > 1)
                {
                    output($"bc_water: {Usage}");
                    return;
                }
                Probe(output, alsoLog);
                return;
            }
            // Only exactly two words are accepted: "force" alone or "force on now" gives "" here
            // and falls through to usage.
            string v = words.Length == 2 ? words[1].ToLowerInvariant() : "";
            if (v != "on" && v != "off")
            {
                output($"bc_water: {Usage}");
                return;
            }
            bool want = v == "on";
            // Taken before ForcedOn is set. "force on" while already on still prints the message
            // but does not re-patch.
            bool changed = want != SeaPatches.ForcedOn;
            SeaPatches.ForcedOn = want;
            output(want
                ? "Water: force is ON: BC's sea is a candidate here whatever the world's rules say, its field is built " +
                  "from the world's rules and BC's shader is drawn even where the sea is the game's own; the felt " +
                  "waves stay as they are. 'bc water' says so; 'bc water force off' gives the rules back."
                : "Water: force is off: the world's own rules decide again.");
            // Nothing to redo where the flag did not change.
            if (changed)
            {
                Repatch();
            }
        }

        // Re-applies the mod's patches under the flag now holding.
        internal static System.Action Repatch = () => BetterContinents.DynamicPatch();

        // Runs the probe checks, handing each line to the given output.
        internal static System.Action<System.Action<string>, bool> Probe = SeaProbe.Run;
    }
}
