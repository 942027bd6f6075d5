/*
 * Serves the server console command "biomeupgrade" with four subcommands, which Run dispatches.
 * Plan and confirm share the Check gates. They copy the generated zones and unplaced location
 * instances on the calling thread, then run UpgradePlanner.Plan on a worker task kept in _job.
 * Tick, polled from UpgradeCore.Tick, waits for that task and hands its result to Report (dry run)
 * or Confirm. Confirm checks the plan again, then writes a backup, removes locations, saves the
 * state and deletes the minimap cache. While a job is pending, only status is accepted. Locations
 * places the biome's locations by coroutine once the biome runs; status only reads.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using BepInEx.Configuration;
using HarmonyLib;
using BiomeUpgrade.Core;
using UnityEngine;
using Logger = BepInEx.Logging.Logger;
using Shader = UnityEngine.Shader;
using Type = System.Type;

namespace BiomeUpgrade.Game
{
    internal static class UpgradeCommand
    {
        // The one planning job the user still waits on.
        private static Job _job;

        /// <summary>
        /// Registers the console command with Run as its handler; the help text names the
        /// subcommands that Run accepts.
        /// </summary>
        public static void Register()
        {
            new Terminal.ConsoleCommand("biomeupgrade", "BiomeUpgrade: [plan] | confirm a|b [force] | locations | status. Server/admin only; the dry run changes nothing.",
                (Terminal.ConsoleEvent)Run, false, false, true, false, false, false, null, false, true, true);
        }

        /// <summary>
        /// Does nothing until the pending task completes, so a planning job is finished on
        /// whichever thread calls Tick, not on the worker.
        /// </summary>
        public static void Tick()
        {
            // Reads the field once into a local, so the checks and the finishing below all use the
            // same job.
            Job j = _job;
            if (j == null || !j.Task.IsCompleted) return;
            // Cleared before Done runs, so a job whose finishing throws still frees the command
            // for the next call.
            _job = null;
            try
            {
                // A faulted task reports only its innermost exception's message; a normal result
                // goes to the job's Done callback.
                if (j.Task.IsFaulted) Say.To(j.Caller, "biomeupgrade " + j.Label + " FAILED: " + j.Task.Exception?.GetBaseException().Message);
                else j.Done(j.Task.Result);
            }
            catch (Exception e)
            {
                // Errors raised while finishing are reported to the caller and the full exception
                // goes to the log.
                Say.To(j.Caller, "biomeupgrade " + j.Label + " FAILED while finishing: " + e.Message);
                UpgradeLog.Error(e.ToString());
            }
        }

        private static void Run(Terminal.ConsoleEventArgs args)
        {
            // Replies go to the connection that CommandPatches recorded as the caller of this
            // command.
            ZRpc caller = CommandPatches.Caller;
            try
            {
                // No subcommand means a dry run; an empty argument also falls into the plan case
                // below.
                string sub = args.Length > 1 ? args[1].ToLowerInvariant() : "plan";
                // While a job runs, everything except status is turned away, e.g. "confirm a"
                // during a dry run gets this busy message.
                if (_job != null && sub != "status") { Say.To(caller, "biomeupgrade: a '" + _job.Label + "' job is still running, wait for its report."); return; }
                switch (sub)
                {
                    case "plan": case "dry": case "dryrun": case "dry-run": case "": Plan(args, caller, false); break;
                    case "confirm": Plan(args, caller, true); break;
                    case "locations": Locations(caller); break;
                    case "status": Status(caller); break;
                    default: Say.To(caller, "biomeupgrade [plan] | confirm a|b [force] | locations | status"); break;
                }
            }
            catch (Exception e) { Say.To(caller, "biomeupgrade failed: " + e.Message); UpgradeLog.Error(e.ToString()); }
        }

        // The shared gates of plan, confirm and locations.
        private static Pre Check(bool forWrite, bool needOff = true)
        {
            // Pre collects PASS/FAIL lines. Checks whose result later steps need (server, world,
            // active plugin, a rule) return at once; the others only mark Ok false and continue,
            // so one report lists every problem.
            Pre p = new Pre();
            ZNet net = ZNet.instance;
            if (net == null || !net.IsServer()) { p.Fail("this is not the server or the host: run it on the server (an admin's client forwards it)"); return p; }
            p.Pass("running on the server/host");

            p.World = ZNet.World;
            if (p.World == null || WorldGenerator.instance == null || ZoneSystem.instance == null)
            { p.Fail("no world is loaded"); return p; }
            p.Pass("world '" + p.World.m_worldName + "' (seed " + p.World.m_seed + ") is loaded");

            // The plugin stays inactive when its start-up threw; see UpgradeCore.Start.
            if (!UpgradeCore.Active) { p.Fail("the plugin is inert in this process (a start-up error: see the BepInEx log)"); return p; }
            RelabelRule[] rules = Runtime.Rules;
            if (rules.Length == 0) { p.Fail("no biome rule is active: " + BuiltinRules.Status); return p; }
            // Only the first active rule is planned.
            p.Rule = rules[0];
            p.Pass("biome rule registered: '" + p.Rule.Name + "' (" + p.Rule.Origin + ")");

            if (!ModBridge.EwdPresent) p.Fail("Expand World Data is not installed (the custom biome id comes from it)");
            else p.Pass("Expand World Data is installed (" + ModBridge.EwdSummary() + ")");
            // A null answer means the switch could not be read: it adds a NOT ASSESSED line and
            // leaves Ok unchanged.
            bool? ewd = ModBridge.BiomeDataOn();
            if (ewd == false) p.Fail("EWD 'Biome data' is OFF: the custom biome does not exist on this machine");
            else if (ewd == true) p.Pass("EWD 'Biome data' is on");
            else p.Lines.Append("  NOT ASSESSED  EWD 'Biome data' (cannot read its switch)\n");
            // On failure p.Biome keeps whatever TryGetBiome wrote, but Ok is already false, so it
            // is never planned with.
            if (ModBridge.TryGetBiome(p.Rule.Name, out p.Biome)) p.Pass("biome '" + p.Rule.Name + "' resolves to id " + (int)p.Biome);
            else p.Fail("biome '" + p.Rule.Name + "' does not resolve in EWD");

            p.Host = Runtime.ResolveHost(p.World);
            p.Pass("host: " + p.Host.Name);
            WorldMode mode = Runtime.Current.Mode;
            UpgradeState stored = null;
            // A state that fails to load counts as no stored state.
            try { stored = p.Host.LoadState(p.World); } catch { }
            // needOff is false only for locations, which just reports the mode. A stored, not yet
            // applied upgrade blocks only a write; a dry run passes with a note.
            if (!needOff) p.Pass("running mode is " + mode);
            else if (mode == WorldMode.Native) p.Fail("this world was created with the biome (mode Native): nothing to upgrade");
            else if (mode == WorldMode.Upgraded) p.Fail("this world is already upgraded (running mode Upgraded)");
            else if (stored != null && stored.Mode != WorldMode.Off && forWrite) p.Fail("an upgrade is already stored (" + stored + ") and waits for a restart");
            else p.Pass("running mode is Off (no upgrade applied yet)" + (stored != null && stored.Mode != WorldMode.Off ? "; NOTE: a stored upgrade waits for a restart" : ""));
            return p;
        }

        // ================================================================ plan and confirm

        private static void Plan(Terminal.ConsoleEventArgs args, ZRpc caller, bool confirm)
        {
            // forWrite is true only for confirm, so a pending stored upgrade fails confirm but not
            // the dry run.
            Pre pre = Check(forWrite: confirm);
            // b copies pre.Lines now, so any Fail added to pre after this point must also be
            // appended to b by hand, as the pin check does.
            StringBuilder b = new StringBuilder("biomeupgrade " + (confirm ? "confirm" : "dry run (nothing is written)") + "\n").Append(pre.Lines);

            PinChoice want = PinChoice.None;
            bool force = false;
            if (confirm)
            {
                // The pin is the third argument: "confirm a" or "confirm b". Anything else, or
                // nothing, fails the gate before any work starts.
                string pin = args.Length > 2 ? args[2].ToLowerInvariant() : "";
                if (pin == "a") want = PinChoice.A;
                else if (pin == "b") want = PinChoice.B;
                else { pre.Fail("say which pin: 'biomeupgrade confirm a' (inner radius) or 'confirm b' (holes); run the dry run to see both"); b.Append("  FAIL  say which pin: 'confirm a' or 'confirm b'\n"); }
                // The word "force" later lets flagged boss or vegvisir locations be removed.
                force = args.HasArgumentAnywhere("force", 2, true);
            }
            if (!pre.Ok) { b.Append("RESULT FAIL: preconditions not met, nothing was changed."); Say.To(caller, b.ToString()); return; }

            ZoneSystem zs = ZoneSystem.instance;
            WorldGenerator gen = WorldGenerator.instance;
            // The generated set as it is now: the same set the write must still find unchanged.
            HashSet<ZoneId> snapshot = new HashSet<ZoneId>();
            // Taken on this thread before the worker starts. Confirm later compares the live set
            // against this copy to find zones generated during planning.
            foreach (Vector2s z in zs.m_generatedZones) snapshot.Add(new ZoneId(z.x, z.y));
            List<LocInst> unplaced = LocationOps.SnapshotUnplaced(zs);
            float radius = Runtime.RealWorldRadiusFor(pre.Host);
            // Default padding of 2 zones. Each "padding=N" argument with N from 0 to 8 overrides
            // it, and the last valid one wins: "padding=5" gives 5, while "padding=12" is ignored
            // and leaves 2.
            int padding = 2;
            foreach (string a in args.Args)
            {
                int v;
                if (a.StartsWith("padding=", StringComparison.OrdinalIgnoreCase) && int.TryParse(a.Substring(8), out v) && v >= 0 && v <= 8) padding = v;
            }
            Heightmap.Biome biome = pre.Biome;
            b.Append("  planning on a worker thread: " + snapshot.Count + " generated zones, radius " + radius.ToString("0", CultureInfo.InvariantCulture) + " m, padding " + padding + "; the report follows\n");
            // This first report goes out at once; the plan's own report follows from Tick when the
            // worker finishes.
            Say.To(caller, b.ToString());

            // The region test: a point is inside when the generator's biome there equals the
            // rule's biome. It runs on the worker thread.
            Func<float, float, bool> inside = (x, z) => gen.GetBiome(x, z, 0.02f, participateInWorldEvents: false) == biome;
            _job = new Job
            {
                Label = confirm ? "confirm" : "plan", Caller = caller,
                Task = Task.Run(() =>
                {
                    // The static Preview flag is on only while the worker plans, and finally turns
                    // it off even if planning throws.
                    Runtime.Preview = true;
                    try
                    {
                        PlanReport r = UpgradePlanner.Plan(new PlanInput { Generated = snapshot, RealRadius = radius, InsideRegion = inside, PaddingZones = padding });
                        // Unplaced location instances whose position falls inside the region
                        // become the foreign list that confirm removes.
                        List<LocInst> foreign = unplaced.Where(i => inside(i.X, i.Z)).ToList();
                        // Boxed because Job holds a Task<object>; Done casts it back.
                        return (object)new PlanResult { Report = r, Foreign = foreign, Snapshot = snapshot, Inside = inside };
                    }
                    finally { Runtime.Preview = false; }
                }),
                Done = o => { PlanResult r = (PlanResult)o; if (confirm) Confirm(pre, r, want, force, caller); else Report(pre, r, caller); }
            };
        }

        private static void Report(Pre pre, PlanResult pr, ZRpc caller)
        {
            // The dry-run text is the planner's render followed by the foreign-location summary.
            StringBuilder b = new StringBuilder(pr.Report.Render());
            b.Append(LocationOps.Describe(pr.Foreign));
            b.Append("RESULT dry run complete. Nothing was written. ");
            // A recommendation of None means no generated zone touches the region; otherwise the
            // recommended pin is named.
            b.Append(pr.Report.Recommendation == PinChoice.None
                ? "No generated zone touches the new region: 'biomeupgrade confirm a' (or b) upgrades without any pin."
                : "To apply: 'biomeupgrade confirm " + (pr.Report.Recommendation == PinChoice.B ? "b" : "a") + "' (recommended).");
            Say.To(caller, b.ToString());
        }

        private static void Confirm(Pre pre, PlanResult pr, PinChoice want, bool force, ZRpc caller)
        {
            StringBuilder b = new StringBuilder();
            ZoneSystem zs = ZoneSystem.instance;
            // Compared by reference with the world Check saw, so a world reloaded during planning
            // aborts before anything is written.
            if (zs == null || ZNet.instance == null || !ReferenceEquals(ZNet.World, pre.World))
            { Say.To(caller, "biomeupgrade confirm ABORTED: the world changed while planning. Nothing was written."); return; }

            // The dry run's snapshot again now: a zone generated since then is in the field and in the foreign list, and the pin it picked may no longer fit.
            List<ZoneId> created = new List<ZoneId>();
            // Zones generated since the snapshot, i.e. during planning.
            foreach (Vector2s z in zs.m_generatedZones) { ZoneId id = new ZoneId(z.x, z.y); if (!pr.Snapshot.Contains(id)) created.Add(id); }
            // Only new zones that touch the region abort the run. New zones elsewhere leave the
            // plan valid.
            // Preview is set again for the region test, so it sees the new biome as planning did.
            List<ZoneId> onRegion;
            Runtime.Preview = true;
            try { onRegion = created.Where(z => UpgradePlanner.TouchesRegion(z, pr.Inside)).ToList(); }
            finally { Runtime.Preview = false; }
            if (onRegion.Count > 0)
            { Say.To(caller, "biomeupgrade confirm ABORTED: " + onRegion.Count + " zone(s) touching the new region were generated while planning (players are exploring). Nothing was written; run confirm again."); return; }

            // Only flagged instances (boss/vegvisir, per the message) block confirm; other foreign
            // instances are removed without asking.
            List<LocInst> conflicts = pr.Foreign.Where(i => i.Flagged).ToList();
            if (conflicts.Count > 0 && !force)
            { Say.To(caller, "biomeupgrade confirm REFUSED: " + conflicts.Count + " boss/vegvisir location(s) would land in the new region (" + string.Join(", ", conflicts.Select(i => i.Name)) + "). Nothing was written. Add the word 'force' to remove them anyway."); return; }

            // With no hole zones no pin is stored, whatever was asked: "confirm b" with zero holes
            // stores None.
            PinChoice pin = pr.Report.Holes.Length == 0 ? PinChoice.None : want;
            string lostA = pr.Report.OptionALostKm2.ToString("0.00", CultureInfo.InvariantCulture), lostB = pr.Report.OptionBLostKm2.ToString("0.00", CultureInfo.InvariantCulture);

            // The backup first of all, then the removal, then the state: a removal with no state on disk would run again at every start.
            try { ZNet.instance.Save(true, false, false); pre.Host.BackupWorld(pre.World, "pre-" + pre.Rule.Name); b.Append("backup written: ").Append(DefaultHost.LastBackupPath ?? "(host-specific location)").Append('\n'); }
            catch (Exception e) { Say.To(caller, "biomeupgrade confirm REFUSED: the backup failed (" + e.Message + "). Nothing was changed."); return; }
            // Null when the host keeps backups somewhere else; then the removed-locations file
            // below is skipped.
            string backupDir = DefaultHost.LastBackupPath;
            // Failing to write that list is ignored, so it never blocks the removal.
            if (pr.Foreign.Count > 0)
            {
                // The unplaced instances themselves live nowhere else once removed: the backup folder keeps a readable copy of what was taken out.
                try { if (backupDir != null) File.WriteAllLines(Path.Combine(backupDir, "removed-locations.txt"),
                    pr.Foreign.Select(i => i.Name + " " + i.X.ToString("0.#", CultureInfo.InvariantCulture) + " " + i.Z.ToString("0.#", CultureInfo.InvariantCulture) + " zone " + i.Zone.x + "," + i.Zone.y)); }
                catch { }
                // Remove returns how many instances it actually took out, which may differ from
                // the foreign count.
                int removed = LocationOps.Remove(zs, pr.Foreign);
                b.Append("removed ").Append(removed).Append(" unplaced foreign location instance(s) inside the region\n");
            }

            // The state records the plan, the pin, the rule, world name and seed, and UTC ticks as
            // its timestamp.
            UpgradeState state = UpgradePlanner.MakeState(pr.Report, pin, pre.Rule.Name, pre.World.m_worldName, pre.World.m_seed,
                System.DateTime.UtcNow.Ticks, "upgraded from Off; " + pr.Snapshot.Count + " generated zones at cutover; pin " + pin);
            pre.Host.SaveState(pre.World, state);
            // The state is saved before the world save, so that save includes it.
            ZNet.instance.Save(true, false, false);
            b.Append("state saved: ").Append(state).Append(" (written into the .fwl and the sidecar mirror)\n");
            // MinimapCache.Delete returns a line describing what it did, which goes straight into
            // the report.
            b.Append(MinimapCache.Delete(pre.World)).Append('\n');
            b.Append(pin == PinChoice.A ? "pin A: inner radius " + pr.Report.InnerRadiusReal.ToString("0", CultureInfo.InvariantCulture) + " m, loses " + lostA + " km2 of the new biome\n"
                : pin != PinChoice.None ? "pin B: " + pr.Report.Holes.Length + " hole zones, loses " + lostB + " km2 of the new biome\n"
                : "no pin needed (no generated zone touches the region)\n");
            b.Append("RESULT DONE. RESTART THE SERVER NOW: the running world keeps its current ground until then, and every client receives the state when it connects after the restart.");
            Say.To(caller, b.ToString());
        }

        private static void Locations(ZRpc caller)
        {
            // Only the base gates apply here; the running mode is tested separately below.
            Pre pre = Check(forWrite: false, needOff: false);
            StringBuilder b = new StringBuilder("biomeupgrade locations\n").Append(pre.Lines);
            if (!pre.Ok || pre.Rule == null || pre.World == null || pre.Host == null) { b.Append("RESULT FAIL: nothing was changed."); Say.To(caller, b.ToString()); return; }
            // Locations needs the biome already running in this world, so mode Off, before confirm
            // and restart, is refused.
            if (Runtime.Current.Mode == WorldMode.Off)
            { b.Append("RESULT FAIL: the biome is not running in this world yet (mode Off): confirm the upgrade and restart first. Nothing was changed."); Say.To(caller, b.ToString()); return; }
            if (!ModBridge.TryGetBiome(pre.Rule.Name, out Heightmap.Biome biome)) { b.Append("RESULT FAIL: the biome does not resolve. Nothing was changed."); Say.To(caller, b.ToString()); return; }
            // Without grid points of the biome the placer has no zones to choose, so nothing is
            // attempted.
            if (!LocationOps.GridHasBiome(pre.World, biome, out int gridPoints))
            { b.Append("RESULT FAIL: the world's alt-biome grid has no points of '" + pre.Rule.Name + "' (it was built before the biome existed), so vanilla's location picker has no zones to choose from. Nothing was changed."); Say.To(caller, b.ToString()); return; }

            List<ZoneSystem.ZoneLocation> toPlace = LocationOps.LocationsOf(ZoneSystem.instance, biome);
            b.Append("  grid points of the biome: ").Append(gridPoints).Append("; " + LocationOps.PoolStats(ZoneSystem.instance, pre.World, biome) + "; " + "locations to place: ").Append(toPlace.Count).Append('\n');
            Say.To(caller, b.ToString());
            // lo and hi come from the biome's cell range and bound the placement below.
            LocationOps.CellRange(pre.World, biome, out float lo, out float hi);
            // Placement runs as a coroutine on ZoneSystem and reports progress through the
            // callback; the fit option counts as on when its config entry does not exist.
            ZoneSystem.instance.StartCoroutine(LocationOps.Place(ZoneSystem.instance, toPlace, s => Say.To(caller, s), lo, hi,
                biome, Runtime.RealWorldRadiusFor(pre.Host), LocationFit.Enabled == null || LocationFit.Enabled.Value));
        }

        // ================================================================ status

        private static void Status(ZRpc caller)
        {
            Snapshot snap = Runtime.Current;
            StringBuilder b = new StringBuilder("biomeupgrade status\n");
            b.Append("  plugin 0.1.3-bc, active " + UpgradeCore.Active + ", host " + (Runtime.ActiveHost?.Name ?? "none") + "\n");
            b.Append("  running mode " + snap.Mode + (snap.State != null ? ", " + snap.State : "") + "\n");
            b.Append("  rules: " + (Runtime.Rules.Length == 0 ? "none" : string.Join(", ", Runtime.Rules.Select(r => r.Name + (r.Resolved ? "=" + (int)r.Biome : "=unresolved") + " [" + r.Origin + "]"))) + "\n");
            b.Append("  " + BuiltinRules.Status + "\n");
            b.Append("  coordinate scale " + Runtime.CoordinateScale.ToString("0.###", CultureInfo.InvariantCulture) + ", EWD " + ModBridge.EwdSummary() + ", EWS " + ModBridge.EwsSummary() + "\n");
            b.Append("  " + WorldStart.Summary + "\n");
            try
            {
                World w = ZNet.World; IUpgradeHost host = Runtime.ActiveHost;
                UpgradeState stored = w != null && host != null ? host.LoadState(w) : null;
                // A stored state whose mode differs from the running mode has not been applied yet
                // and takes effect at the next start.
                b.Append("  stored state: " + (stored == null ? "none" : stored.ToString()) + (stored != null && stored.Mode != snap.Mode ? "   (differs from the running mode: applies at the next start)" : "") + "\n");
            }
            catch { }
            Say.To(caller, b.ToString());
        }

        // ================================================================ shared

        private sealed class Job
        {
            /// <summary>
            /// Label names the job in the busy and failure messages; Done receives the boxed task
            /// result.
            /// </summary>
            public Task<object> Task; public Action<object> Done; public ZRpc Caller; public string Label;
        }

        /// <summary>
        /// Ok starts true and any Fail turns it false for good; Pass only adds a line.
        /// </summary>
        private sealed class Pre
        {
            public World World; public IUpgradeHost Host; public RelabelRule Rule; public Heightmap.Biome Biome;
            public readonly StringBuilder Lines = new StringBuilder();
            public bool Ok = true;
            public void Pass(string s) { Lines.Append("  PASS  ").Append(s).Append('\n'); }
            public void Fail(string s) { Ok = false; Lines.Append("  FAIL  ").Append(s).Append('\n'); }
        }

        /// <summary>
        /// Keeps the snapshot and the region test, so Confirm checks new zones with the same
        /// predicate the plan used.
        /// </summary>
        private sealed class PlanResult
        {
            public PlanReport Report; public List<LocInst> Foreign; public HashSet<ZoneId> Snapshot; public Func<float, float, bool> Inside;
        }
    }
}
