/*
 * Gives objects and locations in the Deep North and Ashlands a pole shader look by swapping their
 * renderers' materials for per-look clones, and can undo it all. Tick runs periodic passes over
 * networked scene instances and placed locations. Each object's look comes from ObjectLook, which
 * blends cached per-cell looks with distance weights and then uses a noisy threshold, so region
 * borders come out ragged rather than grid-aligned. Apply records every changed renderer with its
 * original materials, and Leave restores those, destroys the clones and resets all shared static
 * state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace BetterContinents
{
    internal static class PoleShaderRegions
    {
        /// <summary>
        /// Replaceable sampler mapping a world x,z to a look; CellLook calls it for every uncached
        /// cell.
        /// </summary>
        internal static Func<float, float, Look> LookAt = WorldLook;

        /// <summary>
        /// Cell look cache keyed by packed cell coordinates; see CellLook.
        /// </summary>
        private static readonly Dictionary<long, Look> Cells = new Dictionary<long, Look>();
        /// <summary>
        /// One clone per source material and look, keyed by CloneKey, shared by every renderer that
        /// uses that material.
        /// </summary>
        private static readonly Dictionary<long, Material> Clones = new Dictionary<long, Material>();
        private static readonly List<Held> HeldRenderers = new List<Held>();
        /// <summary>
        /// Instance IDs of scene views seen on the previous pass; Objects swaps it with filling at
        /// the end of each pass.
        /// </summary>
        private static HashSet<int> done = new HashSet<int>();
        private static HashSet<int> filling = new HashSet<int>();
        private static readonly HashSet<int> DoneLocations = new HashSet<int>();

        private const float CellSize = 18f;
        private const int CellReach = 3;
        private const float BlurRadius = 63f;
        private const float BorderWander = 0.9f;

        private static float nextPass;
        private static float nextPrune;
        private static float nextReport;
        private static int objectsDeep;
        private static int objectsAsh;
        private static int renderersChanged;
        private static string lastReport = "";

        /// <summary>
        /// An override source, when set, takes over completely: 1 means Deep, 2 means Ash, anything
        /// else None. Without one, Deep North is tested first, so it wins where both biomes would
        /// match.
        /// </summary>
        private static Look WorldLook(float x, float z)
        {
            var over = PoleShaderOverrides.Source;
            if (over != null)
            {
                switch (over(x, z))
                {
                    case 1: return Look.Deep;
                    case 2: return Look.Ash;
                    default: return Look.None;
                }
            }
            if (WorldGenerator.IsDeepnorth(x, z))
            {
                return Look.Deep;
            }
            return WorldGenerator.IsAshlands(x, z) ? Look.Ash : Look.None;
        }

        internal static Look LookOf(bool deepNorth, bool ashlands)
        {
            if (deepNorth)
            {
                return Look.Deep;
            }
            return ashlands ? Look.Ash : Look.None;
        }

        /// <summary>
        /// The key keeps cx in the high 32 bits and cz, as unsigned, in the low 32, so negative cz
        /// doesn't spill into cx. The whole cache is dropped past 400000 entries. Cell (2, -1) is
        /// sampled at its centre, (45, -9).
        /// </summary>
        private static Look CellLook(int cx, int cz)
        {
            var key = ((long)cx << 32) ^ (uint)cz;
            if (Cells.TryGetValue(key, out var found))
            {
                return found;
            }
            if (Cells.Count > 400000)
            {
                Cells.Clear();
            }
            return Cells[key] = LookAt((cx + 0.5f) * CellSize, (cz + 0.5f) * CellSize);
        }

        // Forget remembered cell looks so they're computed again.
        internal static void ForgetCells()
        {
            Cells.Clear();
        }

        /// <summary>
        /// Integer hash of a lattice point; the low 24 bits are divided by 16777215, so the result
        /// lies in 0..1 inclusive.
        /// </summary>
        private static float Hash01(int x, int z)
        {
            unchecked
            {
                var h = x * 374761393 + z * 668265263;
                h = (h ^ (int)((uint)h >> 13)) * 1274126177;
                return ((h ^ (int)((uint)h >> 16)) & 0xFFFFFF) / 16777215f;
            }
        }

        /// <summary>
        /// Value noise: hashes at the four surrounding lattice corners are blended bilinearly, with
        /// smoothstep-eased fractions so the slope is zero at lattice lines.
        /// </summary>
        private static float Value(float x, float z)
        {
            var ix = (int)Math.Floor(x);
            var iz = (int)Math.Floor(z);
            var fx = x - ix;
            var fz = z - iz;
            fx = fx * fx * (3f - 2f * fx);
            fz = fz * fz * (3f - 2f * fz);
            var a = Hash01(ix, iz);
            var b = Hash01(ix + 1, iz);
            var c = Hash01(ix, iz + 1);
            var d = Hash01(ix + 1, iz + 1);
            var bottom = a + (b - a) * fx;
            var top = c + (d - c) * fx;
            return bottom + (top - bottom) * fz;
        }

        /// <summary>
        /// Two octaves with periods of 40 and 13 world units (the second offset so they don't line
        /// up), weighted 0.65 and 0.35. The sum is stretched by 1.9 around 0.5 and clamped to 0..1,
        /// so values 0.24 and below give 0 and 0.76 and above give 1.
        /// </summary>
        internal static float BorderNoise(float x, float z)
        {
            var n = 0.65f * Value(x / 40f, z / 40f) + 0.35f * Value(x / 13f + 31.7f, z / 13f - 12.3f);
            n = (n - 0.5f) * 1.9f + 0.5f;
            return n < 0f ? 0f : (n > 1f ? 1f : n);
        }

        /// <summary>
        /// Covers the 7 by 7 block of cells around the point; each cell's weight falls linearly
        /// from 1 at the point to 0 at 63 units. The point's own cell centre is never more than
        /// about 12.7 away, so total is always above zero. Pure regions return straight away; mixed
        /// ones compare shares with a threshold of 0.5 + (0.5 - noise) * 0.9, which ranges from
        /// 0.05 to 0.95. For example, a 0.6 Deep share gives Deep at noise 0.5 (threshold 0.5) but
        /// None at noise 0.2 (threshold 0.77).
        /// </summary>
        internal static Look ObjectLook(float x, float z)
        {
            var centerX = (int)Math.Floor(x / CellSize);
            var centerZ = (int)Math.Floor(z / CellSize);
            var deep = 0f;
            var ash = 0f;
            var total = 0f;
            for (var dz = -CellReach; dz <= CellReach; dz++)
            {
                for (var dx = -CellReach; dx <= CellReach; dx++)
                {
                    var cellX = (centerX + dx + 0.5f) * CellSize;
                    var cellZ = (centerZ + dz + 0.5f) * CellSize;
                    var weight = 1f - (float)Math.Sqrt((cellX - x) * (cellX - x) + (cellZ - z) * (cellZ - z)) / BlurRadius;
                    if (weight <= 0f)
                    {
                        continue;
                    }
                    total += weight;
                    var look = CellLook(centerX + dx, centerZ + dz);
                    if (look == Look.Deep)
                    {
                        deep += weight;
                    }
                    else if (look == Look.Ash)
                    {
                        ash += weight;
                    }
                }
            }
            if (deep == 0f && ash == 0f)
            {
                return Look.None;
            }
            if (deep == total)
            {
                return Look.Deep;
            }
            if (ash == total)
            {
                return Look.Ash;
            }
            var border = 0.5f + (0.5f - BorderNoise(x, z)) * BorderWander;
            var deepShare = deep / total;
            var ashShare = ash / total;
            if (deepShare >= ashShare)
            {
                return deepShare > border ? Look.Deep : (ashShare > border ? Look.Ash : Look.None);
            }
            return ashShare > border ? Look.Ash : (deepShare > border ? Look.Deep : Look.None);
        }

        /// <summary>
        /// Look values 0 to 2 fit in the two low bits freed by the shift, so each material and look
        /// pair gets its own key.
        /// </summary>
        private static long CloneKey(int materialId, Look look)
        {
            return ((long)materialId << 2) | (int)look;
        }

        internal static string State
        {
            get
            {
                return string.Format(
                       "{0} object(s) with the Deep North's look and {1} with the Ashlands' ({2} renderer(s) changed, {3} held now, {4} material clone(s)); "
                       + "the ground keeps the copy without rings everywhere",
                       objectsDeep, objectsAsh, renderersChanged, HeldRenderers.Count, Clones.Count);
            }
        }

        /// <summary>
        /// Passes run at most every 0.5 seconds. Every 20 seconds, held entries whose renderer is
        /// gone are pruned, and the location set is emptied past 4096 entries so those locations
        /// are evaluated again. A summary is logged at most every 30 seconds, and only when it has
        /// changed and something has been recoloured.
        /// </summary>
        internal static void Tick(float now)
        {
            if (now < nextPass)
            {
                return;
            }
            nextPass = now + 0.5f;
            Objects();
            Locations();
            if (now >= nextPrune)
            {
                nextPrune = now + 20f;
                // Entries whose renderer is gone are dropped, since Leave has nothing left to
                // restore on them.
                HeldRenderers.RemoveAll(h => h.Renderer == null);
                if (DoneLocations.Count > 4096)
                {
                    DoneLocations.Clear();
                }
            }
            if (now >= nextReport)
            {
                nextReport = now + 30f;
                var state = State;
                if (state != lastReport && objectsDeep + objectsAsh > 0)
                {
                    lastReport = state;
                    BetterContinents.Log("Pole shader regions: " + state + ".");
                }
            }
        }

        /// <summary>
        /// Each view is evaluated once while it stays in the scene's instance set. Every live ID
        /// seen goes into filling, whatever its look, and the swap at the end makes that the next
        /// pass's done set, so IDs of vanished views fall out.
        /// </summary>
        private static void Objects()
        {
            var instances = ZNetScene.instance;
            if (instances == null)
            {
                return;
            }
            filling.Clear();
            foreach (var view in instances.m_instances.Values)
            {
                // The cast tests for a true null reference, so destroyed but still referenced
                // views are still recorded as seen; the Unity null check below then skips them.
                if ((object)view == null)
                {
                    continue;
                }
                var id = view.GetInstanceID();
                filling.Add(id);
                if (done.Contains(id) || view == null)
                {
                    continue;
                }
                var at = view.transform.position;
                var look = ObjectLook(at.x, at.z);
                if (look == Look.None || Apply(view.gameObject, look) <= 0)
                {
                    continue;
                }
                // Counters count objects with at least one changed renderer, not renderers.
                if (look == Look.Deep)
                {
                    objectsDeep++;
                }
                else
                {
                    objectsAsh++;
                }
            }
            (done, filling) = (filling, done);
        }

        private static void Locations()
        {
            foreach (var location in Location.s_allLocations)
            {
                // Add returns false for an ID already handled, so each location is processed once
                // until the set is cleared.
                if (location == null || !DoneLocations.Add(location.GetInstanceID()))
                {
                    continue;
                }
                var at = location.transform.position;
                var look = ObjectLook(at.x, at.z);
                if (look == Look.None || Apply(location.gameObject, look) <= 0)
                {
                    continue;
                }
                if (look == Look.Deep)
                {
                    objectsDeep++;
                }
                else
                {
                    objectsAsh++;
                }
            }
        }

        /// <summary>
        /// Walks every renderer below root, inactive ones included. A renderer's material array is
        /// copied into originals just before its first swap, so the held copy shows the state
        /// before any swap. Only renderers with at least one swapped slot are assigned back and
        /// held. Returns how many renderers changed.
        /// </summary>
        internal static int Apply(GameObject root, Look look)
        {
            var changed = 0;
            foreach (var renderer in root.GetComponentsInChildren<Renderer>(true))
            {
                if (renderer == null)
                {
                    continue;
                }
                var materials = renderer.sharedMaterials;
                Material[] originals = null;
                for (var i = 0; i < materials.Length; i++)
                {
                    var material = materials[i];
                    if (material == null)
                    {
                        continue;
                    }
                    var shader = material.shader;
                    var target = PoleShaderSwap.TargetName(shader);
                    if (target == null)
                    {
                        continue;
                    }
                    var variant = PoleShaderSwap.Variant(target, look);
                    // Materials whose shader has no variant for this look, or which already use
                    // it, stay as they are.
                    if (variant == null || shader == variant)
                    {
                        continue;
                    }
                    if (originals == null)
                    {
                        originals = (Material[])materials.Clone();
                    }
                    materials[i] = Clone(material, look, variant);
                }
                if (originals == null)
                {
                    continue;
                }
                renderer.sharedMaterials = materials;
                HeldRenderers.Add(new Held(renderer, originals));
                changed++;
            }
            renderersChanged += changed;
            return changed;
        }

        /// <summary>
        /// Reuses the clone for this material and look when it still exists; a destroyed one is
        /// replaced. The clone keeps the source's name and differs only in shader.
        /// </summary>
        private static Material Clone(Material material, Look look, Shader variant)
        {
            var key = CloneKey(material.GetInstanceID(), look);
            if (Clones.TryGetValue(key, out var existing) && existing != null)
            {
                return existing;
            }
            var clone = new Material(material) { name = material.name };
            clone.shader = variant;
            Clones[key] = clone;
            return clone;
        }

        /// <summary>
        /// Originals are put back before the clones are destroyed, so no held renderer is left
        /// pointing at a destroyed material. State is read for the log before the counters are
        /// reset.
        /// </summary>
        internal static void Leave()
        {
            var restored = 0;
            foreach (var held in HeldRenderers)
            {
                if (held.Renderer != null)
                {
                    held.Renderer.sharedMaterials = held.Originals;
                    restored++;
                }
            }
            var destroyed = Clones.Count;
            foreach (var clone in Clones.Values)
            {
                if (clone != null)
                {
                    UnityEngine.Object.DestroyImmediate(clone);
                }
            }

            if (HeldRenderers.Count > 0 || destroyed > 0)
            {
                BetterContinents.Log("Pole shader regions: off; "
                                     + restored.ToString(CultureInfo.InvariantCulture) + " renderer(s) got their own materials back, "
                                     + destroyed.ToString(CultureInfo.InvariantCulture) + " material clone(s) destroyed (was: " + State + ").");
            }
            HeldRenderers.Clear();
            Clones.Clear();
            done.Clear();
            filling.Clear();
            DoneLocations.Clear();
            Cells.Clear();
            nextReport = nextPrune = nextPass = 0f;
            renderersChanged = objectsAsh = objectsDeep = 0;
            lastReport = "";
        }

        /// <summary>
        /// Pairs a changed renderer with the material array it had before Apply.
        /// </summary>
        private sealed class Held
        {
            public readonly Renderer Renderer;
            public readonly Material[] Originals;

            public Held(Renderer renderer, Material[] originals)
            {
                Renderer = renderer;
                Originals = originals;
            }
        }

        /// <summary>
        /// None must stay 0 and the others below 4 to fit CloneKey's two bits.
        /// </summary>
        internal enum Look
        {
            None,
            Deep,
            Ash,
        }
    }
}
