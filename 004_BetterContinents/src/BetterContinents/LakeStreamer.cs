using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

namespace BetterContinents
{
    /// <summary>
    /// The streamer: it gives Valheim the lakes, and takes them away when the setting goes off.
    ///
    /// Every frame: every half second a pass starts the shape work of the lakes near the listener and queues their tiles,
    /// nearest first; shapes whose background work is done are collected; and pieces of the lakes' water are made against
    /// a stopwatch that stops at the frame's budget. The background work is one task at a time, each growing on
    /// the one before it, so two of them never read the heightmap together.
    /// </summary>
    internal static class LakeStreamer
    {
        private static LakeSet current;                                       // the set the streamer works to now
        private static List<LakeRt> all = new List<LakeRt>();                 // the world's lakes
        private static readonly List<LakeRt> active = new List<LakeRt>();     // the lakes with anything here: shape, background work, or water
        private static readonly Dictionary<long, List<LakeRt>> index = new Dictionary<long, List<LakeRt>>();   // 512 m cells to the lakes whose box is in them
        private static List<LakeRt> big = new List<LakeRt>();                 // the lakes too big to fit in the index: checked always
        private static List<(LakeRt rt, int tile)> queue = new List<(LakeRt, int)>();
        private static int queueAt;
        private static (LakeRt rt, int tile)? working;
        private static Task chain = Task.CompletedTask;
        private static bool tickFailed;
        private static float passTimer = 1f;
        private static float lastBuildMs;
        private static float worstBuildMs;
        private static int stepsThisRun;
        private static string stateWords = "no world";
        private static bool? graphics;        // whether this machine draws anything (not a dedicated server)
        internal static LakeSet Set { get { return current; } }       // the world's lakes, as they are now: null when off

        internal static string StateWords { get { return stateWords; } }

        internal static bool Graphics
        {
            get
            {
                // This is worked out once. Unity reports a Null device when nothing is drawn, as
                // on a dedicated server.
                if (!graphics.HasValue) graphics = SystemInfo.graphicsDeviceType != UnityEngine.Rendering.GraphicsDeviceType.Null;
                return graphics.Value;
            }
        }

        /// <summary>Once every frame: no exception escapes it, and a failure is logged once.</summary>
        internal static void Tick()
        {
            try { TickInner(); }
            catch (Exception e)
            {
                // tickFailed is never reset, so only the first failure is ever logged, while every
                // later frame still tries again.
                if (!tickFailed) BetterContinents.LogError("Lakes: the streamer failed (" + e.GetType().Name + ": " + e.Message + "); it will try again next frame. " + e.StackTrace);
                tickFailed = true;
            }
        }

        private static void TickInner()
        {
            BetterContinents.BetterContinentsSettings settings = BetterContinents.Settings;
            bool world = ZNet.instance != null && ZoneSystem.instance != null;
            LakeSet wanted = world && LakeWater.Wanted(settings) ? settings.Lakes : null;
            // A change means a new set object. A set with equal contents under a new reference
            // still goes through Changed, which keeps the lakes that match.
            if (!ReferenceEquals(wanted, current)) Changed(wanted);

            // Changed has already run above, so a machine that draws nothing still holds the set.
            // It only never starts shape work or builds water.
            if (!Graphics) { stateWords = current == null ? (world ? "no lakes in this world" : "no world") : "this machine draws nothing (a server); the lakes are held"; return; }
            float dt = Time.deltaTime;
            LakeSound.Update(dt);
            if (world) LakeMap.Tick();
            if (current == null)
            {
                stateWords = !world ? "no world"
                    : (settings.Lakes != null && !settings.Lakes.IsEmpty && !LakeWater.Wanted(settings) ? "off here: " + OffReason(settings) : "no lakes in this world");
                return;
            }
            WorldGenerator generator = WorldGenerator.instance;
            WaterVolume template = LakeWater.Template();
            if (generator == null || template == null || !ListenerPosition(out Vector3 at)) { stateWords = "waiting for the world's ground and the zone water"; return; }
            stateWords = "on";

            passTimer += dt;
            // passTimer starts at 1, and Changed, Collect and Rebuild set it back to 1. Each of
            // these forces a pass on the next tick that gets this far.
            if (passTimer >= 0.5f)
            {
                passTimer = 0f;
                Pass(at, generator);
            }
            Collect();
            Build(template);
        }

