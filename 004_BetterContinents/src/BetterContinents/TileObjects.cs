using HarmonyLib;
using System.Collections.Generic;
using UnityEngine;
using Stopwatch = System.Diagnostics.Stopwatch;

namespace BetterContinents
{
    /// <summary>
    /// The objects of a materialised tile: its holder, surface mesh and water
    /// volumes.
    /// </summary>
    internal sealed class TileObjects
    {
        public GameObject            Holder;
        public MeshRenderer          Surface;
        public Mesh                  OwnMesh;
        public int                   Boxes;
        public bool                  Empty;
        /// <summary>
        /// Readonly, so this list is filled and cleared in place, never replaced.
        /// </summary>
        public readonly List<WaterVolume> Volumes = new List<WaterVolume>();
    }
}
