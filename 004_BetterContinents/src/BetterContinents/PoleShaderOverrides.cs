using System;
using System.Collections.Generic;
using System.Linq;
using BepInEx.Configuration;

namespace BetterContinents;

/// <summary>
/// Other mods' say over the looks: with <see cref="Allowed"/> on (<i>Allow Pole Shader Overrides</i>),
/// a ring scale or a region source from another mod is used in place of Better Continents' own
/// <i>Pole Shader Swap (experimental)</i> choice. Requests are kept per owner and noted in the log once
/// per change.
/// </summary>
internal static class PoleShaderOverrides
{
    /// <summary>
    /// The setting that allows overrides; <see cref="AllowedSource"/>, when set, decides in its place.
    /// With neither, overrides are not allowed.
    /// </summary>
    internal static ConfigEntry<bool>? Allowed;
    /// <summary>
    /// When set, this source decides even where it returns false while Allowed is on.
    /// </summary>
    internal static Func<bool>? AllowedSource;

    private static bool Own => AllowedSource is { } source ? source() : Allowed is { Value: true };

    /// <summary>Whether an answered override applies at all.</summary>
    internal static bool Effective => Own;

    /// <summary>Every mod that answered: its own request and its priority, in asking order.</summary>
    private static readonly List<(string Owner, float Scale)> scales = [];
    /// <summary>
    /// Also guarded by lock(scales).
    /// </summary>
    private static readonly List<(string Owner, Func<float, float, int> RegionAt, int Priority)> sources = [];
    /// <summary>
    /// Whole note lines already logged. Changed clears them, and a line differs once the switch
    /// differs.
    /// </summary>
    private static readonly HashSet<string> said = [];

    /// <summary>
    /// The latest ring scale asked for, when overrides are allowed and no region source answered; otherwise none.
    /// </summary>
    internal static float? Scale
    {
        get
        {
            // Any region source hides every ring scale.
            lock (scales)
                return scales.Count > 0 && sources.Count == 0 && Effective ? scales[scales.Count - 1].Scale : null;
        }
    }

    /// <summary>The source with the highest priority (the later one on a tie), or none.</summary>
    internal static Func<float, float, int>? Source
    {
        get
        {
            lock (scales)
            {
                if (sources.Count == 0 || !Effective) return null;
                var best = sources[0];
                foreach (var source in sources)
                    if (source.Priority >= best.Priority) best = source;
                return best.RegionAt;
            }
        }
    }

    internal static bool HasSource => Source != null;

    /// <summary>
    /// Another mod's ring scale, kept under <paramref name="owner"/> until it says otherwise; a scale that is
    /// not positive, is 1, or is not finite withdraws it. Asks for a reload when the scale or source in use
    /// changed. Returns whether the override is in use now.
    /// </summary>
    internal static bool SetRingScale(string owner, float scale)
    {
        owner = string.IsNullOrWhiteSpace(owner) ? "(a mod that did not give its name)" : owner.Trim();
        // A scale of 1 is the game's own radius, so it counts as a withdrawal too.
        bool none = scale <= 0 || scale == 1 || float.IsInfinity(scale) || float.IsNaN(scale);
        (float? before, Func<float, float, int>? beforeSource) = (Scale, Source);
        lock (scales)
        {
            scales.RemoveAll(s => s.Owner == owner);
            if (!none) scales.Add((owner, scale));
        }
        Note(owner, none ? "withdrew its ring scale" : $"asks for the looks' rings at {scale:0.####} times the game's");
        // A reload is asked for only when the scale or source in use changes. For example, a new
        // scale while a region source answers leaves Scale null, so no reload follows.
        if ((before, beforeSource) != (Scale, Source)) PoleShaderSwap.ReloadAsked = true;
        return !none && Effective;
    }

    /// <summary>
    /// Another mod's region reading: for a place, which region it has there. Like <see cref="SetRingScale"/>,
    /// kept under <paramref name="owner"/> until it says otherwise (null withdraws it); logs once per change.
    /// Returns whether the override is in use now.
    /// </summary>
    internal static bool SetRegionSource(string owner, Func<float, float, int>? regionAt, int priority)
    {
        owner = string.IsNullOrWhiteSpace(owner) ? "(a mod that did not give its name)" : owner.Trim();
        (float? before, Func<float, float, int>? beforeSource) = (Scale, Source);
        lock (scales)
        {
            sources.RemoveAll(s => s.Owner == owner);
            if (regionAt != null) sources.Add((owner, regionAt, priority));
        }
        Note(owner, regionAt == null ? "withdrew its region source" : $"gives a region for every place (priority {priority})");
        if ((before, beforeSource) != (Scale, Source)) PoleShaderSwap.ReloadAsked = true;
        return regionAt != null && Effective;
    }

    private static void Note(string owner, string what)
    {
        bool effective = Effective;
        string line = "Pole shader override: " + owner + " " + what + ". " +
            (effective
                ? "'Allow Pole Shader Overrides' is on, so it decides in place of Better Continents' own choice (with 'Pole Shader Swap (experimental)' on)."
                : "Kept, not applied: 'Allow Pole Shader Overrides' is off" + (BcSync.FromServer ? " (the server's setting)." : "."));
        // A repeated request with the same wording and the same switch state is not logged again.
        lock (said)
            if (!said.Add(line)) return;
        BetterContinents.Log(line);
    }

    /// <summary>What happened to the asks, for the settings file: empty when none.</summary>
    internal static string Describe()
    {
        lock (scales)
        {
            if (scales.Count == 0 && sources.Count == 0) return "";
            // Region-source owners come first, and an owner that gave both is named once.
            string names = string.Join(", ", sources.Select(s => s.Owner).Concat(scales.Select(s => s.Owner)).Distinct());
            return Effective
                ? $" The looks are decided by another mod's request ({names}): 'Allow Pole Shader Overrides' is on."
                : $" Another mod asked to decide the looks ({names}); not applied: 'Allow Pole Shader Overrides' is off.";
        }
    }

    /// <summary>A change of the switch: announce again (the notes are once per change) and rebuild or restore.</summary>
    internal static void Changed()
    {
        // Cleared first so the notes that follow the switch change are logged again.
        lock (said) said.Clear();
        PoleShaderSwap.ReloadAsked = true;
        PoleOwners.Refresh();
    }

    /// <summary>For the tests: no source, no requests, nothing announced.</summary>
    internal static void ResetForTest()
    {
        lock (scales) { scales.Clear(); sources.Clear(); }
        lock (said) said.Clear();
        AllowedSource = null;
    }
}