        private static string OffReason(BetterContinents.BetterContinentsSettings settings)
        {
            if (!TarnCompat.Installed) return settings.EnabledForThisWorld ? "no reason" : "Better Continents is off for this world";
            return "the Tarn mod is installed";
        }

        /// <summary>Where the listener might be: the local player, or, when there is none yet (the main menu), the camera. No world yet: false.</summary>
        internal static bool ListenerPosition(out Vector3 p)
        {
            if (Player.m_localPlayer != null)
            {
                p = Player.m_localPlayer.transform.position;
                return true;
            }
            Camera camera = Camera.main;
            if (camera != null && LakeStreamer.Graphics)
            {
                p = camera.transform.position;
                return true;
            }
            p = default;
            return false;
        }

        private static bool SameLakes(LakeSet a, LakeSet b)
        {
            if (ReferenceEquals(a.Lakes, b.Lakes)) return true;            // the same list: the same lakes
            if (a.Lakes.Count != b.Lakes.Count) return false;
            // Lakes are compared in order. The same lakes in another order do not count as the
            // same, and go through the matching below.
            for (int i = 0; i < a.Lakes.Count; i++) if (!a.Lakes[i].Equals(b.Lakes[i])) return false;
            return true;
        }

        /// <summary>The world's lakes changed: the reinstalled ones keep their water, the others begin again.</summary>
        private static void Changed(LakeSet set)
        {
            LakeSet previous = current;
            current = set;
            UpdateToggles();

            // The same lakes, one for one: when only the depth scale moves, every lake keeps its water and only the depths it reads
            if (set != null && previous != null && SameLakes(previous, set))
            {
                if (previous.DepthScale != set.DepthScale)
                {
                    int volumes = LakeWater.Reapply();
                    BetterContinents.Log(string.Format("Lakes: depth scale {0:0.##}: {1} lake volume(s) read their depths again", set.DepthScale, volumes));
                }
                return;
            }

            // A lake equal to one of the old ones carries on that one, so being told its lakes again never costs
            // a lake its meshing, which takes seconds. The old ones that no new lake takes are cleared.
            Dictionary<Lake, Queue<LakeRt>> old = new Dictionary<Lake, Queue<LakeRt>>();
            foreach (LakeRt rt in all)
            {
                if (set != null && rt.Failed == null)
                {
                    if (!old.TryGetValue(rt.Lake, out var fifo)) old[rt.Lake] = fifo = new Queue<LakeRt>();
                    fifo.Enqueue(rt);
                }
                else rt.CancelAndClear();
            }
            List<LakeRt> reused = new List<LakeRt>();
            int keptAny = 0;
            if (set != null)
            {
                foreach (Lake lake in set.Lakes)
                {
                    if (old.TryGetValue(lake, out Queue<LakeRt> fifo) && fifo.Count > 0)
                    {
                        reused.Add(fifo.Dequeue());
                        keptAny++;
                    }
                    else reused.Add(new LakeRt { Lake = lake });
                }
            }
            foreach (Queue<LakeRt> fifo in old.Values) foreach (LakeRt rt in fifo) rt.CancelAndClear();   // the ones no new lake wanted
            all = reused;

            active.Clear();
            // Only runtimes that still hold something come back here. The rest come in through
            // Pass when they are near.
            active.AddRange(all.Where(rt => rt.HasResources));   // a reused lake that was meshed comes straight back
            BuildIndex();
            // The old queue and the working tile may point at runtimes that are gone, so both
            // start over.
            queue = new List<(LakeRt, int)>(); queueAt = 0; working = null;
            passTimer = 1f;                                      // and go straight through the world

            if (set == null)
            {
                LakeWater.Clear();
                LakeBuild.DestroyRoot();
                LakeMap.LakesChanged();
                LakeSound.Reset();
                if (previous != null) BetterContinents.Log("Lakes: the world has no lakes now: the lake water is gone.");
                return;
            }
            LakeMap.LakesChanged();
            BetterContinents.Log(string.Format("Lakes: {0} lake(s) (depth scale {1:0.##})", set.Lakes.Count, set.DepthScale)
                                 + (keptAny > 0 ? string.Format("; {0} kept as they were", keptAny) : "")
                                 + (Graphics ? "" : "; this machine draws none of them"));
            // Notes are logged for at most 20 lakes, so a big set does not flood the log.
            foreach (Lake lake in set.Lakes.Take(20)) foreach (string note in LakeWater.RulesNotes(lake)) BetterContinents.Log("Lakes: " + note);
            // The kept volumes still hold the depths they read at the old scale.
            if (previous != null && previous.DepthScale != set.DepthScale) LakeWater.Reapply();   // the depth scale moved as well: the kept volumes read their depths again
        }

