using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace BetterContinents;

// Diagnostic: measures the distance between the sea the game draws and the sea the game floats on.
//
// A camera looking straight down renders one pixel of the sea surface with a probe shader that
// stores the world position it was shaded at. The drawn height is then set against the height
// WaterVolume.GetWaterSurface gives at the same point, for a fixed layout of points ahead of the
// camera.
internal static class SeaProbe
{
    // A nine by nine grid of points, eight metres apart.
    internal const int Side = 9;
    /// <summary>
    /// Grid spacing in metres on both axes, so rows run from 8 to 72 m ahead and columns from 32 m
    /// left to 32 m right.
    /// </summary>
    internal const float Step = 8f;
    /// <summary>
    /// The number of vertices along each side of a water surface's mesh, which gives 31 intervals
    /// between its edges.
    /// </summary>
    internal const int Vertices = 32;

    // The grid orientated to the heading, ahead of the given point and centred across it.
    internal static ValueTuple<float, float>[] Targets(float x, float z, float headingDegrees)
    {
        double heading = headingDegrees * Math.PI / 180.0;
        // Forward in x,z is (sin h, cos h). At heading 0 it is +z, and at heading 90 it is +x.
        double right = Math.Sin(heading), ahead = Math.Cos(heading);
        // The sideways axis is forward turned a quarter to the right, so at heading 0 it is +x.
        double sideX = ahead, sideZ = -right;

        var result = new ValueTuple<float, float>[Side * Side];
        for (int a = 0; a < Side; a++)
        {
            for (int b = 0; b < Side; b++)
            {
                // Side / 2 is the integer 4, so b = 4 lies on the centre line and across runs from
                // -32 to 32 m. Row a = 0 is the nearest, 8 m out.
                double distance = Step * (a + 1), across = Step * (b - Side / 2);
                // Points are stored row by row, nearest row first. With the camera at (0, 0) and
                // heading 0, index 0 is (-32, 8) and index 80 is (32, 72).
                result[a * Side + b] = new ValueTuple<float, float>(
                    (float)(x + right * distance + sideX * across),
                    (float)(z + ahead * distance + sideZ * across));
            }
        }
        return result;
    }

    // Moves a coordinate onto the nearest inner vertex of a surface's mesh, which spans
    // center - half to center + half with Vertices vertices.
    internal static float SnapToVertex(float t, float center, float half)
    { int VertexRange = Vertices - 1; int index = (int)Math.Round(((t - center) / half + 1.0) * VertexRange / 2.0); index = Math.Min(Math.Max(index, 1), VertexRange - 1); return (float)(center + half * (-1.0 + (2.0 * index) / VertexRange)); }

    // The count, median, 99th percentile and maximum of the absolute differences.
    internal static ValueTuple<int, double, double, double> Summarize(IEnumerable<double> differences)
    {
        // Only magnitudes are kept, so the summary does not record whether the drawn sea stood
        // above or below the felt one.
        double[] sorted = differences.Select(Math.Abs).OrderBy(d => d).ToArray();
        // This interpolates linearly between neighbouring ranks. With five values, q = 0.99 gives
        // position 3.96, which is 96% of the way from the fourth value to the fifth.
        double At(double q) { double position = q * (sorted.Length - 1); int below = (int)Math.Floor(position); int above = Math.Min(below + 1, sorted.Length - 1); return sorted[below] + (sorted[above] - sorted[below]) * (position - below); }
        // An empty set returns NaN before At is called, because At would otherwise index -1.
        return sorted.Length == 0 ? new ValueTuple<int, double, double, double>(0, double.NaN, double.NaN, double.NaN) : new ValueTuple<int, double, double, double>(sorted.Length, At(0.5), At(0.99), sorted[sorted.Length - 1]);
    }

    /// <summary>
    /// Invariant culture keeps the decimal separator a dot whatever the machine's locale. NaN is
    /// written as "NaN".
    /// </summary>
    internal static string FormatLine(int n, double median, double p99, double max, float cameraX, float cameraZ)
    { string F(double v, string format) => double.IsNaN(v) ? "NaN" : v.ToString(format, CultureInfo.InvariantCulture); return string.Format("Water probe: n={0} median={1} p99={2} max={3} (drawn minus felt, metres); camera {4} {5}", n, F(median, "0.000"), F(p99, "0.000"), F(max, "0.000"), F(cameraX, "0.0"), F(cameraZ, "0.0")); }

