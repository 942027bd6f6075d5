/*
 * Compares Color32 values by red, green and blue alone, so colours differing only in alpha are
 * equal and hash alike.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BetterContinents;

public class Color32Comparer : IEqualityComparer<Color32>
{
    public bool Equals(Color32 x, Color32 y)
    {
        return x.r == y.r && x.g == y.g && x.b == y.b;
    }

    public int GetHashCode(Color32 obj)
    {
        // Unchecked lets the multiply-and-add wrap on overflow instead of throwing.
        unchecked
        {
            var hash = 17 * 31 + obj.r.GetHashCode();
            hash = hash * 31 + obj.g.GetHashCode();
            hash = hash * 31 + obj.b.GetHashCode();
            return hash;
        }
    }
}