        /// <summary>
        /// Switches the lake patches to match the setting; a failure is logged.
        /// </summary>
        private static void UpdateToggles()
        {
            try { BetterContinents.UpdateLakeToggles(); }
            catch (Exception e) { BetterContinents.LogError("Lakes: switching the lake patches failed (" + e.GetType().Name + ": " + e.Message + ")"); }
        }

        /// <summary>The index's cells, 512 m on a side.</summary>
        private const float IndexCell = 512f;
        private const int IndexCellsMax = 256;
        /// <summary>
        /// The high 32 bits hold cz and the low 32 hold cx. The cast to uint keeps a negative cx
        /// from sign-extending over cz. Example: cx -1 and cz 0 give 0x00000000FFFFFFFF. Without
        /// the cast the key would be -1 whatever cz is.
        /// </summary>
        private static long CellKey(int cx, int cz) { return ((long)cz << 32) | (uint)cx; }

        private static void BuildIndex()
        {
            index.Clear();
            big = new List<LakeRt>();
            foreach (LakeRt rt in all)
            {
                int cx0 = (int)Math.Floor(rt.Lake.MinX / IndexCell), cx1 = (int)Math.Floor(rt.Lake.MaxX / IndexCell);
                int cz0 = (int)Math.Floor(rt.Lake.MinZ / IndexCell), cz1 = (int)Math.Floor(rt.Lake.MaxZ / IndexCell);
                // A box with max below min, or one covering more than 256 cells (17 by 16 cells is
                // 272), goes to the list that is checked on every pass instead. The long keeps the
                // cell count of a huge box from overflowing.
                if (cx1 < cx0 || cz1 < cz0 || (long)(cx1 - cx0 + 1) * (cz1 - cz0 + 1) > IndexCellsMax) { big.Add(rt); continue; }
                for (int cz = cz0; cz <= cz1; cz++)
                    for (int cx = cx0; cx <= cx1; cx++)
                    {
                        if (!index.TryGetValue(CellKey(cx, cz), out List<LakeRt> list)) index[CellKey(cx, cz)] = list = new List<LakeRt>();
                        list.Add(rt);
                    }
            }
        }

        /// <summary>The lakes whose range the point might be in.</summary>
        private static IEnumerable<LakeRt> Near(Vector3 at, float range)
        {
            // A lake whose box spans several cells is listed in each of them. The set yields it
            // once, and checks its distance only once.
            HashSet<LakeRt> returned = new HashSet<LakeRt>();
            // The query square is widened by range on every side. Example: x 100 with range 300
            // gives cells floor(-200/512) = -1 to floor(400/512) = 0.
            int cx0 = (int)Math.Floor((at.x - range) / IndexCell), cx1 = (int)Math.Floor((at.x + range) / IndexCell);
            int cz0 = (int)Math.Floor((at.z - range) / IndexCell), cz1 = (int)Math.Floor((at.z + range) / IndexCell);
            for (int cz = cz0; cz <= cz1; cz++)
                for (int cx = cx0; cx <= cx1; cx++)
                    if (index.TryGetValue(CellKey(cx, cz), out List<LakeRt> list))
                        foreach (LakeRt rt in list)
                            if (returned.Add(rt) && rt.DistanceTo(at) <= range) yield return rt;
            foreach (LakeRt rt in big)
                if (returned.Add(rt) && rt.DistanceTo(at) <= range) yield return rt;
        }

