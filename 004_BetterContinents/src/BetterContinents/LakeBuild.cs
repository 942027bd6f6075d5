using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace BetterContinents;

// Builds a lake's water objects, tile by tile, under one root object, and
//  tears them down again.
internal static class LakeBuild
{
    private static Transform root;

    internal static Transform Root()
    {
        // Unity's null check is also true once the object is destroyed, so a root lost with its
        // scene is made again.
        if (root == null)
            root = new GameObject("BCLakes").transform;
        return root;
    }

    internal static void DestroyRoot()
    {
        if (root != null)
            UnityEngine.Object.Destroy(root.gameObject);
        root = null;
    }

    // The farthest the zone's own water mesh reaches from its centre, in metres.
    // Infinity when we cannot tell, which makes the mesh cut run in full.
    internal static float MeshReach(WaterVolume template)
    {
        var surface  = template.m_waterSurface;
        var mesh     = surface != null ? surface.GetComponent<MeshFilter>() : null;
        if (surface == null || mesh == null || mesh.sharedMesh == null)
            return float.PositiveInfinity;

        var e = mesh.sharedMesh.bounds.extents;
        var s = surface.transform.lossyScale;
        // Largest horizontal half-extent in world metres: extents 32 by 20 at scale 1.5 give 48.
        return Math.Max(e.x * Math.Abs(s.x), e.z * Math.Abs(s.z));
    }

    // Water over one tile's rectangle.
    internal static void MakeTile(
        LakeShape shape, int index, TileObjects objects, WaterVolume template, float meshReach)
    {
        var tile  = shape.Tiles[index];
        var level = shape.Level;
        var name  = $"BCLake_{shape.Lake.Name}_{tile.Tx}_{tile.Tz}";

        var surfaceRenderer = template.m_waterSurface;
        if (surfaceRenderer == null)
            throw new InvalidOperationException("the zone water has no surface renderer");

        var holder = new GameObject(name);
        holder.transform.SetParent(Root(), false);
        objects.Holder = holder;

        // a copy of the zone's own water, which gives us the volume's behaviour
        //  and the shader, and a second copy of its surface that we alone own
        GameObject volume = UnityEngine.Object.Instantiate(template.gameObject, holder.transform);
        volume.name = name + "_volume";
        volume.transform.rotation   = template.transform.rotation;
        // The holder sits unscaled under the root, so the template's world scale becomes the
        // copy's local scale.
        volume.transform.localScale = template.transform.lossyScale;
        volume.transform.position   = new Vector3(tile.CentreX,
            level - template.m_surfaceOffset, tile.CentreZ);

        // The copy of the zone's own water comes with its colliders, all under
        //  the copy. Turn them off.
        foreach (Collider c in volume.GetComponentsInChildren<Collider>(true))
            c.enabled = false;

        var wv = volume.GetComponent<WaterVolume>();
        // The copy's own surface renderer, when it came along in the copy, keeps the uncut mesh.
        //  Turn it off; the zone's own renderer outside the copy is left alone.
        if (wv.m_waterSurface != null && wv.m_waterSurface != surfaceRenderer)
            wv.m_waterSurface.enabled = false;

        GameObject surface = UnityEngine.Object.Instantiate(surfaceRenderer.transform.gameObject, holder.transform);
        surface.name = name + "_surface";

        // The surface copy must not carry a water volume of its own: one on the
        //  copy itself loses the component, one on a child loses the child.
        //  Removed at once so it never runs.
        foreach (WaterVolume copy in surface.GetComponentsInChildren<WaterVolume>(true))
        {
            if (copy.gameObject == surface)
                UnityEngine.Object.DestroyImmediate(copy);
            else
                UnityEngine.Object.DestroyImmediate(copy.gameObject);
        }
        foreach (Collider c in surface.GetComponentsInChildren<Collider>(true))
            c.enabled = false;
        surface.transform.rotation   = surfaceRenderer.transform.rotation;
        surface.transform.localScale = surfaceRenderer.transform.lossyScale;
        surface.transform.position   = volume.transform.position +
            (surfaceRenderer.transform.position - template.transform.position);

        var filter   = surface.GetComponent<MeshFilter>();
        var renderer = surface.GetComponent<MeshRenderer>();
        if (renderer == null)
            throw new InvalidOperationException("the zone water's surface has no MeshRenderer");

        // the mesh, with the triangles outside the lake's mask cut off. Only
        //  where the tile is not full or the mesh reaches beyond the tile.
        if (filter != null && filter.sharedMesh != null && (!tile.Full || !(meshReach <= LakeShape.FullHalf)))
        {
            // A copy, so cutting triangles leaves the zone's shared mesh untouched. It is kept in
            // OwnMesh for Destroy.
            Mesh mesh = UnityEngine.Object.Instantiate(filter.sharedMesh);
            mesh.name = surface.name;

            Vector3[] vertices = mesh.vertices;
            var inBand = new bool[vertices.Length];
            // The mask is tested in world coordinates, so the surface must be placed and scaled
            // above before this matrix is read.
            Matrix4x4 matrix = surface.transform.localToWorldMatrix;
            for (int i = 0; i < vertices.Length; i++)
            {
                Vector3 p = matrix.MultiplyPoint3x4(vertices[i]);
                inBand[i] = shape.InMask(p.x, p.z);
            }

            int kept = 0;
            for (int s = 0; s < mesh.subMeshCount; s++)
            {
                int[] triangles = mesh.GetTriangles(s);
                var survivors = new List<int>(triangles.Length);
                for (int i = 0; i + 2 < triangles.Length; i += 3)
                {
                    // A triangle stays when any one of its corners is in the mask, so the kept
                    // water overhangs the mask edge by up to one triangle instead of stopping
                    // short of it.
                    if (inBand[triangles[i]] || inBand[triangles[i + 1]] || inBand[triangles[i + 2]])
                    {
                        survivors.Add(triangles[i]);
                        survivors.Add(triangles[i + 1]);
                        survivors.Add(triangles[i + 2]);
                    }
                }
                mesh.SetTriangles(survivors, s);
                kept += survivors.Count / 3;
            }

            // With no triangle left, nothing is kept for this tile, no volume is registered and
            // Surface stays null.
            if (kept == 0)
            {
                UnityEngine.Object.Destroy(mesh);
                UnityEngine.Object.Destroy(holder);
                objects.Holder = null;
                objects.Empty = true;
                return;
            }
            filter.sharedMesh = mesh;
            objects.OwnMesh = mesh;
        }

        wv.m_waterSurface = renderer;
        wv.m_heightmap = null;
        wv.m_forceDepth = -1f;
        wv.m_useGlobalWind = true;

        objects.Surface = renderer;
        objects.Volumes.Add(wv);
        LakeWater.Register(new LakeWater.Volume
        {
            Water = wv,
            Box = false,
            TileMetres = tile.Metres(),
            TileX = tile.CentreX,
            TileZ = tile.CentreZ,
            Centre = new Vector3(tile.CentreX, level, tile.CentreZ)
        });
    }

