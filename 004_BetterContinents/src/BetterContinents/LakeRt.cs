using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;
using UnityEngine;

namespace BetterContinents
{
    /// <summary>Per lake runtime state: the model, the tasks, and the pieces built. The shape is the
    /// pure and testable part, everything here is about objects in the world.</summary>
    sealed class LakeRt
    {
        public Lake Lake;
        public Task<LakeShape> Task;
        public System.Threading.CancellationTokenSource Cts;
        public LakeShape Shape;
        public string Failed;
        public bool Logged;
        public readonly Dictionary<int, TileObjects> Tiles
            = new Dictionary<int, TileObjects>();
        /// <summary>True while a task, a shape or any built tile is held.</summary>
        public bool HasResources => Task != null || Shape != null || Tiles.Count > 0;
        /// <summary>Horizontal distance from the surface's rect, metres, 0 inside.</summary>
        public float DistanceTo(Vector3 p)
        {
            // Each axis gives 0 while inside the rect. A point 3 m past MaxX and 4 m past MaxZ is
            // 5 m away.
            float dx = Mathf.Max(0, Mathf.Max(Lake.MinX - p.x, p.x - Lake.MaxX));
            float dz = Mathf.Max(0, Mathf.Max(Lake.MinZ - p.z, p.z - Lake.MaxZ));
            return Mathf.Sqrt(dx * dx + dz * dz);
        }

        public int TilesWithWater => Tiles.Values.Count(t => !t.Empty);
        public int BoxesMade => Tiles.Values.Sum(t => t.Boxes);

        /// <summary>
        /// Lake, Failed and Logged are kept, so HasResources is false afterwards while the lake
        /// itself remains.
        /// </summary>
        public void CancelAndClear()
        {
            // Cancels first so a running shape task can stop. Its result is then dropped along
            // with the Task.
            Cts?.Cancel();
            foreach (var t in Tiles.Values) LakeBuild.Destroy(t);
            Tiles.Clear();
            Task = null;
            Cts = null;
            Shape = null;
        }
    }
}