    internal static string Cannot(string why) => "Water probe: cannot: " + why;

    internal static void Run(Action<string> output, bool alsoLog)
    {
        // Any exception from Measure becomes a "cannot" line, so output always receives exactly
        // one line.
        string line; try { line = Measure(); } catch (Exception e) { line = Cannot(e.GetType().Name + ": " + e.Message); }
        output(line); if (alsoLog) BetterContinents.Log(line);
    }

    // Each measured point's position, drawn level, felt level and the volume it was measured on,
    // from the last run.
    internal static readonly List<(float X, float Z, float DrawnY, float FeltY, string Collider)> LastPlaces = new List<(float X, float Z, float DrawnY, float FeltY, string Collider)>();

    // A surface the probe renders: a water volume with a heightmap, or a lake tile, whose felt
    // level is read from the lake box that contains the point.
    private sealed class Surface
    {
        public readonly WaterVolume Volume;
        public readonly UnityEngine.Vector3 Center;
        public readonly float Half;
        public readonly bool Lake;
        public Surface(WaterVolume volume, UnityEngine.Vector3 center, float half, bool lake = false)
        { Volume = volume; Center = center; Half = half; Lake = lake; }
        public float Felt(UnityEngine.Vector3 point)
        {
            if (!Lake) return Volume.GetWaterSurface(point);
            WaterVolume box = LakeWater.BoxAt(point.x, point.z);
            // A lake point outside every lake box has no felt level, and Measure drops such
            // points.
            return box == null ? float.NaN : box.GetWaterSurface(point);
        }
        /// <summary>
        /// This is used only to choose, among surfaces stacked at one place, the one nearest the
        /// drawn height.
        /// </summary>
        public float Level => Volume.transform.position.y + Volume.m_surfaceOffset;
    }

    // Measures the height the game draws straight against the height the game's heightmap gives at
    // the same point (WaterVolume.GetWaterSurface), for a fixed layout of points around the camera.
    private static string Measure()
    {
        // The list is cleared first so that an early return leaves no places from an earlier run.
        LastPlaces.Clear();
        Camera main = Utils.GetMainCamera();
        if (main == null || WaterVolume.Instances.Count == 0) return Cannot("no world is loaded here");
        Shader shader = SeaDraw.ProbeShader(out string why);
        if (shader == null) return Cannot(why ?? "the probe shader is not there");
        if (!SeaDraw.On) return Cannot("Better Continents' own sea is not drawn here (bc water says why; bc water force on draws it in a world whose sea is the game's)");
        // The probe pixel carries world coordinates in its colour channels, and those need float
        // precision.
        if (!SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.ARGBFloat)) return Cannot("this graphics device has no float render texture");
        var surfaces = new List<Surface>(); int layers = 0;
        List<WaterVolume> all = WaterVolume.Instances;

