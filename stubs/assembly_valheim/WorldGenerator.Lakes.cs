// Stand-in for the game's world generator, the part the lakes need: hollows pressed into its height field
// (state a test or the Host sets: each a bowl with its centre, radius and depth in metres).
using System.Collections.Generic;
using UnityEngine;

public partial class WorldGenerator
{
    /// <summary>Bowls pressed into the ground: centre (x, z), radius and depth at the centre, in metres.</summary>
    public readonly List<(float x, float z, float radius, float depth)> m_hollows = new List<(float x, float z, float radius, float depth)>();

    /// <summary>How far the hollows lower the ground at the point.</summary>
    private float Hollow(float wx, float wy)
    {
        float lowered = 0f;
        foreach ((float x, float z, float radius, float depth) in m_hollows)
        {
            float d = new Vector2(wx - x, wy - z).magnitude;
            if (d < radius) lowered += depth * (1f - d * d / (radius * radius));
        }
        return lowered;
    }
}
