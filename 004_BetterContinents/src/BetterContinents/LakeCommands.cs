/*
 * Implements the admin console command `bc_lake`, which shows, edits, loads, imports and exports
 * the world's lakes and clearing mask. A typed line goes through `RunLine`, which parses it into a
 * `LakeCommand`, applies the refusals for the verb and the world state, and then hands off to one
 * handler per verb. The handlers read and replace the lake set and mask held in
 * `BetterContinents.Settings`. After a lake change they send the new set to players through
 * `Seams.Push` and raise `LakeTransfer.LakesChanged`. Verbs that destroy or replace data stay dry
 * runs until 'confirm' is given, and before a replacement they write the old state to the world's
 * save folder. Every call into the game goes through the replaceable `Seams` delegates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using BepInEx.Configuration;
using UnityEngine;

namespace BetterContinents
{
    /// <summary>
    ///     `bc_lake`: the world's lakes and clearing mask — looking at them, editing them,
    ///     loading and importing them while the game runs, exporting them in the
    ///     Tarn mod's formats, and bringing the vegetation in line with the clearing
    ///     mask.
    /// </summary>
    internal static class LakeCommands
    {
        /// <summary>Registers `bc_lake`.</summary>
        public static void Register()
        {
            // The constructed object is discarded: building it is what registers the command.
            // `remoteCommand: true` lets the line travel to a server, and `onlyAdmin: true` limits
            // the command to admins. The options list feeds console completion of the first word
            // only.
            _ = new Terminal.ConsoleCommand("bc_lake",
                "[help | info | list | here | at | remove | depth | load | import | export | mask ... | regen | server ...] - " +
                    "Better Continents: the world's lakes above the sea and its mask of ground kept clear of plants " +
                    "(bc_lake help)",
                args => Run(args), optionsFetcher: () => new List<string>
                    { "help", "info", "list", "here", "at", "remove", "depth", "load", "import", "export", "mask", "regen", "server" }, remoteCommand: true, onlyAdmin: true);
        }

        // ----------------------------------------------------------------- dispatch --

        private static void Run(Terminal.ConsoleEventArgs args)
        {
            // `ConsoleTools.Rest` drops the leading `bc_lake`, so `RunLine` sees only the verb and
            // its arguments, the same text the tests pass in.
            RunLine(ConsoleTools.Rest(args, "bc_lake"), ConsoleTools.Output(args.Context, true));
        }

        // ---------------------------------------------------------- seams (tested) --

        /// <summary>Who is asking, when no one says: the remote caller, or the local player.</summary>
        /// <returns>The caller's place, or `null` when there is none (no console, no player).</returns>
        private static (float X, float Z)? DefaultCallerPlace()
        {
            // A caller who reached this machine over RPC takes precedence over the local player.
            // On a server answering a client, the place used is that client's reference position,
            // not the server's own.
            var zn = ZNet.instance;
            // `RemoteCaller` is non-null only while a command that arrived from another machine is
            // being run.
            var rpc = ConsoleTools.RemoteCaller;
            if (rpc != null && zn != null)
            {
                var peer = zn.GetPeer(rpc);
                if (peer != null)
                {
                    // Only x and z are kept, because lake boxes and the mask are laid out in the
                    // ground plane and height plays no part in distance.
                    Vector3 p = peer.GetRefPos();
                    return (p.x, p.z);
                }
            }

            // Reached when there is no remote caller, or when the remote peer could not be found.
            // A dedicated server's own console has no local player, so that case ends at `null`.
            var me = Player.m_localPlayer;
            if (me != null)
            {
                Vector3 p = me.transform.position;
                return (p.x, p.z);
            }

            return null;
        }

        /// <summary>Runs one `bc_lake` line, writing the outcome through `output`.</summary>
        internal static void RunLine(string text, Action<string> output)
        {
            // `Parse` either sets `Error` or fills in the verb and the fields that verb uses (X,
            // Z, Count, Text, Confirm, Convert, Scale, Radius, Margin). The handlers below read
            // those fields without checking them again.
            LakeCommand command = LakeCommandLine.Parse(text);
            if (command.Error != null)
            {
                output(command.Error);
                // This usage line matches the first line of `Help`, so when a verb changes both
                // must be kept in step.
                output("bc_lake [help | info | list [n] | here [radius] [margin] | at <x> <z> [radius] [margin] | remove <name|all> | depth [scale] | load [folder] | import [path] | export [folder] | mask at <x> <z> | mask load <file> | mask export <file> | regen | server ...]   " +
                    "(load, import, remove all, regen, and writing over a file need 'confirm')");
                return;
            }

            // The checks run in a fixed order: parse errors, then the refusal that depends on the
            // world state, then the compatibility refusal for changing verbs, and only then the
            // handler. No handler runs in a state that any of these checks rejects.
            bool inWorld = Seams.InWorld();
            // `Refusal` decides from the verb alone, from whether the world runs here and from
            // whether any world is loaded. It returns null when the verb may run.
            string refusal = LakeCommandLine.Refusal(command.Verb, Seams.RunsWorld(), inWorld);
            if (refusal != null)
            {
                output("bc_lake: " + refusal);

                return;
            }

            // Only verbs that `Changes` reports as changing are blocked by `TarnCompat.Refusal`,
            // so reading verbs such as `info` and `list` still work while the other lake mod's
            // compatibility check refuses changes.
            if (LakeCommandLine.Changes(command.Verb))
            {
                string tarn = TarnCompat.Refusal;
                if (tarn != null)
                {
                    output("bc_lake: " + tarn);

                    return;
                }
            }

            // The filter catches the file, format, argument and memory errors that reading and
            // writing lake files can raise. Any other exception type is not caught here and leaves
            // through the console.
            try
            {
                // Each case calls one handler and writes all of its output through `output`. No
                // case returns a value or rethrows.
                switch (command.Verb)
                {
                    case LakeVerb.Help:
                        Help(output);

                        break;
                    case LakeVerb.Server:
                        // `Text` is null when nothing follows `server`, so an empty string is
                        // passed and the forwarded line becomes just `bc_lake`.
                        SendToServer(command.Text ?? "", output);

                        break;
                    case LakeVerb.Info:
                        Info(output);

                        break;
                    case LakeVerb.List:
                        List(command.Count, output);

                        break;
                    case LakeVerb.MaskAt:
                        // Relies on `Parse` having filled X and Z for `mask at`. `.Value` is read
                        // without a check.
                        MaskAt(command.X.Value, command.Z.Value, output);

                        break;
                    case LakeVerb.Export:
                        Export(command.Text, command.Confirm, output);

                        break;
                    case LakeVerb.MaskExport:
                        MaskExport(command.Text, command.Confirm, output);

                        break;
                    case LakeVerb.Depth:
                        Depth(command.Scale, output);

                        break;
                    case LakeVerb.Remove:
                        Remove(command.Text, command.Confirm, output);

                        break;
                    case LakeVerb.Here:
                    case LakeVerb.At:
                        // `here` and `at` share one handler, which tells them apart by
                        // `command.Verb`: `at` takes its place from X and Z, and `here` takes it
                        // from the caller.
                        Here(command, output);

                        break;
                    case LakeVerb.Load:
                        Load(command, output);

                        break;
                    case LakeVerb.Import:
                        Import(command, output);

                        break;
                    case LakeVerb.MaskLoad:
                        MaskLoad(command, output);

                        break;
                    case LakeVerb.Regen:
                        Regen(command.Confirm, output);

                        break;
                }
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException
                                          or LakeFormatException or ArgumentException or NotSupportedException
                                          or System.Security.SecurityException or OutOfMemoryException)
            {
                // The verb's enum name is lowercased for the prefix. An IOException during
                // `MaskExport`, for example, is written as `bc_lake maskexport: <message>`.
                output($"bc_lake {command.Verb.ToString().ToLowerInvariant()}: {e.Message}");
            }
        }

        /// <summary>Runs a command on the dedicated server that is running this world, on its console.</summary>
        /// <param name="rest">The command, without `server`.</param>
        /// <param name="output">Where the answer goes (here).</param>
        private static void SendToServer(string rest, Action<string> output)
        {
            // The command is refused only when there is neither a network object nor a loaded
            // world. Either one is enough to try.
            if (ZNet.instance == null && !Seams.InWorld())
            {
                output("bc_lake server: not connected to a server.");

                return;
            }

            // Trimming turns an empty `rest` into the bare `bc_lake` rather than a line with a
            // trailing space.
            string line = ("bc_lake " + rest).Trim();
            if (Seams.IsServerMachine())
            {
                // A process that is the server runs the line on its own console. Its answer is
                // written there, so nothing more is written here.
                Seams.RunOnThisMachine(line);
            }
            else
            {
                // A client sends the line through the game's admin RPC. The answer arrives later
                // and on its own, so only a note that the request went out is written here.
                Seams.RemoteCommand(line);
                output("Asked the server (admins only); its answer comes back here and goes to its log.");
            }
        }

        /// <summary>Every `bc_lake` command, its form, and what it does.</summary>
        private static void Help(Action<string> output)
        {
            // This first line is the same usage text that `RunLine` writes after a parse error.
            output("bc_lake [help | info | list [n] | here [radius] [margin] | at <x> <z> [radius] [margin] | remove <name|all> | depth [scale] | load [folder] | import [path] | export [folder] | mask at <x> <z> | mask load <file> | mask export <file> | regen | server ...]   " +
                "(load, import, remove all, regen, and writing over a file need 'confirm')");
            output("bc_lake is EXPERIMENTAL for now (lakes and clearing come from the Tarn mod): try it on a copy of a world first.");
            output("bc_lake: a world's lakes sit at their own height above the sea, drawn with the game's " +
                "water, swimmable and sailable, and on the map; its clearing mask keeps trees, rocks and bushes off " +
                "the ground it marks (roads, lake beds). Lakes and clearing come from Ada Morrow's Tarn.");
            output("bc_lake info | list [n]            the lakes and the mask in words; the n nearest lakes (default 10).");
            output("bc_lake here [radius] [margin]      fills the hollow you stand in, up to just under its spill point (Tarn's `here`); `at <x> <z> ...` does it at a place.");
            output("bc_lake remove <name|all>           takes a lake out; `all` is a dry run until you add 'confirm'. The old list is first written to lakes-before-<time>.txt in the world's save folder.");
            output("bc_lake depth [scale]               how deep the water shader takes lakes to be, 0 to 3 (0.5): colour, foam and the waves boats feel follow it. One value for the world.");
            output("bc_lake load [folder]               lakes.txt and clearmask.bin of the Directory (or the folder) into the running world; a dry run until 'confirm'. 'convert' lets a world that is not a Better Continents world become one.");
            output("bc_lake import [path]               Tarn's own <world>.txt and <world>.clear from BepInEx/config/Tarn (or the folder), the same way.");
            output("bc_lake export [folder]             writes lakes.txt and clearmask.bin (Tarn's formats) to a folder.");
            output("bc_lake mask at <x> <z> | load <file> | export <file>   whether a point is cleared; the mask alone, from and to a file. The mask is not sent to players: only the machine that runs the world places vegetation.");
            output("bc_lake regen                       zones already generated keep their plants: this says how many the lakes' boxes and the mask touch, and with 'confirm' regenerates every unprotected generated zone (as `bc regen` does).");
            output("bc_lake server ...                  the same on a dedicated server, for admins.");
            output("Nothing is saved until the world is: a change is saved with it at its next save. Lakes you change are sent to every player in the world at once.");
        }

        /// <summary>
        ///     Where a lake sits relative to a point in the ground: 0 inside its box, else
        ///     the distance from it.
        /// </summary>
        internal static float Distance(Lake l, float x, float z)
        {
            // The distance is taken from the nearest edge of the lake's box, not from its centre.
            // For a box from 0 to 100 on both axes and the point (130, 140): dx = max(0, max(-130,
            // 30)) = 30 and dz = max(0, max(-140, 40)) = 40, so the distance is sqrt(900 + 1600) =
            // 50. Any point inside the box gives 0.
            float dx = Mathf.Max(0f, Mathf.Max(l.MinX - x, x - l.MaxX));
            float dz = Mathf.Max(0f, Mathf.Max(l.MinZ - z, z - l.MaxZ));

            return Mathf.Sqrt(dx * dx + dz * dz);
        }

        /// <summary>A number with two decimal places at most.</summary>
        private static string Scale(float v) => v.ToString("0.##", CultureInfo.InvariantCulture);

        /// <summary>The mask's area in km2.</summary>
        private static string Km2(ClearMask mask) =>
            mask.Km2.ToString("0.00", CultureInfo.InvariantCulture);

        /// <summary>The lakes and the mask in words: their numbers, their edges, where the water runs.</summary>
        private static void Info(Action<string> output)
        {
            // The checks run in this order: a notice about the other lake mod (which does not stop
            // the report), an early return for a world that is not a Better Continents world, then
            // the lakes, the mask and the engine's own lines.
            BetterContinents.BetterContinentsSettings s = BetterContinents.Settings;
            output("bc_lake info: lakes and clearing are experimental for now (they come from the Tarn " +
                "mod): try them on a copy of a world first.");
            // `Installed` only adds a notice here. The report still goes on, because the world's
            // lakes and mask are kept and can still be read.
            if (TarnCompat.Installed)
            {
                output("bc_lake info: Better Continents' lakes are off while the Tarn mod is installed. " +
                        "Remove Tarn to use Better Continents' own. The world's lakes and mask are kept and saved with it.");
            }

            if (!s.EnabledForThisWorld)
            {
                output("bc_lake info: this world is not a Better Continents world, so it has no lakes or " +
                       "clearing mask. 'bc_lake load <folder> convert' or 'bc_lake import convert' makes it one that has.");

                return;
            }

            // Where the caller stands, when there is one: the nearest lakes are named first.
            (float X, float Z)? place = Seams.CallerPlace();

            LakeSet lakes = s.Lakes;
            if (lakes != null && !lakes.IsEmpty)
            {
                // With a known place, the lakes are sorted by box distance and the three nearest
                // are kept. With no place, the first three in stored order are kept. With fewer
                // lakes, `Take(3)` keeps fewer.
                var nearest = (place.HasValue
                    ? lakes.Lakes.OrderBy(l => Distance(l, place.Value.X, place.Value.Z))
                    : (IEnumerable<Lake>)lakes.Lakes).Take(3).ToList();
                // `N0` adds group separators and the plural follows the count: 1 gives "1 lake",
                // 1200 gives "1,200 lakes" where the culture groups with commas.
                output($"bc_lake info: {lakes.Lakes.Count:N0} lake{(lakes.Lakes.Count == 1 ? "" : "s")}, " +
                       $"depth scale {Scale(lakes.DepthScale)}; " +
                       (place.HasValue ? "nearest " : "first ") +
                       string.Join(", ", nearest.Select(l => place.HasValue
                           ? $"{l.Name} ({Distance(l, place.Value.X, place.Value.Z):0} m)"
                           : l.Name)) + ".");
                // The generator is asked only at each lake's centre (`l.X`, `l.Z`). A lake whose
                // box reaches into the hot sea while its centre stays outside is not counted.
                int hot = lakes.Lakes.Count(l => Seams.Hot(l.X, l.Z));
                int deep = lakes.Lakes.Count(l => Seams.Deep(l.X, l.Z));
                if (hot + deep > 0)
                {
                    // The two parts appear only when their counts are non-zero. With hot = 2 and
                    // deep = 0 this reads "2 of them lie in the world's hot sea (...)." with no "
                    // or ".
                    output($"bc_lake info: {hot + deep} of them lie in the world's {(hot > 0 ? "hot sea (swimmers and boats take heat damage there, and the water is red)" : "")}" +
                           $"{(hot > 0 && deep > 0 ? " or " : "")}{(deep > 0 ? "Deep North (calm)" : "")}.");
                }
            }
            else if (s.Lakes != null)
            {
                // Reached when the set exists but is empty. Its depth scale is still reported,
                // because a set with no lakes still carries one.
                output("bc_lake info: this world has no lakes (depth scale " + Scale(s.Lakes.DepthScale) + ").");
            }
            else if (s.LakesError != null)
            {
                // `LakesError` is set when the stored lakes could not be parsed. They are reported
                // as kept, and `MayChange` refuses edits until a load or import replaces them.
                output("bc_lake info: the lakes in this world's settings cannot be read by this build (" + s.LakesError + "); they are kept as they are.");
            }
            else
            {
                output("bc_lake info: this world has no lakes.");
            }

            ClearMask mask = s.Clearing;
            if (mask != null)
            {
                // An undecoded mask is verified only where the world runs. The call is made for its
                // effect on the mask before its area is reported.
                if (!mask.Decoded && Seams.RunsWorld())
                {
                    mask.Verify();
                }

                // The mask is `Size` by `Size` pixels covering -Extent to +Extent metres on each
                // axis. The area in km² is shown only once the mask is decoded; otherwise the line
                // says it opens where the world runs.
                output($"bc_lake info: clearing mask {mask.Size} x {mask.Size} over +-{mask.Extent.ToString("0", CultureInfo.InvariantCulture)} m " +
                       $"({Scale(mask.MetresPerPixel)} m a pixel)" +
                       (mask.Decoded ? $", {Km2(mask)} km2 kept free of vegetation." : ", opened where the world runs."));
            }
            else if (s.ClearingError != null)
            {
                // Mirrors the lakes' case: an unreadable mask is kept as stored and reported with
                // its error.
                output("bc_lake info: the clearing mask in this world's settings cannot be read by this build (" + s.ClearingError + "); it is kept as it is.");
            }
            else
            {
                output("bc_lake info: this world has no clearing mask.");
            }

            // `EngineInfo` is a replaceable delegate and may be set to null, so it is checked
            // before it is called.
            if (Seams.EngineInfo != null)
            {
                foreach (string line in Seams.EngineInfo())
                {
                    output(line);
                }
            }
        }

        /// <summary>The lakes, the `n` nearest to the person at the console, by name and place.</summary>
        private static void List(int count, Action<string> output)
        {
            // A null set and an empty set give the same answer, so `list` never writes a header
            // for zero lakes.
            LakeSet lakes = BetterContinents.Settings.Lakes;
            if (lakes == null || lakes.IsEmpty)
            {
                output("bc_lake list: this world has no lakes.");

                return;
            }

            (float X, float Z)? place = Seams.CallerPlace();
            // All lakes are ordered before `Take`, so the header can report `Math.Min(count,
            // ordered.Count)`. With a count of 10 and 4 lakes it reads "the 4 nearest".
            var ordered = (place.HasValue
                ? lakes.Lakes.OrderBy(l => Distance(l, place.Value.X, place.Value.Z))
                : (IEnumerable<Lake>)lakes.Lakes).ToList();
            output($"bc_lake list: {lakes.Lakes.Count:N0} lake{(lakes.Lakes.Count == 1 ? "" : "s")}, the " +
                   $"{Math.Min(count, ordered.Count)} {(place.HasValue ? "nearest" : "first")}:");
            foreach (Lake l in ordered.Take(count))
            {
                // `BuiltState` returns null when the engine has nothing to say about a lake, and
                // the line then ends after the distance.
                string built = Seams.BuiltState(l);
                output($"{l.Name}: ({l.X:0}, {l.Z:0}) level {l.Level:0.0}" +
                       (place.HasValue ? $", {Distance(l, place.Value.X, place.Value.Z):0} m away" : "") +
                       (built != null ? ", " + built : ""));
            }
        }

        /// <summary>Whether coordinates are cleared (bc_lake mask at), and the mask's pixel there.</summary>
        private static void MaskAt(float x, float z, Action<string> output)
        {
            // Only reads the mask: no `MayChange` check is needed, and the answer is the same on
            // any machine that holds the mask.
            ClearMask mask = BetterContinents.Settings.Clearing;
            if (mask == null)
            {
                output("bc_lake mask at: this world has no clearing mask.");

                return;
            }

            // `Covers` gives the cleared answer, and `PixelAt` maps the same point to a row and
            // column, or to null outside the mask. The marked bit from `At` is shown next to it,
            // so the two answers can be compared at one point.
            bool cleared = mask.Covers(x, z);
            (int Row, int Col)? pixel = mask.PixelAt(x, z);
            output($"bc_lake mask at: ({x:0.##}, {z:0.##}) is {(cleared ? "cleared: no tree, rock or bush is placed there" : "not cleared")}" +
                   (pixel != null
                       ? $" (pixel row {pixel.Value.Row}, column {pixel.Value.Col}, {(mask.At(pixel.Value.Row, pixel.Value.Col) ? "marked" : "not marked")})"
                       : ", outside the mask") +
                   ". Only zones generated after the mask is in the world are affected.");
        }

        /// <summary>Whether this world's settings may be changed, and says why not when not. `replacing` skips the lakes' own check: `load` and `import` write them whole, so the unreadable copy was never theirs to keep.</summary>
        private static bool MayChange(string word, Action<string> output, bool replacing = false)
        {
            // Three gates are applied in order: settings that cannot be read, a world that is not
            // a Better Continents world, and lakes this build cannot parse (skipped when
            // `replacing`). The method returns true only when all three pass, and each refusal
            // writes its own reason.
            BakeWorldKind kind = Seams.Kind();
            if (kind == BakeWorldKind.Unreadable)
            {
                output($"bc_lake {word}: this world has a Better Continents settings file that cannot " +
                       "be read (it was written by a newer Better Continents, or it is damaged), so nothing is changed. " +
                       "Open the world with the Better Continents that made it, or restore the file.");

                return false;
            }

            // A vanilla kind and a world that has Better Continents turned off are refused with
            // the same message, which points to the `convert` path of `load` and `import`.
            if (kind == BakeWorldKind.Vanilla || !BetterContinents.Settings.EnabledForThisWorld)
            {
                output($"bc_lake {word}: this world is not a Better Continents world. " +
                       "'bc_lake load <folder> convert' (or 'bc_lake import convert') makes it one that keeps the game's own terrain and has lakes.");

                return false;
            }

            // Editing an unparsed lake list piece by piece would lose it. Only a whole replacement
            // (`replacing`) may go past this point.
            if (!replacing && BetterContinents.Settings.LakesError != null)
            {
                output($"bc_lake {word}: the lakes in this world's settings cannot be read by this build ({BetterContinents.Settings.LakesError}), so they are not changed. " +
                       "'bc_lake load confirm' or 'bc_lake import confirm' replaces them.");

                return false;
            }

            return true;
        }

        /// <summary>The depth scale, with no argument; else the world's new scale (0 to 3).</summary>
        private static void Depth(float? scale, Action<string> output)
        {
            // With no argument, `EffectiveLakeDepthScale` is reported. That is the scale in
            // effect, which can exist even when the world has no lake set yet.
            BetterContinents.BetterContinentsSettings s = BetterContinents.Settings;
            if (scale == null)
            {
                output("bc_lake depth: the water shader takes lakes to be " + Scale(s.EffectiveLakeDepthScale) +
                       " of their real depth (colour, foam and waves reach full at 10 m, and the waves boats and swimmers feel follow it). Try 0.2 " +
                       "(calm, green) to 1 (sea-like): bc_lake depth <scale>");

                return;
            }

            // Viewing the scale needs no check. Changing it goes through the same gates as every
            // other edit.
            if (!MayChange("depth", output))
            {
                return;
            }

            // `SetLakeDepthScale` stores the new scale and returns the resulting set. That set,
            // not the old one, is pushed to players and passed to the listeners of `LakesChanged`.
            LakeSet set = s.SetLakeDepthScale(scale.Value);
            int sent = Seams.Push(set);
            // The `?.` leaves the event unraised when nothing subscribes.
            LakeTransfer.LakesChanged?.Invoke(set);
            output($"bc_lake depth: depth scale {Scale(scale.Value)}, saved with the world at its next save; sent to {sent} player{(sent == 1 ? "" : "s")}.");
        }

        /// <summary>Takes lakes out by name (or `all`), first writing the old list.</summary>
        private static void Remove(string name, bool confirm, Action<string> output)
        {
            // The gate runs before anything is read, so a world whose lakes cannot be parsed
            // answers with that reason rather than with "no lakes".
            if (!MayChange("remove", output))
            {
                return;
            }

            BetterContinents.BetterContinentsSettings s = BetterContinents.Settings;
            LakeSet lakes = s.Lakes;
            if (lakes == null || lakes.IsEmpty)
            {
                output("bc_lake remove: this world has no lakes.");

                return;
            }

            // `Removed` builds a new set and leaves `lakes` untouched. `removed` counts the lakes
            // taken out, so zero means the name matched nothing.
            LakeSet changed = lakes.Removed(name, out int removed);
            if (removed == 0)
            {
                output($"bc_lake remove: no lake is named '{name}'. 'bc_lake list' names them.");

                return;
            }

            // Only `all` needs 'confirm'. A single name is removed at once, and its old list is
            // still written first by `Backup`.
            if (name == "all" && !confirm)
            {
                output($"bc_lake remove all: a dry run, nothing changes. All {removed:N0} lakes would be " +
                       "removed (the list is first written to lakes-before-<time>.txt in the world's save folder). Add 'confirm'.");

                return;
            }

            // The backup comes before the replacement. If it cannot be written, the command stops
            // and the world's lakes stay as they were.
            if (!Backup(output, "remove", lakes, null))
            {
                return;
            }

            // The order is store, then send, then notify, so listeners and players see the set
            // that is now in the settings.
            s.ReplaceLakes(changed);
            int sent = Seams.Push(changed);
            LakeTransfer.LakesChanged?.Invoke(changed);
            output($"bc_lake remove: removed {removed:N0} lake{(removed == 1 ? "" : "s")}; {changed.Lakes.Count:N0} left. " +
                   $"Saved with the world at its next save; sent to {sent} player{(sent == 1 ? "" : "s")}. " +
                   "The map keeps a removed lake's picture until it is drawn again.");
        }

        /// <summary>Fills the hollow at a place and adds it as a lake (`here`, `at`).</summary>
        private static void Here(LakeCommand command, Action<string> output)
        {
            // `word` is used only in messages, so `at` errors are labelled `bc_lake at`.
            string word = command.Verb == LakeVerb.Here ? "here" : "at";
            float x, z;
            if (command.Verb == LakeVerb.At)
            {
                x = command.X.Value;
                z = command.Z.Value;
            }
            else
            {
                // `CallerPlace` returns null on a console with no player and no remote caller, for
                // example a dedicated server's own console.
                if (!(Seams.CallerPlace() is { } place))
                {
                    output("bc_lake here: there is no one to take the place from: give it with 'at <x> <z>'.");

                    return;
                }

                (x, z) = place;
            }

            // The world gates come after the place is found, so a missing place is reported first
            // on a console that has none.
            if (!MayChange(word, output))
            {
                return;
            }

            BetterContinents.BetterContinentsSettings s = BetterContinents.Settings;
            // The cap is checked before the spill runs, so a full world never pays for a spill
            // whose lake could not be added.
            if (s.Lakes != null && s.Lakes.Lakes.Count >= LakeSet.MaxLakes)
            {
                output($"bc_lake {word}: a world holds at most {LakeSet.MaxLakes:N0} lakes.");

                return;
            }

            // `Spill` searches the ground around (x, z) within `Radius`. It returns either a lake
            // or a message saying why there is none, and both go into the outcome line.
            HereOutcome result = Seams.Spill(x, z, command.Radius, command.Margin);
            if (result.Lake == null)
            {
                output($"bc_lake {word}: " + result.Message);

                return;
            }

            // A world with no lake set yet starts from an empty one that carries the effective
            // depth scale, so adding the first lake does not change how deep water looks.
            var set = s.Lakes ?? LakeSet.Empty.WithDepthScale(s.EffectiveLakeDepthScale);
            // The spill's own name is replaced by `NextName()` from the set the lake joins, so
            // names stay unique inside that set.
            Lake lake = result.Lake with { Name = set.NextName() };
            // `Valid` is checked on the renamed lake before it is added. A lake it rejects leaves
            // the world unchanged, and `why` is shown.
            if (!LakeSet.Valid(lake, out string why))
            {
                output($"bc_lake {word}: the spill made a lake that cannot be used ({why}), so nothing was added.");

                return;
            }

            LakeSet next = set.Added(lake);
            s.ReplaceLakes(next);
            int sent = Seams.Push(next);
            LakeTransfer.LakesChanged?.Invoke(next);

            // The spill's message may start with the spilled lake's own name; the line
            // below leads with the name the lake is added under instead.
            string detail = result.Message.StartsWith(result.Lake.Name + ": ", StringComparison.Ordinal)
                ? result.Message.Substring(result.Lake.Name.Length + 2)
                : result.Message;
            // If the spill named its lake "Lake 3" and wrote "Lake 3: filled to 12 m", and the
            // lake is added as "Lake 7", this line reads "Lake 7: filled to 12 m. Saved …". A
            // message that does not start with the spill's name is kept whole.
            output($"{lake.Name}: {detail}. Saved with the world at its next save; sent to {sent} player{(sent == 1 ? "" : "s")}.");
            // With one lake, `Guards` uses the singular wording ("this lake is").
            foreach (string line in Guards(new[] { lake }))
            {
                output($"bc_lake {word}: {line}");
            }
        }

        /// <summary>
        ///     What lakes are worth telling their owner about: those inside the Deep North
        ///     (a lake there is calm) or inside the hot sea (its water hurts swimmers and
        ///     boats). An empty list when neither, or when nothing there can be asked.
        /// </summary>
        internal static List<string> Guards(IReadOnlyCollection<Lake> lakes)
        {
            // Every lake is counted for each region it lies in, and the first lake met in each is
            // remembered by name for the message.
            var lines = new List<string>();
            int hot = 0, deep = 0;
            string hotName = null, deepName = null;
            try
            {
                foreach (Lake l in lakes)
                {
                    if (Seams.Hot(l.X, l.Z))
                    {
                        hot++;
                        // `??=` keeps the first name only, so `hotName` is the earliest hot lake
                        // in collection order.
                        hotName ??= l.Name;
                    }

                    if (Seams.Deep(l.X, l.Z))
                    {
                        deep++;
                        deepName ??= l.Name;
                    }
                }
            }
            catch (Exception e) when (e is NullReferenceException or InvalidOperationException)
            {
                // Counts made before the throw are dropped: either every lake is checked or no
                // line is returned.
                return lines; // no generator here: nothing to ask
            }

            // The wording follows the size of the collection passed in, not the number found.
            // Three lakes with two hot, the first named "Lake 1", give "2 of these lakes, Lake 1
            // first, are inside the world's hot sea: swimmers and boats in them …".
            bool single = lakes.Count == 1;
            if (hot > 0)
            {
                lines.Add((single ? "this lake is"
                              : $"{hot:N0} of these lakes, {hotName} first, are") +
                          " inside the world's hot sea: swimmers and boats in " +
                          (single ? "it" : "them") + " take heat damage, and the water is drawn red.");
            }

            if (deep > 0)
            {
                lines.Add((single ? "this lake is"
                              : $"{deep:N0} of these lakes, {deepName} first, are") +
                          " inside the world's Deep North: the water is calm there.");
            }

            return lines;
        }

        // -------------------------------------------------------- load and import --

        /// <summary>A folder's lakes and clearing mask, as read.</summary>
        private sealed class Loaded
        {
            /// <summary>
            /// Null when the folder gave no usable lakes, so `Replace` leaves the world's lakes
            /// alone. The same holds for `Clearing`.
            /// </summary>
            public LakeSet Lakes;
            public ClearMask Clearing;
            /// <summary>
            /// The paths are used only to name the source files in messages.
            /// </summary>
            public string LakesPath;
            public string ClearingPath;
            public string Folder = "";
            /// <summary>
            /// Problems are written as "&lt;problem&gt;: left out." Notes are the reader's remarks,
            /// and at most ten of them are shown.
            /// </summary>
            public List<string> Problems = new List<string>();
            public List<string> Notes = new List<string>();
        }

        /// <summary>Reads the lake files a named folder (or the Directory setting's) holds.</summary>
        /// <returns>What was read; null when the folder does not exist.</returns>
        private static Loaded ReadFolder(string word, string folder, Action<string> output)
        {
            // An empty or blank argument falls back to the Directory setting. A typed folder is
            // trimmed and used as given.
            string dir = string.IsNullOrWhiteSpace(folder) ? Seams.MapDirectory() : folder.Trim();
            if (string.IsNullOrWhiteSpace(dir))
            {
                output($"bc_lake {word}: name a folder (bc_lake {word} <folder>): the Directory setting is empty.");

                return null;
            }

            if (!Directory.Exists(dir))
            {
                output($"bc_lake {word}: {dir} is not a folder.");

                return null;
            }

            var loaded = new Loaded { Folder = dir };
            // `FindLakes` returns null when the folder has no lake file, which is not a problem:
            // only the mask may be loaded then.
            string lakesPath = LakeFiles.FindLakes(dir, out _);
            if (lakesPath != null)
            {
                try
                {
                    // `ReadLakes` catches only I/O errors here. A `LakeFormatException` it raises
                    // ends the whole command through `RunLine`'s filter, before `Replace` runs.
                    LakeSet read = LakeFiles.ReadLakes(lakesPath, loaded.Notes);
                    if (read.IsEmpty)
                    {
                        // An empty lakes.txt would otherwise replace the world's lakes with none.
                        loaded.Problems.Add($"{lakesPath} holds no lake");
                    }
                    else
                    {
                        loaded.Lakes = read;
                        loaded.LakesPath = lakesPath;
                    }
                }
                catch (Exception e) when (e is IOException or UnauthorizedAccessException)
                {
                    loaded.Problems.Add($"{lakesPath} cannot be read ({e.Message})");
                }
            }

            // The mask is found and read on its own, so a broken lake file does not stop the mask
            // from loading, and a broken mask does not stop the lakes.
            string clearingPath = LakeFiles.FindClearing(dir, out _);
            if (clearingPath != null)
            {
                try
                {
                    // A mask with a bad format becomes a problem line rather than an error, unlike
                    // the lake file above.
                    loaded.Clearing = LakeFiles.ReadClearing(clearingPath);
                    loaded.ClearingPath = clearingPath;
                }
                catch (Exception e) when (e is IOException or UnauthorizedAccessException or LakeFormatException)
                {
                    loaded.Problems.Add($"{clearingPath} cannot be read ({e.Message})");
                }
            }

            return loaded;
        }

        /// <summary>`bc_lake load [folder]`; the Tarn-shape files of a folder into the running world.</summary>
        private static void Load(LakeCommand command, Action<string> output)
        {
            // `ReadFolder` has already written its own message when it returns null.
            Loaded loaded = ReadFolder("load", command.Text, output);
            if (loaded == null)
            {
                return;
            }

            // `loaded.Folder` is the folder actually used, after the fallback to the Directory
            // setting, so the message names that folder.
            Replace("load", loaded.Folder, loaded, command, output);
        }

        /// <summary>`bc_lake import [path]`; Tarn's own files, from its own folder.</summary>
        private static void Import(LakeCommand command, Action<string> output)
        {
            // With no path, the other lake mod's config folder is used. Its files are matched by
            // world name, so the world's name is taken next.
            string dir = string.IsNullOrWhiteSpace(command.Text) ? LakeFiles.TarnFolder() : command.Text.Trim();
            string world = Seams.WorldName();
            if (!Directory.Exists(dir))
            {
                output($"bc_lake import: {dir} is not a folder (Tarn keeps its files in BepInEx/config/Tarn).");

                return;
            }

            // `ReadTarn` gathers its own problems and notes instead of throwing, and they are
            // copied into the same `Loaded` shape that `load` produces.
            LakeFiles.TarnRead found = LakeFiles.ReadTarn(world, dir);
            var loaded = new Loaded
            {
                Folder = dir,
                Lakes = found.Lakes,
                Clearing = found.Clearing,
                LakesPath = found.LakesPath,
                ClearingPath = found.ClearingPath,
                Problems = found.Problems,
                Notes = found.Notes,
            };
            // Stops early only when nothing at all was found. A folder with unreadable files still
            // goes on to `Replace`, which lists their problems.
            if (loaded.Lakes == null && loaded.Clearing == null && loaded.Problems.Count == 0)
            {
                output($"bc_lake import: {dir} holds no {world}.txt or {world}.clear (Tarn's files are named for the world).");

                return;
            }

            Replace("import", dir, loaded, command, output);
        }

        /// <summary>`bc_lake mask load <file>`; a .clear.</summary>
        private static void MaskLoad(LakeCommand command, Action<string> output)
        {
            // `mask load` always has a path, because `Parse` requires one, so `Text` is trimmed
            // without a null check.
            string file = command.Text.Trim();
            if (Directory.Exists(file))
            {
                // A folder is accepted too: its mask file is used if `FindClearing` finds one,
                // else `clearmask.bin` inside it, which the existence check below then tests.
                file = LakeFiles.FindClearing(file, out _) ?? Path.Combine(file, "clearmask.bin");
            }

            // `Folder` is set for completeness. `Replace` is given the file itself as `from`, so
            // messages name the file.
            var loaded = new Loaded { Folder = Path.GetDirectoryName(file) ?? "" };
            if (!File.Exists(file))
            {
                output($"bc_lake mask load: {file} does not exist.");

                return;
            }

            try
            {
                loaded.Clearing = LakeFiles.ReadClearing(file);
                loaded.ClearingPath = file;
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException or LakeFormatException)
            {
                output($"bc_lake mask load: {file} cannot be read ({e.Message}).");

                return;
            }

            // Lakes stay null, so `Replace` changes only the mask and backs up only the mask.
            Replace("mask load", file, loaded, command, output);
        }

        /// <summary>Puts a folder's lakes and mask in the world (`load`, `import`, `mask load`).</summary>
        private static void Replace(string word, string from, Loaded loaded, LakeCommand command,
            Action<string> output)
        {
            // Problems and notes are always written, on a dry run too, so the caller sees what was
            // left out before confirming.
            foreach (string p in loaded.Problems)
            {
                output($"bc_lake {word}: {p}: left out.");
            }

            foreach (string n in loaded.Notes.Take(10))
            {
                output($"bc_lake {word}: " + n);
            }

            if (loaded.Notes.Count > 10)
            {
                // Ten notes are shown. With 25 notes this line reports "... and 15 more such
                // lines".
                output($"bc_lake {word}: ... and {loaded.Notes.Count - 10:N0} more such lines (the log has them all).");
            }

            // Checked after the problems are written, so a folder whose files all failed first
            // lists why and then says there is nothing to load.
            if (loaded.Lakes == null && loaded.Clearing == null)
            {
                output($"bc_lake {word}: nothing to load from {from}: " +
                       (word == "mask load" ? "no clearing mask." : "no lakes and no clearing mask."));

                return;
            }

            BetterContinents.BetterContinentsSettings s = BetterContinents.Settings;
            BakeWorldKind kind = Seams.Kind();
            if (kind == BakeWorldKind.Unreadable)
            {
                // With `replacing: true`, `MayChange` fails on the unreadable-settings gate and
                // writes that message. Its result is ignored, because this branch always returns.
                MayChange(word, output, replacing: true); // the message says why

                return;
            }

            // A `vanilla` world follows the convert path below. Every other world passed the gates
            // and takes the backup-and-replace path.
            bool vanilla = kind == BakeWorldKind.Vanilla || !s.EnabledForThisWorld;

            // What will change, said before anything is written.
            var found = new List<string>();
            var had = new List<string>();
            // `found` and `had` are built in step, one lake entry and one mask entry each, so the
            // dry-run line can set what the source holds against what the world has.
            if (loaded.Lakes != null)
            {
                found.Add($"{loaded.Lakes.Lakes.Count:N0} lake{(loaded.Lakes.Lakes.Count == 1 ? "" : "s")} ({Path.GetFileName(loaded.LakesPath)})");
                var current = s.Lakes;
                had.Add(current != null && !current.IsEmpty ? $"{current.Lakes.Count:N0} lakes"
                            : s.LakesError != null ? "lakes this build cannot read, which are replaced"
                            : "no lakes");
            }

            if (loaded.Clearing != null)
            {
                found.Add($"a clearing mask of {loaded.Clearing.Size} x {loaded.Clearing.Size} over +-{loaded.Clearing.Extent.ToString("0", CultureInfo.InvariantCulture)} m, {Km2(loaded.Clearing)} km2 ({Path.GetFileName(loaded.ClearingPath)})");
                had.Add(s.Clearing != null
                    ? $"a mask of {s.Clearing.Size} x {s.Clearing.Size}"
                    : s.ClearingError != null ? "a mask this build cannot read, which is replaced" : "no mask");
            }

            // Guards are worked out once and shown either on the dry run or after the change, from
            // the loaded lakes rather than the world's.
            var guards = loaded.Lakes != null ? Guards(loaded.Lakes.Lakes.ToList()) : new List<string>();
            // The depth scale the lakes come with: the world's when it has lakes, else
            // Tarn's own for `import`, else the config's.
            float depth = s.Lakes?.DepthScale ??
                            (word == "import" && loaded.Lakes != null ? loaded.Lakes.DepthScale : LakeSettings.DepthScale?.Value ?? LakeSet.DefaultDepthScale);
            // The world's lakes set `depth` when it has any. Importing lakes at 0.8 into a world
            // at 0.5 therefore keeps 0.5, and the note suggests 'bc_lake depth 0.8'. A world with
            // no lake set takes the imported lakes' own scale on `import`, and the config's (or
            // the default) otherwise.
            string depthNote = loaded.Lakes == null ? ""
                : s.Lakes != null ? " The depth scale stays the world's " + Scale(depth) +
                                        (word == "import" && Math.Abs(loaded.Lakes.DepthScale - depth) > 1e-6f
                                            ? $" (Tarn's own is {Scale(loaded.Lakes.DepthScale)}; 'bc_lake depth {Scale(loaded.Lakes.DepthScale)}' takes it)"
                                            : "") + "."
                    : $" The depth scale will be {Scale(depth)}" + (word == "import" ? " (Tarn's own)" : " (the config's)") + ".";

            // The text is shared by the dry run and the refusal below, so both describe a
            // conversion in the same words.
            const string upgrade = "this world is not a Better Continents world. Loading makes it one: " +
                "its ground, biomes, vegetation and locations stay the game's own, and Better Continents keeps " +
                "the lakes with the world. From then on every player needs the same Better Continents version as " +
                "this world to join it, and an older Better Continents, or the game without it, opens it without them.";

            // On a dry run the world is not touched: there is no backup, no push and no event.
            // Only the summary, the guards and the next step are written.
            if (!command.Confirm)
            {
                output($"bc_lake {word}: a dry run, nothing changes. {from} holds {string.Join(" and ", found)}; the world has " +
                       $"{string.Join(" and ", had)}.{depthNote}");
                foreach (string g in guards)
                {
                    output($"bc_lake {word}: " + g);
                }

                // A vanilla world needs both words, 'convert' and 'confirm', and the dry run says
                // so.
                if (vanilla)
                {
                    output($"bc_lake {word}: {upgrade} Add 'convert' and 'confirm' to go ahead.");
                }
                else
                {
                    output($"bc_lake {word}: add 'confirm' to load {(found.Count > 1 ? "them" : "it")}." +
                           (loaded.Lakes != null && s.Lakes != null && !s.Lakes.IsEmpty
                               ? " The lakes you have are first written to lakes-before-<time>.txt in the world's save folder."
                               : ""));
                }

                return;
            }

            // The loaded lakes take the chosen depth scale before being stored. Without loaded
            // lakes this stays null and the world's lakes are left alone.
            LakeSet lakes = loaded.Lakes?.WithDepthScale(depth);
            if (vanilla)
            {
                // 'confirm' alone never converts a world. Without 'convert' the world is left as
                // it was.
                if (!command.Convert)
                {
                    output($"bc_lake {word}: {upgrade} Add 'convert' to go ahead.");

                    return;
                }

                // A player already in this world without the same Better Continents could
                // not stay in the converted world: say so rather than convert it.
                var unable = Seams.Peers()
                    .Where(p => p.Front != "0.12.0")
                    .ToList();
                // Every peer whose reported version differs from the single required string is
                // listed, including those with none. One such peer is enough to block the
                // conversion entirely.
                if (unable.Count > 0)
                {
                    output($"bc_lake {word}: " +
                           string.Join(", ", unable.Select(p =>
                               p.Name + " (" + (p.Front == null ? "no Better Continents" : "Better Continents " + p.Front) + ")")) +
                           " would not be able to join the converted world: every player needs Better Continents 0.12.0. Nothing is changed.");

                    return;
                }

                // `Convert` installs the lakes and mask and sends the settings itself. It returns
                // how many players got them, or a negative number when they were too large for one
                // message.
                int sent = Seams.Convert(lakes, loaded.Clearing);
                // The event gets whatever `Convert` left in the settings, not the local `lakes`.
                LakeTransfer.LakesChanged?.Invoke(BetterContinents.Settings.Lakes);
                output($"bc_lake {word}: this world keeps the game's own terrain and is a Better Continents world " +
                       $"now, with {string.Join(" and ", found)}. Saved with the world at its next save; " +
                       (sent >= 0
                           ? $"{sent:N0} player{(sent == 1 ? "" : "s")} in it {(sent == 1 ? "was" : "were")} sent the settings."
                           : "the settings are too large to send to the players already in it in one message, so " +
                             "they must leave and join again (a player who joins gets them in the normal way)."));
            }
            else
            {
                // First, what was there before is written (see Remove).
                if (!Backup(output, word, lakes != null ? s.Lakes : null, loaded.Clearing != null ? s.Clearing : null))
                {
                    // The world's current lakes are backed up only when loaded lakes will replace
                    // them, and its mask only when a loaded mask will. A failed backup stops the
                    // change before anything is replaced.
                    return;
                }

                if (lakes != null)
                {
                    s.ReplaceLakes(lakes);
                }

                if (loaded.Clearing != null)
                {
                    s.ReplaceClearing(loaded.Clearing);
                    // After the new mask is stored, vegetation placement is brought into line with
                    // it. Zones already generated are not touched; that is what `regen` is for.
                    Seams.PatchClearing();
                }

                // Only lakes are sent to players, and the mask never is. With no loaded lakes,
                // `sent` stays 0 and the message leaves out the lake part.
                int sent = lakes != null ? Seams.Push(lakes) : 0;
                if (lakes != null)
                {
                    LakeTransfer.LakesChanged?.Invoke(lakes);
                }

                output($"bc_lake {word}: loaded {string.Join(" and ", found)}. " +
                       $"Saved with the world at its next save{(lakes != null ? $"; the lakes were sent to {sent} player{(sent == 1 ? "" : "s")}" : "")}.");
            }

            // Guards come after the success line, so they read as notes on what was just loaded.
            foreach (string g in guards)
            {
                output($"bc_lake {word}: " + g);
            }

            // The reminder is written for both paths whenever a mask was loaded.
            if (loaded.Clearing != null)
            {
                output($"bc_lake {word}: the mask is not sent to players (only the machine that runs the world places " +
                       "vegetation). Zones already generated keep their plants: 'bc_lake regen' says how many it touches.");
            }
        }

        // A time stamp for file names, to the millisecond.
        private static string Stamp() => Seams.Now().ToString("yyyy-MM-dd-HHmmss-fff", CultureInfo.InvariantCulture);

        /// <summary>Writes a world's own lakes and mask into its folder before they change, and says where.</summary>
        /// <param name="mask">The mask to keep: not when `null`.</param>
        private static bool Backup(Action<string> output, string word, LakeSet lakes, ClearMask mask)
        {
            // An empty lake set counts as nothing to keep, and with no mask there is nothing to
            // write, so the caller goes ahead.
            bool haveLakes = lakes != null && !lakes.IsEmpty;
            if (!haveLakes && mask == null)
            {
                return true;
            }

            try
            {
                // The folder is created if missing, so the first backup in a world does not fail.
                string dir = Seams.SaveFolder();
                _ = Directory.CreateDirectory(dir);
                // One stamp is shared by both files, so the lake and mask backups taken for one
                // change pair up by name.
                string stamp = Stamp();
                if (haveLakes)
                {
                    // `UniquePath` gives a path not yet used, so two backups within one
                    // millisecond do not overwrite each other.
                    string file = LakeFiles.UniquePath(dir, "lakes-before-", stamp, ".txt");
                    LakeFiles.WriteLakes(file, lakes);
                    output($"bc_lake {word}: the lakes as they were are in {file}.");
                }

                if (mask != null)
                {
                    string file = LakeFiles.UniquePath(dir, "clearmask-before-", stamp, ".bin");
                    LakeFiles.WriteClearing(file, mask);
                    output($"bc_lake {word}: the clearing mask as it was is in {file}.");
                }

                return true;
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException
                                          or LakeFormatException or ArgumentException or NotSupportedException)
            {
                // Any backup failure, lakes or mask, returns false, and every caller then stops
                // before changing the world.
                output($"bc_lake {word}: the old lakes could not be written to the save folder ({e.Message}), so nothing was changed.");

                return false;
            }
        }

        // --------------------------------------------------------------- file paths --

        /// <summary>The full path of a typed path, or null (and says why) when it is not one.</summary>
        private static string FullPath(string word, string typed, Action<string> output)
        {
            // `GetFullPath` resolves a relative path against the process's current directory, so
            // what gets written and checked below is always an absolute path.
            try
            {
                return Path.GetFullPath(typed.Trim());
            }
            catch (Exception e) when (e is ArgumentException or NotSupportedException
                                          or PathTooLongException or System.Security.SecurityException)
            {
                output($"bc_lake {word}: '{typed}' is not a path ({e.Message}).");

                return null;
            }
        }

        /// <summary>`bc_lake export [folder]`; lakes.txt and clearmask.bin, in Tarn's own formats.</summary>
        private static void Export(string folder, bool confirm, Action<string> output)
        {
            // The world-export policy also governs lake export, and its reason is shown as given.
            string refusal = Seams.ExportRefusal();
            if (refusal != null)
            {
                output("bc_lake export: " + refusal + ".");

                return;
            }

            BetterContinents.BetterContinentsSettings s = BetterContinents.Settings;
            // An empty lake set counts as no lakes, so an export never writes a lake file with no
            // lake in it.
            LakeSet lakes = s.Lakes is { IsEmpty: false } ? s.Lakes : null;
            ClearMask mask = s.Clearing;
            if (lakes == null && mask == null)
            {
                output("bc_lake export: this world has no lakes and no clearing mask.");

                return;
            }

            // With no folder given, a fresh `lakes-<stamp>` folder under the world's save folder
            // is chosen, so the default export never meets existing files.
            string folderOut = string.IsNullOrWhiteSpace(folder)
                ? FullPath("export", LakeFiles.UniquePath(Seams.SaveFolder(), "lakes-", Stamp(), ""), output)
                : FullPath("export", folder, output);
            if (folderOut == null)
            {
                return;
            }

            // Refused before anything is written, whatever 'confirm' says.
            if (Seams.InsideWorldSaves(folderOut))
            {
                output($"bc_lake export: {folderOut} is inside the game's world saves; a file there can be " +
                        "taken for a world save. Nothing was written.");

                return;
            }

            // A path that names an existing file cannot hold `lakes.txt`, so the export stops
            // here.
            if (File.Exists(folderOut))
            {
                output($"bc_lake export: {folderOut} is a file, not a folder. Nothing was written.");

                return;
            }

            // Only files that this export would write are listed. A lake file in a folder
            // receiving only a mask does not count.
            var existing = new List<string>();
            if (lakes != null && File.Exists(Path.Combine(folderOut, "lakes.txt")))
            {
                existing.Add("lakes.txt");
            }

            if (mask != null && File.Exists(Path.Combine(folderOut, "clearmask.bin")))
            {
                existing.Add("clearmask.bin");
            }

            // Without 'confirm', existing files are never overwritten, and nothing at all is
            // written, including files that do not exist yet.
            if (existing.Count > 0 && !confirm)
            {
                output($"bc_lake export: {folderOut} already holds {string.Join(" and ", existing)}. " +
                       $"Nothing was written. Add 'confirm' to replace {(existing.Count == 1 ? "it" : "them")} with the world's, or name another folder.");

                return;
            }

            var wrote = new List<string>();
            if (lakes != null)
            {
                // The lakes are written first, then the mask. Both names are fixed, so the folder
                // can be used directly as a Directory or as a `load` source.
                LakeFiles.WriteLakes(Path.Combine(folderOut, "lakes.txt"), lakes);
                wrote.Add($"lakes.txt ({lakes.Lakes.Count:N0} lakes)");
            }

            if (mask != null)
            {
                LakeFiles.WriteClearing(Path.Combine(folderOut, "clearmask.bin"), mask);
                wrote.Add($"clearmask.bin ({mask.Size} x {mask.Size})");
            }

            output($"bc_lake export: wrote {string.Join(" and ", wrote)} to {folderOut}, in Tarn's formats. Setting Directory " +
                   $"to the folder (or 'bc_lake load {folderOut}') gives a world the same.");
        }

        /// <summary>`bc_lake mask export <file>`: just the mask, and to a file name.</summary>
        private static void MaskExport(string file, bool confirm, Action<string> output)
        {
            // The same export policy as `Export` applies here.
            string refusal = Seams.ExportRefusal();
            if (refusal != null)
            {
                output("bc_lake mask export: " + refusal + ".");

                return;
            }

            ClearMask mask = BetterContinents.Settings.Clearing;
            if (mask == null)
            {
                output("bc_lake mask export: this world has no clearing mask.");

                return;
            }

            // `Parse` requires a file for `mask export`, so `file` is non-null here.
            string fileOut = FullPath("mask export", file, output);
            if (fileOut == null)
            {
                return;
            }

            if (Directory.Exists(fileOut))
            {
                // A path naming an existing folder gets `clearmask.bin` appended, so `mask export
                // <folder>` writes the same name that `export` would.
                fileOut = Path.Combine(fileOut, "clearmask.bin");
            }

            // `GetDirectoryName` returns null for a root path, and the path itself is then checked
            // instead.
            string directory = Path.GetDirectoryName(fileOut) ?? fileOut;
            if (Seams.InsideWorldSaves(directory))
            {
                output($"bc_lake mask export: {directory} is inside the game's world saves; a file there can " +
                        "be taken for a world save. Nothing was written.");

                return;
            }

            // Without 'confirm', only an existing file blocks the export, since this command
            // writes a single file.
            if (File.Exists(fileOut) && !confirm)
            {
                output($"bc_lake mask export: {fileOut} already exists. " +
                       "Nothing was written. Add 'confirm' to replace it with the world's mask, or name another file.");

                return;
            }

            LakeFiles.WriteClearing(fileOut, mask);
            output($"bc_lake mask export: wrote the clearing mask ({mask.Size} x {mask.Size}) to {fileOut}, in Tarn's .clear format.");
        }

        // ------------------------------------------------------------------- regen --

        /// <summary>`bc_lake regen`: says how many zones the lakes and the mask touch, and regenerates them.</summary>
        private static void Regen(bool confirm, Action<string> output)
        {
            // `regen` passes the same gates as edits, even for its count, because the count serves
            // only to decide on a world-wide regeneration.
            if (!MayChange("regen", output))
            {
                return;
            }

            BetterContinents.BetterContinentsSettings s = BetterContinents.Settings;
            // `Touched` counts generated zones against the lakes' boxes and the mask. `Either` is
            // the number touched by at least one, so it can be less than `ByLakes + ByMask`.
            LakeRegen.Count touched =
                LakeRegen.Touched(Seams.GeneratedZones(), s.Lakes, s.Clearing);
            output($"bc_lake regen: {touched.Generated:N0} zones are generated; the lakes' boxes touch " +
                   $"{touched.ByLakes:N0} and the clearing mask {touched.ByMask:N0} ({touched.Either:N0} in all). " +
                   "Zones already generated keep their plants, and a lake's bed is not cleared by the lake itself.");
            // The count is always shown. Regeneration happens only with 'confirm'.
            if (!confirm)
            {
                output("bc_lake regen: a dry run, nothing changes. Better Continents has no per-region regeneration: " +
                       "with 'confirm' this regenerates EVERY unprotected generated zone, as `bc regen` does (zones " +
                       "within one zone of something a player built or worked on, tombstones, players from other machines and " +
                       "you inside a dungeon are kept; players, what players built, tombstones and tamed animals are never removed). Add 'confirm'.");

                return;
            }

            // Starts the same world-wide run as `bc regen`: every unprotected generated zone, not
            // only the ones counted above.
            Seams.Regenerate();
            output("bc_lake regen: regenerating the zones (the same run as `bc regen`).");
        }

        // ------------------------------------------------------ seams (the test's) --

        /// <summary>What the commands ask of the game, replaceable by tests.</summary>
        internal static class Seams
        {
            /// <summary>The world runs on this machine.</summary>
            public static Func<bool> RunsWorld = () => BakedTransfer.RunsWorld();

            /// <summary>A world is loaded here, run here or joined on a server.</summary>
            public static Func<bool> InWorld = () =>
                ZNet.instance != null && ZDOMan.instance != null && ZNetScene.instance != null && ZNet.World != null;

            /// <summary>This process is the server.</summary>
            public static Func<bool> IsServerMachine = () => ZNet.instance != null && ZNet.instance.IsServer();

            /// <summary>The world's name.</summary>
            public static Func<string> WorldName = () => ZNet.World?.m_name ?? "unknown";

            /// <summary>This world's own save folder (inside the game's, so the game backs it up with the world).</summary>
            public static Func<string> SaveFolder = () =>
                Path.Combine(Utils.GetSaveDataPath(FileHelpers.FileSource.Legacy), "BetterContinents",
                    WorldName());

            /// <summary>The Directory setting.</summary>
            public static Func<string> MapDirectory = () => BetterContinents.ConfigMapSourceDir?.Value ?? "";

            /// <summary>The time now.</summary>
            public static Func<DateTime> Now = () => DateTime.Now;

            /// <summary>The caller's place: see <see cref="DefaultCallerPlace" />.</summary>
            public static Func<(float X, float Z)?> CallerPlace = DefaultCallerPlace;

            /// <summary>Which kind of world the game holds.</summary>
            public static Func<BakeWorldKind> Kind = BakeRuntime.KindOfWorld;

            /// <summary>The players in the world, each with the Better Continents version they have (null for none).</summary>
            public static Func<IReadOnlyList<(string Name, string Front)>> Peers =
                () => new BakedTransport().Peers;

            /// <summary>Makes this world a Better Continents world with the lakes and mask; the number of players sent the settings, or negative when they could not be sent.</summary>
            public static Func<LakeSet, ClearMask, int> Convert =
                (lakes, mask) => new BakedConvert().Convert(lakes, mask);

            /// <summary>Whether a path is inside the game's world saves.</summary>
            public static Func<string, bool> InsideWorldSaves = WorldExport.InsideWorldSaves;

            /// <summary>Sends lakes to the players; how many were sent them.</summary>
            public static Func<LakeSet, int> Push = LakeTransfer.Broadcast;

            /// <summary>Brings vegetation placement in line with the clearing mask.</summary>
            public static Action PatchClearing = BetterContinents.PatchClearingToggles;

            /// <summary>The zones the world has generated.</summary>
            public static Func<IReadOnlyCollection<(int, int)>> GeneratedZones = () =>
            {
                // With no zone system, for example before a world is loaded, the list is empty, so
                // `regen` reports zero zones rather than failing.
                if (ZoneSystem.instance != null)
                {
                    // Each generated zone's x and y are copied into an (int, int) pair, and
                    // `ToList` takes a snapshot rather than a live view.
                    return ZoneSystem.instance.m_generatedZones.Select(z => ((int)z.x, (int)z.y)).ToList();
                }

                return new List<(int, int)>();
            };

            /// <summary>Regenerates every unprotected generated zone.</summary>
            public static Action Regenerate = GameUtils.RegenerateZones;

            /// <summary>Why world export is not allowed here, or null when it is.</summary>
            public static Func<string> ExportRefusal = () =>
            {
                // Any exception thrown while asking the export policy becomes a refusal carrying
                // its message, so export never goes ahead when the policy could not be read.
                try
                {
                    return WorldExport.Allowed != null && !WorldExport.Allowed()
                        ? WorldExport.NotAllowedReason?.Invoke() ?? "world export is not allowed here"
                        : null;
                }
                catch (Exception e)
                {
                    return $"world export is not allowed here ({e.Message})";
                }
            };

            /// <summary>The game's deep north, asked.</summary>
            public static Func<float, float, bool> Deep =
                (x, z) => WorldGenerator.instance != null && WorldGenerator.IsDeepnorth(x, z);

            /// <summary>The world's hot sea, asked.</summary>
            public static Func<float, float, bool> Hot = (x, z) =>
                WorldGenerator.instance != null && WorldGenerator.GetAshlandsOceanGradient(x, z) > 0f;

            /// <summary>Runs a line on this machine's own console, as the dedicated server's own operator.</summary>
            public static Action<string> RunOnThisMachine =
                line => Console.instance.TryRunCommand(line, silentFail: false, skipAllowedCheck: false);

            /// <summary>Sends a line to the running server, through the RPC the game offers admins.</summary>
            public static Action<string> RemoteCommand = line => ZNet.instance.RemoteCommand(line);

            /// <summary>`here`'s spill: fills the hollow at a place, with the world's ground and sea level.</summary>
            public static Func<float, float, float, float, HereOutcome> Spill =
                (x, z, radius, margin) =>
                {
                    // Sea level falls back to 30 when there is no zone system. The name check
                    // tells the spill which names the world already uses, and the default token
                    // means the spill cannot be cancelled.
                    LakeSpill.HereResult result = LakeSpill.Here(WorldGenerator.instance.GetHeight, x, z,
                        radius, margin, ZoneSystem.instance != null ? ZoneSystem.instance.m_waterLevel : 30f,
                        name => BetterContinents.Settings.Lakes?.Lakes.Any(l => l.Name == name) ?? false,
                        default(CancellationToken));

                    // Only the lake and the message are kept from the spill's result.
                    return new HereOutcome(result.Lake, result.Message);
                };

            /// <summary>What the engine says of a lake's state, or null.</summary>
            public static Func<Lake, string> BuiltState = LakeStreamer.StateOf;

            /// <summary>The engine's own informational lines for <see cref="LakeCommands.Info" />.</summary>
            public static Func<IEnumerable<string>> EngineInfo = () =>
            {
                // `Report` writes through a callback, and the lines are gathered into a list so
                // that `Info` can write them through its own output.
                var lines = new List<string>();
                LakeStreamer.Report(lines.Add);

                return lines;
            };
        }

        /// <summary>
        ///     What `Spill` hands back: the lake the spill made, if any, and what stopped
        ///     it, for the outcome line.
        /// </summary>
        internal sealed record HereOutcome(Lake Lake, string Message)
        {
            /// <summary>
            /// A fixed outcome with no lake, whose message says the spill cannot run.
            /// </summary>
            public static readonly HereOutcome NotAvailable = new(null,
                "not available yet: the lake engine's spill is not in this build.");
        }
    }
}