        for (int i = 0; i < all.Count; i++)
        {
            WaterVolume v = all[i];
            // Only surfaces that SeaDraw draws can show up in the probe render.
            if (v == null || v.m_waterSurface == null || !SeaDraw.Draws(v.m_waterSurface)) continue;
            LakeWater.Volume tile = v.m_heightmap == null ? LakeWater.TileOf(v) : null;

            // A volume with neither a heightmap nor a lake tile has nothing this probe can measure.
            if (v.m_heightmap == null && tile == null) continue;
            Bounds b = v.m_waterSurface.bounds;

            // A lake tile is centred on its tile at its lake's level; any other volume uses its
            // surface's bounds.
            surfaces.Add(tile != null ? new Surface(v, new UnityEngine.Vector3(tile.TileX, tile.Centre.y, tile.TileZ), LakeDepth.MeshHalf, true)
                                      : new Surface(v, b.center, b.extents.x));
            // One bit is set per Unity layer, and the result becomes the probe camera's culling
            // mask.
            layers |= 1 << v.m_waterSurface.gameObject.layer;
        }
        UnityEngine.Transform camT = main.transform;
        UnityEngine.Vector3 position = camT.position;
        // When no surface can be measured, the result is n=0 with NaN figures rather than a
        // "cannot" line.
        if (surfaces.Count == 0) return FormatLine(0, double.NaN, double.NaN, double.NaN, position.x, position.z);
        // This is the centre for the visible-distance test below.
        Vector4 refPos = Shader.GetGlobalVector("_NetRefPos");
        var points = new List<(List<Surface> Sitting, float X, float Z)>();
        // eulerAngles.y is the yaw in degrees, which is the heading Targets expects.
        ValueTuple<float, float>[] targets = Targets(position.x, position.z, camT.eulerAngles.y);
        for (int t = 0; t < targets.Length; t++)
        {
            ValueTuple<float, float> aim = targets[t]; float tx = aim.Item1, tz = aim.Item2;

            // The surface whose box contains the point and whose centre is nearest to it.
            Surface nearest = null; float least = float.MaxValue;
            foreach (Surface s in surfaces)
            {
                // This is the Chebyshev distance, because a surface's box is a square of
                // half-width Half around its centre.
                float offset = Math.Max(Math.Abs(tx - s.Center.x), Math.Abs(tz - s.Center.z));
                // The comparison is strict, so on a tie the surface earlier in the list keeps the
                // point.
                if (offset <= s.Half && offset < least) { nearest = s; least = offset; }
            }
            if (nearest == null) continue;

            // Every surface containing the point that shares the nearest surface's centre.
            List<Surface> sitting = surfaces
                .Where(s => Math.Max(Math.Abs(tx - s.Center.x), Math.Abs(tz - s.Center.z)) <= s.Half
                    && Math.Abs(s.Center.x - nearest.Center.x) < 0.5f
                    && Math.Abs(s.Center.z - nearest.Center.z) < 0.5f).ToList();

            // The point is measured on a vertex of the nearest surface's mesh.
            float sx = SnapToVertex(tx, nearest.Center.x, nearest.Half), sz = SnapToVertex(tz, nearest.Center.z, nearest.Half);

            // Only inside the surface's visible distance, less its fade, and inside its water edge.
            Material material = nearest.Volume.m_waterSurface.sharedMaterial;
            // Without the property the limit is 0, and the test below then rejects every point on
            // that surface.
            float visibleMax = material.HasProperty("_VisibleMaxDistance") ? material.GetFloat("_VisibleMaxDistance") : 0f;
            // Without the property the water-edge test never rejects a point.
            float waterEdge = material.HasProperty("_WaterEdge") ? material.GetFloat("_WaterEdge") : float.MaxValue;
            // A point must lie at least 22 m inside the visible distance, measured from
            // _NetRefPos.
            if (Math.Sqrt((sx - refPos.x) * (sx - refPos.x) + (sz - refPos.z) * (sz - refPos.z)) > visibleMax - 20f - 2f) continue;
            // The water edge is measured from the world origin, not from the camera.
            if (Math.Sqrt((double)sx * sx + (double)sz * sz) > waterEdge - 1f) continue;

            points.Add((sitting, sx, sz));
        }
        var differences = new List<double>(points.Count);

        // The level-of-detail water renderers are switched off while the probe renders, and their
        // own state is restored afterwards.
        var forced = new List<ValueTuple<UnityEngine.Renderer, bool>>();

