using System.Collections.Generic;
using System.Linq;

namespace BetterContinents
{
    // `bc`: the debug console command (Debug Mode only). `bc water ...` is bc_water with its debug parts,
    // `bc regen ...` regenerates the generated zones a RegenFilter picks (or with `dry` lists them), and
    // `bc genloc pins` puts the location map's pins back.
    internal static class BcCommand
    {
        public const string Usage = "bc [water [force on|off | probe] | " + RegenFilter.Syntax + " | genloc pins]";

        public static void Register()
        {
            new Terminal.ConsoleCommand("bc",
                "[water ... | regen ... | genloc pins] - Better Continents debug commands (Debug Mode)",
                args => RunLine(ConsoleTools.Rest(args, "bc"), ConsoleTools.Output(args.Context)),
                optionsFetcher: () => new List<string> { "water", "regen", "genloc" });
        }

        internal static void RunLine(string text, System.Action<string> output)
        {
            // The same gate as AllowDebugActions: a server, a Better Continents world and Debug
            // Mode on.
            if (!BetterContinents.AllowDebugActions)
            {
                output("bc: needs Debug Mode (Debug Mode = true in BetterContinents.cfg), in a Better Continents world this machine runs.");
                return;
            }
            // Runs of spaces collapse, and the verb is matched case-insensitively. A blank line
            // falls through to the usage text.
            string[] words = text.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            string verb = words.Length > 0 ? words[0].ToLowerInvariant() : "";
            string rest = string.Join(" ", words.Skip(1));
            if (verb == "water")
                WaterCommands.RunLine(rest, output, debug: true);
            else if (verb == "regen")
                Regen(rest, output);
            else if (verb == "genloc" && rest.ToLowerInvariant() == "pins")
            {
                BetterContinents.ReassertLocationPins(ZoneSystem.instance);
                // With no ZoneSystem, ReassertLocationPins does nothing and the count reads 0.
                output($"bc genloc pins: the location map's pins are put back ({ZoneSystem.instance?.m_locationIcons.Count ?? 0:N0} shown).");
            }
            else
                output("bc: " + Usage);
        }

        private static void Regen(string rest, System.Action<string> output)
        {
            if (rest.ToLowerInvariant() == "help")
            {
                output(RegenFilter.Syntax + ": regenerates the generated zones (those holding a placed location, and those within one zone of something a player built or worked on, tombstones, players from other machines and you inside a dungeon, are kept); " +
                       "dry only lists them; biome= those with a quarter in one of the biomes (comma-separated names); " +
                       "min=/max= those that many metres or more/less from pos= (the centre when not given); " +
                       "zone= that one zone; chance= a share of those left (0..1, or a percentage).");
                return;
            }
            RegenFilter filter = RegenFilter.Parse(rest, out string error);
            // A null filter with no error goes on without a filter: RegenerateZones gets null, and
            // the run is a real one, not dry.
            if (filter == null && error != "")
            {
                output(error);
                return;
            }
            bool dry = filter != null && filter.Dry;
            List<Vector2s> zones = GameUtils.RegenerateZones(filter == null ? null : filter.Eligible, dry);
            string which = filter == null || !filter.Narrows ? "every generated zone" : filter.Describe();
            output($"bc regen{(dry ? " dry" : "")}: {zones.Count:N0} zones ({which}){(dry ? " would be regenerated" : " are regenerated")}" +
                   (dry ? ": " + string.Join(" ", zones.Select(z => z.x + "," + z.y)) : "."));
        }
    }
}
