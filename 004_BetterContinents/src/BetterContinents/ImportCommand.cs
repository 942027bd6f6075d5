/*
 * Registers the bc_import console command once the game's terminal has set up its commands, and
 * routes each typed line. Editor-ingest lines go to EditorIngest first, then help and status are
 * answered. Anything else is resolved to an export and started either as the New World preset or,
 * with a trailing config, as the folder new worlds read.
 */
using System.Collections.Generic;
using HarmonyLib;

namespace BetterContinents
{
    // `bc_import`: `edited ...` brings an editor's height back (EditorIngest), `status` says how
    // that goes, `<number|folder|world>` makes the New World preset from an export (`config`
    // after it has new worlds read the folder instead).
    internal static class ImportCommand
    {
        public const string Usage = "bc_import [help | status | <number|folder|world> [config] | edited ...]";

        public static void Register()
        {
            new Terminal.ConsoleCommand(
                "bc_import",
                "[<number|folder|world> [config] | status | edited ...] - Better Continents: make the New World preset from an export, or bring an editor's height back ('bc_import help')",
                args => RunLine(ConsoleTools.Rest(args, "bc_import"), ConsoleTools.Output(args.Context)),
                optionsFetcher: () => new List<string> { "help", "status", "edited" });
        }

        internal static void RunLine(string line, System.Action<string> output)
        {
            // A null line becomes empty, so the checks below never see null.
            string text = (line ?? "").Trim();
            // EditorIngest looks first; when it returns true it has handled the line and nothing
            // else runs.
            if (EditorIngest.TryRunLine(text, output)) return;
            if (text.Equals("help", System.StringComparison.OrdinalIgnoreCase))
            {
                output(Usage);
                output("  <number|folder|world>: the export (1 = the newest, a folder, or a world's newest) becomes the New World preset; 'config' has new worlds read its PNGs instead.");
                EditorIngest.Help(output);
                return;
            }
            if (text.Equals("status", System.StringComparison.OrdinalIgnoreCase))
            {
                List<string> lines = EditorIngest.StatusLines();
                if (lines.Count == 0) output("bc_import: nothing is running.");
                foreach (string l in lines) output(l);
                return;
            }
            // Only a whole trailing word counts: "world config" matches, but "myconfig" does not,
            // because the space is required.
            bool config = text.EndsWith(" config", System.StringComparison.OrdinalIgnoreCase) || text.Equals("config", System.StringComparison.OrdinalIgnoreCase);
            // Drops the six letters and trims, so "world config" becomes "world"; a bare "config"
            // becomes empty and is resolved as it stands.
            if (config) text = text.Substring(0, text.Length - "config".Length).Trim();
            WorldImport.Found found = WorldImport.Resolve(text, out string what, out string error);
            // A null result means nothing was found, and error holds the reason to show.
            if (found == null) { output("bc_import: " + error + "."); return; }
            output("bc_import: " + found.Path + " (" + what + ").");
            WorldImport.Start(found.Path, config ? WorldImport.Mode.UseAsConfig : WorldImport.Mode.Preset, output, true);
        }
    }

    // Registered once the game's console has its commands.
    [HarmonyPatch(typeof(Terminal), "InitTerminal")]
    internal static class ImportCommandInit
    {
        /// <summary>
        /// Runs after InitTerminal, so this command is added once the game's own commands exist.
        /// </summary>
        private static void Postfix()
        {
            ImportCommand.Register();
        }
    }
}
