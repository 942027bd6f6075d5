/*
 * Keeps a registry of lake water volumes, mapping each to a Volume record of its bounds and
 * per-tile depths, and drives the game's water through Harmony hook methods. Box volumes also go
 * into a collision-only set, so both material prefixes return false for them and skip the game's
 * material code. Tile volumes render normally. After DetectWaterDepth runs on a registered volume,
 * the postfix overwrites its four normalized depths from the stored metres and the world's depth
 * scale. Reapply reruns detection and material setup on every live volume, and Template finds the
 * zone prefab's water volume, cached per ZoneSystem instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HarmonyLib;
using UnityEngine;

namespace BetterContinents {
  internal static class LakeWater {
    /// <summary>
    /// The ZoneSystem the cached template was read from; when a different instance appears,
    /// Template looks the template up again.
    /// </summary>
    private static ZoneSystem templateOf;
    private static WaterVolume template;
    /// <summary>
    /// Set once and never reset here, so the template description is logged at most once.
    /// </summary>
    private static bool templateLogged;

    internal static readonly Dictionary<WaterVolume, Volume> Volumes = new Dictionary<WaterVolume, Volume>();
    /// <summary>
    /// Mirrors the Box entries of Volumes; Register, Unregister and Clear update both collections
    /// together.
    /// </summary>
    internal static readonly HashSet<WaterVolume> CollisionOnly = new HashSet<WaterVolume>();

    internal sealed class Volume {
      public WaterVolume Water;
      public bool Box;
      public float TileX;
      public float TileZ;
      public float MinX;
      public float MinZ;
      public float MaxX;
      public float MaxZ;
      public Vector3 Centre;
      /// <summary>
      /// Per-tile depths in metres, fed to LakeDepth.Normalize; empty until a caller fills it.
      /// </summary>
      public float[] TileMetres = Array.Empty<float>();
    }

    internal static bool IsCollisionOnly(WaterVolume volume) {
      // The count check avoids a hash lookup in the usual case with no box volumes, since both
      // material prefixes call this for every water volume.
      return CollisionOnly.Count > 0 && CollisionOnly.Contains(volume);
    }

    /// <summary>
    /// True only when the world is enabled, its lake set exists and is non-empty, and TarnCompat is
    /// not installed.
    /// </summary>
    internal static bool Wanted(BetterContinents.BetterContinentsSettings settings) {
      if (settings.EnabledForThisWorld) {
        LakeSet lakes = settings.Lakes;
        if (lakes != null && !lakes.IsEmpty) {
          return !TarnCompat.Installed;
        }
      }
      return false;
    }

    internal static void Register(Volume volume) {
      Volumes[volume.Water] = volume;
      if (volume.Box) {
        CollisionOnly.Add(volume.Water);
      }
    }

    internal static Volume TileOf(WaterVolume water) {
      // Returns null for unregistered water and for box volumes, so callers only ever get tile
      // volumes.
      if (!Volumes.TryGetValue(water, out Volume volume) || volume.Box) {
        return null;
      }
      return volume;
    }

    internal static WaterVolume BoxAt(float x, float z) {
      // Linear scan with inclusive bounds, so a point with x equal to MaxX is inside; when boxes
      // overlap, the first one enumerated wins.
      foreach (Volume volume in Volumes.Values) {
        if (volume.Box && volume.Water != null && x >= volume.MinX && x <= volume.MaxX && z >= volume.MinZ && z <= volume.MaxZ) {
          return volume.Water;
        }
      }
      return null;
    }

    internal static void Unregister(WaterVolume water) {
      Volumes.Remove(water);
      CollisionOnly.Remove(water);
    }

    internal static void Clear() {
      Volumes.Clear();
      CollisionOnly.Clear();
    }

    internal static int TileCount => Volumes.Count(v => !v.Value.Box);

    internal static void DetectWaterDepthPostfix(WaterVolume __instance) {
      // Vanilla water is not registered and is left untouched.
      if (Volumes.Count == 0 || !Volumes.TryGetValue(__instance, out Volume volume)) {
        return;
      }
      // Any exception is logged as a warning instead of escaping into the patched game method.
      try {
        // Falls back to LakeSet.DefaultDepthScale when the settings hold no lake set.
        Apply(volume, BetterContinents.Settings.Lakes?.DepthScale ?? LakeSet.DefaultDepthScale);
      } catch (Exception e) {
        BetterContinents.LogWarning("Lakes: a lake volume's depth failed (" + e.GetType().Name + ": " + e.Message + ")");
      }
    }

    /// <summary>
    /// A Harmony prefix returning false skips the original method, so collision-only volumes never
    /// get a material set up.
    /// </summary>
    internal static bool SetupMaterialPrefix(WaterVolume __instance) {
      return !IsCollisionOnly(__instance);
    }

    internal static bool UpdateMaterialsPrefix(WaterVolume __instance) {
      return !IsCollisionOnly(__instance);
    }

    internal static float[] DepthsOf(Volume volume, float depthScale) {
      float[] depths = LakeDepth.Normalize(volume.TileMetres, depthScale);
      if (!volume.Box) {
        return depths;
      }
      // For a box, the tile depths are reduced to the four corner depths at the box's bounds.
      return LakeDepth.BoxCorners(depths, volume.TileX, volume.TileZ, volume.MinX, volume.MinZ, volume.MaxX, volume.MaxZ);
    }

    internal static void Apply(Volume volume, float depthScale) {
      float[] depths = DepthsOf(volume, depthScale);
      float[] target = volume.Water.m_normalizedDepth;
      // Copies exactly four values, so both depths and m_normalizedDepth must hold at least four
      // entries.
      for (int i = 0; i < 4; i++) {
        target[i] = depths[i];
      }
      volume.Water.m_oneDepth = -1f;
    }

    internal static int Reapply() {
      int count = 0;
      // Iterates a copy, so the loop survives changes that the calls inside it make to Volumes.
      foreach (Volume volume in Volumes.Values.ToList()) {
        // Unity's null check also catches destroyed objects; these are skipped and not counted.
        if (volume.Water != null) {
          // This triggers the postfix above, which rewrites the stored depths. SetupMaterial then
          // runs, though the prefix skips it for box volumes.
          volume.Water.DetectWaterDepth();
          volume.Water.SetupMaterial();
          count++;
        }
      }
      return count;
    }

    internal static WaterVolume Template() {
      ZoneSystem zoneSystem = ZoneSystem.instance;
      if (zoneSystem == null || zoneSystem.m_zonePrefab == null) {
        return null;
      }
      // Looks the template up again when the ZoneSystem has changed or the cached component was
      // destroyed.
      if (templateOf != zoneSystem || template == null) {
        templateOf = zoneSystem;
        // Passing true includes inactive children in the search.
        template = zoneSystem.m_zonePrefab.GetComponentInChildren<WaterVolume>(true);
      }
      if (template != null && !templateLogged) {
        templateLogged = true;
        BetterContinents.Log("Lakes: the zone water template:\n" + DescribeTemplate());
      }
      return template;
    }

    /// <summary>
    /// Builds a multi-line diagnostic of the zone prefab's water. It repeats the lookup instead of
    /// reading the cache, so it works without calling Template first.
    /// </summary>
    internal static string DescribeTemplate() {
      ZoneSystem zoneSystem = ZoneSystem.instance;
      WaterVolume water = zoneSystem != null && zoneSystem.m_zonePrefab != null
        ? zoneSystem.m_zonePrefab.GetComponentInChildren<WaterVolume>(true)
        : null;
      if (zoneSystem == null || water == null) {
        return "no zone water template found";
      }
      StringBuilder sb = new StringBuilder();
      Transform root = zoneSystem.m_zonePrefab.transform;
      sb.Append(string.Format("zone prefab '{0}' root pos {1}\n", root.name, root.position));
      Transform waterTransform = water.transform;
      sb.Append(string.Format("water '{0}' pos {1} (parent '{2}') lossy scale {3} layer {4}\n",
        water.name, waterTransform.position, waterTransform.parent ? waterTransform.parent.name : "-",
        waterTransform.lossyScale, LayerMask.LayerToName(water.gameObject.layer)));
      sb.Append(string.Format("  surfaceOffset {0} forceDepth {1} globalWind {2}\n", water.m_surfaceOffset, water.m_forceDepth, water.m_useGlobalWind));
      foreach (Collider collider in water.GetComponents<Collider>()) {
        BoxCollider box = collider as BoxCollider;
        sb.Append("  collider " + collider.GetType().Name
          + (box != null ? string.Format(" size {0} centre {1} trigger {2}", box.size, box.center, box.isTrigger) : "") + "\n");
      }
      if (water.m_waterSurface != null) {
        Transform surface = water.m_waterSurface.transform;
        MeshFilter filter = surface.GetComponent<MeshFilter>();
        string meshText = filter && filter.sharedMesh
          ? string.Format(" mesh centre {0} size {1}, {2} verts, {3} submesh(es)",
              filter.sharedMesh.bounds.center, filter.sharedMesh.bounds.size, filter.sharedMesh.vertexCount, filter.sharedMesh.subMeshCount)
          : "";
        sb.Append(string.Format("surface '{0}' pos {1} (parent '{2}') lossy scale {3} layer {4}",
            surface.name, surface.position, surface.parent ? surface.parent.name : "-",
            surface.lossyScale, LayerMask.LayerToName(surface.gameObject.layer))
          + meshText
          + "; components: " + string.Join(", ", surface.GetComponents<Component>().Select(c => c.GetType().Name))
          + "\n");
        foreach (Collider collider in surface.GetComponents<Collider>()) {
          BoxCollider box = collider as BoxCollider;
          sb.Append("  surface collider " + collider.GetType().Name
            + (box != null ? string.Format(" size {0} centre {1} trigger {2}", box.size, box.center, box.isTrigger) : "") + "\n");
        }
      }
      return sb.ToString();
    }

    /// <summary>
    /// Yields nothing until WorldGenerator exists. Otherwise it yields one note for each special
    /// region that contains the lake's centre.
    /// </summary>
    internal static IEnumerable<string> RulesNotes(Lake lake) {
      if (WorldGenerator.instance == null) {
        yield break;
      }
      float x = lake.X;
      float z = lake.Z;
      bool deep = false;
      bool hot = false;
      // If IsDeepnorth throws, both flags stay false. If only the gradient query throws, deep
      // keeps its value.
      try {
        deep = WorldGenerator.IsDeepnorth(x, z);
        // Any positive gradient counts as the hot sea.
        hot = WorldGenerator.GetAshlandsOceanGradient(x, z) > 0f;
      } catch (Exception) {
      }
      if (hot) {
        yield return "lake '" + lake.Name + "' is inside the world's hot sea: swimmers and boats in it take heat damage, and its water is drawn red";
      }
      if (deep) {
        yield return "lake '" + lake.Name + "' is inside the world's Deep North: its water is calm";
      }
    }
  }
}