        // The probe camera renders only the layers the measured surfaces are on.
        int mask = layers; GameObject holder = null; RenderTexture target = null; Texture2D readBack = null; RenderTexture active = RenderTexture.active;
        try
        {
            // Each LOD renderer's previous forceRenderingOff is recorded before it is changed, so
            // the finally block puts back exactly what it found.
            foreach (Water water in Water.Instances)
                if (water != null && water.GetComponent<MeshRenderer>() is MeshRenderer lodRenderer && lodRenderer.sharedMaterial is Material lodMaterial && lodMaterial.HasProperty("_IsLod") && lodMaterial.GetFloat("_IsLod") > 0.5f)
                { forced.Add((lodRenderer, lodRenderer.forceRenderingOff)); lodRenderer.forceRenderingOff = true; }

            // The target is one pixel with a 24-bit depth buffer, so the highest surface under the
            // probe wins. Linear read/write keeps the stored coordinates unconverted.
            target = new RenderTexture(1, 1, 24, RenderTextureFormat.ARGBFloat, RenderTextureReadWrite.Linear) { antiAliasing = 1, name = "BCWaterProbe" }; target.Create();
            readBack = new Texture2D(1, 1, TextureFormat.RGBAFloat, false, true) { name = "BCWaterProbe" };
            // The holder is hidden and never saved, and it is destroyed in the finally block.
            holder = new GameObject("BCWaterProbe") { hideFlags = HideFlags.HideAndDontSave };
            Camera probe = holder.AddComponent<Camera>();
            // The camera is disabled so that it renders only when asked. An orthographic size of
            // 0.01 narrows the single pixel to about two centimetres of ground.
            probe.enabled = false; probe.orthographic = true; probe.orthographicSize = 0.01f; probe.aspect = 1f; probe.nearClipPlane = 1f; probe.farClipPlane = 1000f;
            // Clearing to transparent leaves alpha 0 wherever nothing was drawn, which the alpha
            // test below relies on.
            probe.clearFlags = CameraClearFlags.Color; probe.backgroundColor = Color.clear; probe.cullingMask = mask; probe.allowHDR = false; probe.allowMSAA = false; probe.useOcclusionCulling = false; probe.depthTextureMode = DepthTextureMode.None;
            probe.targetTexture = target;
            var materialsReady = new HashSet<WaterVolume>();
            foreach (var item in points)
            {
                List<Surface> sitting = item.Sitting;
                float px = item.X, pz = item.Z;
                // Each volume's materials are brought up to date once, before it is first rendered.
                foreach (Surface s in sitting)
                    if (materialsReady.Add(s.Volume))
                        s.Volume.UpdateMaterials();

                // A pitch of 90 points the camera straight down. From y = 500 with clip planes 1
                // to 1000, it sees surfaces between 499 and -500.
                probe.transform.SetPositionAndRotation(new Vector3(px, 500f, pz), Quaternion.Euler(90f, 0f, 0f));
                // Only objects whose RenderType tag matches a subshader of the probe shader are
                // drawn.
                probe.RenderWithShader(shader, "RenderType");
                // ReadPixels copies from RenderTexture.active, so the target is made active here.
                // The caller's active texture is restored in the finally block.
                RenderTexture.active = target; readBack.ReadPixels(new Rect(0f, 0f, 1f, 1f), 0, 0, false);
                // The r, g and b channels hold the shaded world x, y and z.
                Color pixel = readBack.GetPixel(0, 0);
                // Nothing was drawn at the point.
                if (pixel.a < 0.5f) continue;

                // The drawn position is not the point that was aimed at.
                if (Math.Abs(pixel.r - px) > 0.1f || Math.Abs(pixel.b - pz) > 0.1f) continue;

                // The surface whose level is closest to the drawn height is the one measured against.
                Surface nearest = sitting.OrderBy(c => Math.Abs(c.Level - pixel.g)).First();
                // The felt level is read at the drawn position, not at the aimed one.
                float felt = nearest.Felt(new UnityEngine.Vector3(pixel.r, pixel.g, pixel.b));
                if (float.IsNaN(felt)) continue;
                // This is positive where the drawn sea stands above the felt one.
                differences.Add(pixel.g - felt);
                LastPlaces.Add((pixel.r, pixel.b, pixel.g, felt, nearest.Volume.name));
            }
        }
        finally
        {
            RenderTexture.active = active;
            // Renderers destroyed during the run are skipped.
            foreach ((UnityEngine.Renderer r, bool wasOff) in forced) if (r != null) r.forceRenderingOff = wasOff;
            // Release frees the GPU memory before the object itself is destroyed.
            if (target != null) { target.Release(); UnityEngine.Object.Destroy(target); }
            if (readBack != null) UnityEngine.Object.Destroy(readBack);
            if (holder != null) UnityEngine.Object.Destroy(holder);
        }
        var (n, median, p99, max) = Summarize(differences);
        return FormatLine(n, median, p99, max, position.x, position.z);
    }
}