        private static void Pass(Vector3 at, WorldGenerator generator)
        {
            float range = LakeSettings.Range;
            // Tiles are queued within range + 32 m but dropped only beyond range + 150 m, and
            // lakes only beyond range + 600 m. So a listener standing at the edge does not build
            // and drop the same water every half second.
            float dropTiles = range + 150f, dropLakes = range + 600f;

            // what has gone: make it go, and forget it
            for (int i = active.Count - 1; i >= 0; i--)
            {
                LakeRt rt = active[i];
                if (rt.Tiles.Count > 0 && rt.Shape != null)
                    foreach (int ti in rt.Tiles.Keys.ToList())
                    {
                        LakeShape.ShapeTile st = rt.Shape.Tiles[ti];
                        // Nothing of the lake being built is dropped, so the tile Build has half
                        // made keeps its objects.
                        if (Distance(at, st.CentreX, st.CentreZ) > dropTiles && working?.rt != rt) { LakeBuild.Destroy(rt.Tiles[ti]); rt.Tiles.Remove(ti); }
                    }
                if (rt.Tiles.Count == 0 && working?.rt != rt && rt.DistanceTo(at) > dropLakes)
                {
                    rt.CancelAndClear();
                    active.RemoveAt(i);
                }
            }

            // what is near that has nothing: get it started
            foreach (LakeRt rt in Near(at, range))
            {
                if (rt.Failed != null) continue;
                if (!active.Contains(rt)) active.Add(rt);
                if (rt.Task == null && rt.Shape == null) StartShape(rt, generator);
            }

            // the work for this pass: the tiles that may be near the listener and have nothing in them, nearest first
            List<(float d, LakeRt rt, int tile)> pending = new List<(float, LakeRt, int)>();
            foreach (LakeRt rt in active)
                if (rt.Shape != null)
                {
                    LakeShape.ShapeTile[] tiles = rt.Shape.Tiles;
                    for (int ti = 0; ti < tiles.Length; ti++)
                        if (!rt.Tiles.ContainsKey(ti))
                        {
                            float d = Distance(at, tiles[ti].CentreX, tiles[ti].CentreZ);
                            if (d <= range + 32f) pending.Add((d, rt, ti));
                        }
                }
            pending.Sort((a, b) => a.d.CompareTo(b.d));
            queue = pending.Select(p => (p.rt, p.tile)).ToList();
            // The queue is rebuilt whole on every pass. Tiles the last pass left unbuilt are
            // picked up again if they are still near.
            queueAt = 0;
        }

        private static float Distance(Vector3 at, float x, float z)
        {
            float dx = at.x - x, dz = at.z - z;
            return Mathf.Sqrt(dx * dx + dz * dz);
        }

        /// <summary>Its shape's work, after the one before on the queue.</summary>
        private static void StartShape(LakeRt rt, WorldGenerator generator)
        {
            CancellationTokenSource cs = new CancellationTokenSource();
            CancellationToken token = cs.Token;
            Lake lake = rt.Lake;
            // The height delegate, the lake and the token are copied to locals, so the background
            // work reads nothing off rt, which the main thread goes on changing.
            Func<float, float, float> height = generator.GetHeight;
            rt.Cts = cs;
            // Each shape task is a continuation of the one before it, so it starts only once that
            // one has completed, whether it ran, faulted or was cancelled. A failed lake does not
            // hold back the lakes after it. The token is passed so that a lake cancelled before
            // its turn never runs its flood.
            Task<LakeShape> task = chain.ContinueWith(_ => LakeFlood.Compute(height, lake, token, false), token, TaskContinuationOptions.LazyCancellation, TaskScheduler.Default);
            rt.Task = task;
            chain = task;
        }

        private static void Collect()
        {
            for (int i = active.Count - 1; i >= 0; i--)
            {
                LakeRt rt = active[i];
                Task<LakeShape> task = rt.Task;
                if (task == null || !task.IsCompleted) continue;
                rt.Task = null;
                // A cancelled lake keeps no shape and no task, so the next pass that finds it near
                // starts its shape again.
                if (task.IsCanceled) { rt.Cts = null; continue; }
                if (task.IsFaulted)
                {
                    Exception e = task.Exception.GetBaseException();
                    rt.Failed = e.GetType().Name + ": " + e.Message;
                    BetterContinents.LogError("Lakes: lake '" + rt.Lake.Name + "': working out its shape failed (" + rt.Failed + ")");
                    active.RemoveAt(i);
                    continue;
                }
                LakeShape shape = task.Result;
                if (!shape.Ok)
                {
                    rt.Failed = shape.Failed;
                    BetterContinents.LogWarning("Lakes: lake '" + rt.Lake.Name + "': " + shape.Failed);
                    active.RemoveAt(i);
                    continue;
                }
                rt.Shape = shape;
                if (shape.Warning != null) BetterContinents.LogWarning("Lakes: lake '" + rt.Lake.Name + "': " + shape.Warning);
                // This forces a pass on the next frame, so the new shape's tiles are queued at
                // once rather than up to half a second later.
                passTimer = 1f;
            }
        }

