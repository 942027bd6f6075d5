/*
 * Keeps each world's UpgradeState in a Holder, reachable both through the World object and through
 * a name key. A fresh World instance for the same world therefore finds the same state.
 * ExtractFromWorld moves a hex key from the starting global keys into the holder. AddKeyForSave
 * writes one fresh key back into that list and RemoveKeyAfterSave strips every such key out.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using BiomeUpgrade.Core;
using HarmonyLib;
using UnityEngine;

namespace BiomeUpgrade.Game;

// where one world's state lives inside the game. It is kept per World instance, with
// a fallback lookup by world name, name and uid. In the save it is stored as
// StateStore.KeyPrefix + state.ToHex() in World.m_startingGlobalKeys.
internal static class StateStore
{
    public const string KeyPrefix = "biomeupgrade_state ";

    /// <summary>
    /// The weak table does not keep a World alive, and its entry vanishes when the World is
    /// collected. ByName holds its holders strongly.
    /// </summary>
    private static readonly ConditionalWeakTable<World, Holder> ByWorld = new();
    private static readonly Dictionary<string, Holder> ByName = new(StringComparer.Ordinal);

    /// <summary>
    /// The uid is formatted with the invariant culture so the key does not change with the
    /// machine's locale.
    /// </summary>
    private static string NameKey(World w) =>
        w.m_worldName + "|" + w.m_name + "|" + w.m_uid.ToString(CultureInfo.InvariantCulture);

    public static Holder Get(World w, bool create)
    {
        if (w == null) return null;
        // This one lock guards both tables.
        lock (ByName)
        {
            // Lookup order is the exact instance first, then the name key. With create set, a name
            // hit also binds this instance so later lookups take the first path. Without create, a
            // miss returns null.
            if (ByWorld.TryGetValue(w, out var h)) return h;
            if (ByName.TryGetValue(NameKey(w), out h))
            {
                if (create) ByWorld.Add(w, h);
                return h;
            }
            if (!create) return null;
            h = new Holder();
            ByWorld.Add(w, h);
            ByName[NameKey(w)] = h;
            return h;
        }
    }

    /// <summary>
    /// The holder may be shared by name, so other World instances with the same key see the new
    /// state too.
    /// </summary>
    public static void Put(World w, UpgradeState s, string origin)
    {
        var h = Get(w, true);
        if (h == null) return;
        h.State = s;
        h.Origin = origin;
    }

    // reads the key out and removes it from the world's key list
    public static void ExtractFromWorld(World w)
    {
        if (w == null) return;
        var list = w.m_startingGlobalKeys;
        if (list == null) return;
        string hex = null;
        lock (list)
        {
            // Walking backwards keeps RemoveAt from shifting entries not yet visited. The hex kept
            // is the last matching entry in the list, but every match is removed.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                var k = list[i];
                if (k == null || !k.StartsWith(KeyPrefix, StringComparison.OrdinalIgnoreCase)) continue;
                if (hex == null) hex = k.Substring(KeyPrefix.Length).Trim();
                list.RemoveAt(i);
            }
        }
        if (hex == null) return;
        // On bad hex or an unreadable state the key is already gone and the holder is left as it
        // was.
        if (!TryFromHex(hex, out var bytes))
        {
            UpgradeLog.Error("world '" + w.m_worldName + "': the stored BiomeUpgrade key is not valid hex; ignoring it (the sidecar mirror, if any, is used instead)");
            return;
        }
        if (!UpgradeState.TryFromBytes(bytes, out var s, out var e))
        {
            UpgradeLog.Error("world '" + w.m_worldName + "': the stored BiomeUpgrade state is unreadable (" + e + "); ignoring it");
            return;
        }
        Put(w, s, "fwl key (schema " + s.Schema + ")");
        UpgradeLog.Debug("world '" + w.m_worldName + "': state read from the .fwl key: " + s);
    }

    // puts the state key into m_startingGlobalKeys so it is written with the world;
    // RemoveKeyAfterSave takes it out again.
    public static bool AddKeyForSave(World w)
    {
        var s = Get(w, false)?.State;
        if (s == null) return false;
        var list = w.m_startingGlobalKeys;
        if (list == null) return false;
        // Serialising before the lock keeps the locked section to list edits only.
        var entry = KeyPrefix + ToHex(s.ToBytes());
        lock (list)
        {
            // Clearing old prefixed entries first leaves exactly one state key in the list.
            for (int i = list.Count - 1; i >= 0; i--)
                if (list[i] != null && list[i].StartsWith(KeyPrefix, StringComparison.OrdinalIgnoreCase))
                    list.RemoveAt(i);
            list.Add(entry);
        }
        return true;
    }

    public static void RemoveKeyAfterSave(World w)
    {
        var list = w?.m_startingGlobalKeys;
        if (list == null) return;
        lock (list)
        {
            for (int i = list.Count - 1; i >= 0; i--)
                if (list[i] != null && list[i].StartsWith(KeyPrefix, StringComparison.OrdinalIgnoreCase))
                    list.RemoveAt(i);
        }
    }

    /// <summary>
    /// Lowercase, two characters per byte, high nibble first: 0xA7 becomes "a7".
    /// </summary>
    public static string ToHex(byte[] b)
    {
        var sb = new StringBuilder(b.Length * 2);
        for (int i = 0; i < b.Length; i++)
        {
            sb.Append("0123456789abcdef"[b[i] >> 4]);
            sb.Append("0123456789abcdef"[b[i] & 0xF]);
        }
        return sb.ToString();
    }

    public static bool TryFromHex(string s, out byte[] bytes)
    {
        bytes = null;
        // Null, empty and odd-length strings fail. "0F" gives hi 0 and lo 15, so the byte is 15.
        if (string.IsNullOrEmpty(s) || (s.Length & 1) != 0) return false;
        var o = new byte[s.Length / 2];
        for (int i = 0; i < o.Length; i++)
        {
            int hi = Nib(s[2 * i]), lo = Nib(s[2 * i + 1]);
            if (hi < 0 || lo < 0) return false;
            o[i] = (byte)((hi << 4) | lo);
        }
        bytes = o;
        return true;
    }

    /// <summary>
    /// Nib accepts both letter cases and returns -1 for anything else.
    /// </summary>
    private static int Nib(char c) =>
        c >= '0' && c <= '9' ? c - '0' :
        c >= 'a' && c <= 'f' ? c - 'a' + 10 :
        c >= 'A' && c <= 'F' ? c - 'A' + 10 : -1;

    internal sealed class Holder
    {
        public UpgradeState State;
        /// <summary>
        /// Origin records where the state came from, for example "fwl key (schema N)".
        /// </summary>
        public string Origin = "";
    }
}
