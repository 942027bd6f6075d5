// Stand-in for the game's utility assembly (assembly_utils): file sources and save paths, the main
// camera, shuffling, a stable string hash, double-precision lengths, short zone coordinates, and the
// sorted BinarySearchDictionary in the shape of game version 1.0.30 (no 2-argument SetValue).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public static partial class FileHelpers
{
    public enum FileSource { Auto, Local, Cloud, Legacy, Mods }
}

public static partial class Utils
{
    public static Camera GetMainCamera() => Camera.main;

    /// <summary>Where saves of the source live: local saves (and the legacy ones) under the persistent data path.</summary>
    public static string GetSaveDataPath(FileHelpers.FileSource fileSource) =>
        fileSource == FileHelpers.FileSource.Legacy ? Path.Combine(Application.persistentDataPath, "legacy") : Application.persistentDataPath;

    /// <summary>Fisher-Yates shuffle with the engine's random generator.</summary>
    public static void Shuffle<T>(List<T> array)
    {
        for (int i = array.Count - 1; i > 0; i--)
        {
            int j = UnityEngine.Random.Range(0, i + 1);
            (array[i], array[j]) = (array[j], array[i]);
        }
    }
}

public static partial class DUtils
{
    public static double Length(double x, double y) => Math.Sqrt(x * x + y * y);
}

public static partial class StringExtensionMethods
{
    /// <summary>A hash that is the same in every run and process (FNV-1a over the UTF-16 code units).</summary>
    public static int GetStableHashCode(this string str)
    {
        unchecked
        {
            uint hash = 2166136261;
            foreach (char c in str)
            {
                hash = (hash ^ c) * 16777619;
            }
            return (int)hash;
        }
    }
}

[Serializable]
public partial struct Vector2s : IEquatable<Vector2s>
{
    public short x, y;

    public Vector2s(int x, int y)
    {
        this.x = (short)x;
        this.y = (short)y;
    }

    public bool Equals(Vector2s other) => x == other.x && y == other.y;

    public override bool Equals(object obj) => obj is Vector2s v && Equals(v);

    public override int GetHashCode() => HashCode.Combine(x, y);

    public static bool operator ==(Vector2s a, Vector2s b) => a.Equals(b);

    public static bool operator !=(Vector2s a, Vector2s b) => !a.Equals(b);

    public override string ToString() => $"({x},{y})";
}

/// <summary>A dictionary kept as two lists sorted by key, searched by bisection.</summary>
public partial class BinarySearchDictionary<TKey, TValue> where TKey : IComparable<TKey>
{
    private readonly List<TKey> keys = new List<TKey>();
    private readonly List<TValue> values = new List<TValue>();

    public int Count => keys.Count;

    /// <summary>The key's index, or where it would go (found false).</summary>
    public int BinaryFindKeyIndex(TKey key, out bool found)
    {
        int lo = 0, hi = keys.Count - 1;
        while (lo <= hi)
        {
            int mid = (lo + hi) / 2;
            int c = keys[mid].CompareTo(key);
            if (c == 0)
            {
                found = true;
                return mid;
            }
            if (c < 0) lo = mid + 1;
            else hi = mid - 1;
        }
        found = false;
        return lo;
    }

    public TValue GetValueByIndex(int index) => values[index];

    public void SetValueByIndex(int index, TValue value) => values[index] = value;

    public void Add(TKey key, TValue value)
    {
        int index = BinaryFindKeyIndex(key, out bool found);
        if (found) throw new ArgumentException("An item with the same key has already been added: " + key);
        keys.Insert(index, key);
        values.Insert(index, value);
    }

    public void Add(KeyValuePair<TKey, TValue> pair) => Add(pair.Key, pair.Value);

    public bool TryGetValue(TKey key, out TValue value)
    {
        int index = BinaryFindKeyIndex(key, out bool found);
        value = found ? values[index] : default;
        return found;
    }

    public bool ContainsKey(TKey key)
    {
        BinaryFindKeyIndex(key, out bool found);
        return found;
    }
}