    // A trigger box of water over one of the tile's boxes, from its bottom to
    //  some metres above the lake's level, sharing the tile's surface.
    internal static void MakeBox(LakeShape shape, int index, TileObjects objects, WaterVolume template)
    {
        var tile = shape.Tiles[index];
        // objects.Boxes counts the boxes built for this tile so far, and each call takes the next
        // one after BoxStart. MakeTile must have run first and left the tile non-Empty, since
        // Holder and Surface come from it.
        var b    = shape.Boxes[tile.BoxStart + objects.Boxes];
        var level = shape.Level;
        float bottom = b.Bottom;
        const float Below = 10f;

        var box = new GameObject($"{objects.Holder.name}_box{objects.Boxes}");
        // Built inactive, so the added water volume's Awake waits for SetActive(true) below, after
        // its surface and fields are set.
        box.SetActive(false);
        box.layer = template.gameObject.layer;
        box.transform.SetParent(objects.Holder.transform, false);
        box.transform.position = new Vector3((b.MinX + b.MaxX) / 2f, level,
                                             (b.MinZ + b.MaxZ) / 2f);
        var col = box.AddComponent<BoxCollider>();
        col.isTrigger = true;
        col.size   = new Vector3(b.MaxX - b.MinX, level + Below - bottom, b.MaxZ - b.MinZ);
        // With level 30 and bottom 12, the height is 30 + 10 - 12 = 28 and the centre is (30 + 10
        // + 12) / 2 - 30 = -4, so the trigger spans 12 to 40.
        col.center = new Vector3(0f, (level + Below + bottom) / 2f - level, 0f);

        var wv = box.AddComponent<WaterVolume>();

        wv.m_waterSurface  = objects.Surface;
        wv.m_heightmap     = null;
        wv.m_forceDepth    = -1f;
        wv.m_useGlobalWind = true;
        wv.m_surfaceOffset = 0f;

        objects.Volumes.Add(wv);
        LakeWater.Register(new LakeWater.Volume
        {
            Water = wv, Box = true, TileMetres = tile.Metres(),
            TileX = tile.CentreX, TileZ = tile.CentreZ,
            MinX = b.MinX, MinZ = b.MinZ, MaxX = b.MaxX, MaxZ = b.MaxZ,
            Centre = box.transform.position
        });
        box.SetActive(true);
        objects.Boxes++;
    }

    internal static void Destroy(TileObjects objects)
    {
        // Unregistered first, so LakeWater holds no volume whose object is about to go.
        foreach (WaterVolume wv in objects.Volumes)
            LakeWater.Unregister(wv);
        objects.Volumes.Clear();

        // A material instance made for this surface is ours to destroy.
        if (objects.Surface != null)
        {
            var m = objects.Surface.sharedMaterial;
            // Unity gives a renderer's cloned material this suffix. Shared material assets lack it
            // and are left alone.
            if (m != null && m.name.EndsWith(" (Instance)", StringComparison.Ordinal))
                UnityEngine.Object.Destroy(m);
        }

        if (objects.Holder != null) UnityEngine.Object.Destroy(objects.Holder);
        if (objects.OwnMesh != null) UnityEngine.Object.Destroy(objects.OwnMesh);
        objects.Holder = null;
        objects.OwnMesh = null;
        objects.Surface = null;
    }
}