        private static void Build(WaterVolume template)
        {
            if (working == null && queueAt >= queue.Count) return;
            Stopwatch sw = Stopwatch.StartNew();
            double budget = LakeSettings.Budget;
            float meshReach = float.NaN;                // the reach the template gives a generated mesh, worked out once per run
            // One step is always taken, even with a budget of zero. A step that starts under the
            // budget may run past it, and lastBuildMs records that.
            do
            {
                if (working == null)
                {
                    while (queueAt < queue.Count)
                    {
                        var next = queue[queueAt++];
                        // Queue entries go stale between passes: the lake may have been dropped,
                        // failed or lost its shape, or the tile may already be made. Such entries
                        // are skipped.
                        if (next.rt.Shape != null && !next.rt.Tiles.ContainsKey(next.tile) && active.Contains(next.rt)) { working = next; break; }
                    }
                    if (working == null) break;
                }
                LakeRt rt = working.Value.rt;
                int ti = working.Value.tile;
                LakeShape shape = rt.Shape;
                // The lake lost its shape after this tile was picked. The continue goes on to the
                // budget check.
                if (shape == null) { working = null; continue; }

                try
                {
                    // The first step for a tile makes the tile. Each later step calls MakeBox
                    // once, while fewer boxes are made than the shape lists for the tile.
                    if (!rt.Tiles.TryGetValue(ti, out TileObjects objects))
                    {
                        objects = new TileObjects();
                        rt.Tiles[ti] = objects;
                        // The reach is worked out at most once per Build call, and only when a new
                        // tile is made.
                        if (float.IsNaN(meshReach)) meshReach = LakeBuild.MeshReach(template);
                        LakeBuild.MakeTile(shape, ti, objects, template, meshReach);
                        if (objects.Empty) BetterContinents.Log(string.Format("Lakes: lake '{0}': its tile ({1}, {2}) has no triangle in the mask: no surface is drawn for its {3} box(es)",
                                                                                    rt.Lake.Name, shape.Tiles[ti].Tx, shape.Tiles[ti].Tz, shape.Tiles[ti].BoxCount));
                        if (!objects.Empty && !rt.Logged)
                        {
                            rt.Logged = true;
                            BetterContinents.Log(string.Format("Lakes: lake '{0}' built at ({1:0}, {2:0}): level {3:0.00}, {4:0} m2 of water, ",
                                                                rt.Lake.Name, rt.Lake.X, rt.Lake.Z, shape.Level, shape.AreaM2)
                                                 + string.Format("{0} tile(s) ({1} with the game's own mesh), {2} box(es)", shape.Tiles.Length, shape.Tiles.Count(t => t.Full), shape.Boxes.Length));
                        }
                    }
                    else if (objects.Boxes < shape.Tiles[ti].BoxCount) LakeBuild.MakeBox(shape, ti, objects, template);
                    // A tile is finished when it has no triangle in the mask or has all its boxes.
                    // Until then working holds it, and the next step carries on with it.
                    if (rt.Tiles.TryGetValue(ti, out TileObjects now) && (now.Empty || now.Boxes >= shape.Tiles[ti].BoxCount)) working = null;
                }
                catch (Exception e)
                {
                    BetterContinents.LogError("Lakes: lake '" + rt.Lake.Name + "': making its water failed (" + e.GetType().Name + ": " + e.Message + "); the lake is left. " + e.StackTrace);
                    rt.Failed = e.Message;
                    rt.CancelAndClear();
                    active.Remove(rt);
                    working = null;
                }
                stepsThisRun++;
            } while (sw.Elapsed.TotalMilliseconds < budget);
            lastBuildMs = (float)sw.Elapsed.TotalMilliseconds;
            worstBuildMs = Math.Max(worstBuildMs, lastBuildMs);
        }

        internal static string StateOf(Lake lake)
        {
            LakeRt rt = all.FirstOrDefault(r => r.Lake.Equals(lake));
            if (rt == null) return current == null ? "off" : "not in the world's set";
            if (rt.Failed != null) return "FAILED: " + rt.Failed;
            // On a machine that draws nothing Pass never runs, so no shape is started and the lake
            // shows as held.
            if (rt.Shape == null) return rt.Task == null ? (Graphics ? "not built" : "held (this machine draws nothing)") : "working out its shape";
            int total = rt.Shape.Tiles.Length;
            if (rt.Tiles.Count == 0) return $"shape ready ({total} tiles, {rt.Shape.Boxes.Length} boxes), no tile made";
            int made = rt.Tiles.Values.Count(x => !x.Empty);
            return $"built: {made} of {total} tiles, {rt.BoxesMade} of {rt.Shape.Boxes.Length} boxes";
        }

        /// <summary>The <paramref name="n"/> lakes whose box is nearest to <paramref name="at"/>, each with how near it is and its state now.</summary>
        internal static IEnumerable<(Lake lake, float distance, string state)> Nearest(int n, Vector3 at)
            => all.OrderBy(rt => rt.DistanceTo(at)).Take(Math.Max(0, n)).Select(rt => (rt.Lake, rt.DistanceTo(at), StateOf(rt.Lake))).ToList();

        /// <summary>
        /// Only the first lake with the name counts here and in MadeOf.
        /// </summary>
        internal static LakeShape ShapeOf(string name) => all.FirstOrDefault(rt => rt.Lake.Name == name)?.Shape;

        /// <summary>How much of the named lake is in the world now: its tiles with any water, and its boxes with any: (0, 0) when it is not there.</summary>
        internal static (int tiles, int boxes) MadeOf(string name)
        {
            LakeRt rt = all.FirstOrDefault(r => r.Lake.Name == name);
            return rt == null ? (0, 0) : (rt.TilesWithWater, rt.BoxesMade);
        }

        /// <summary>Working the lakes out from scratch: the world's ground has changed under them.</summary>
        internal static void Rebuild()
        {
            // Every runtime stays in all. Each lake is worked out again once Pass finds it near,
            // and its built line is logged again.
            foreach (LakeRt rt in all)
            {
                rt.CancelAndClear();
                rt.Logged = false;
            }
            active.Clear();
            queue = new List<(LakeRt, int)>(); queueAt = 0; working = null;
            LakeWater.Clear();
            LakeBuild.DestroyRoot();
            passTimer = 1f;
        }

        /// <summary>Where things stand, as lines of text.</summary>
        internal static void Report(Action<string> output)
        {
            output("Lakes: the streamer is " + stateWords + ".");
            if (current == null) return;
            int built = all.Count(rt => rt.Shape != null), failed = all.Count(rt => rt.Failed != null), shaping = all.Count(rt => rt.Task != null);
            int tiles = all.Sum(rt => rt.TilesWithWater), boxes = all.Sum(rt => rt.BoxesMade);
            output($"Lakes: {all.Count} lake(s): {built} shape(s) ready, {shaping} being worked out, {failed} failed; "
                   + $"{tiles} tile(s) and {boxes} box(es) made, {queue.Count - queueAt} tile(s) waiting; "
                   + $"range {LakeSettings.Range:0} m, budget {LakeSettings.Budget:0.#} ms (the last step {lastBuildMs:0.0} ms, the longest {worstBuildMs:0.0} ms); "
                   + $"Water.Instances {Water.Instances.Count}, WaterVolume.Instances {WaterVolume.Instances.Count}.");
            output("Lakes: the map " + (LakeMap.Painted ? "has the lakes painted on it" : "has no lakes on it (yet)") + ".");
            foreach (LakeRt rt in all.Where(r => r.Failed != null).Take(5)) output("Lakes: lake '" + rt.Lake.Name + "' failed: " + rt.Failed);
            output("Lakes: " + LakeWater.DescribeTemplate().Replace("\n", " | "));
        }
    }
}
