using System;

namespace BetterContinents;

// A setting's name, description, scope and shape, declared once and bound to the config file and
// to server sync from that declaration.
internal abstract class SettingDef
{
    public readonly string Key;
    public readonly string Description;
    public readonly SettingScope Scope;
    public bool Hidden;
    public string ConsoleGroup;
    public string ConsoleName;
    public string ConsoleLabel;

    public LiveChange OnLiveChange;

    public abstract BepInEx.Configuration.ConfigEntryBase EntryBase { get; }
    public abstract Type ValueType { get; }
    internal abstract void Bind(GroupBuilder group);
    internal abstract void AddTo(ServerSync.ConfigSync sync);
    public abstract bool ReadsIntoSettings { get; }
    internal abstract void Read(ConfigValues values, BetterContinents.BetterContinentsSettings settings);

    protected SettingDef(string key, string description, SettingScope scope)
    {
        Key = key; Description = description; Scope = scope;
        // Section is empty until it is assigned, and Bind compares the section the entry actually
        // got against it.
        Section = "";
    }

    // The section the setting is expected to be bound under.
    public string Section { get; internal set; }
}

/// <summary>
/// IComparable is what BepInEx's acceptable-value ranges require of T.
/// </summary>
internal sealed class SettingDef<T> : SettingDef where T : IComparable
{
    // Applied to the entry once it is bound.
    readonly Action<BepInEx.Configuration.ConfigEntry<T>> assign;

    public readonly T Default;
    public BepInEx.Configuration.AcceptableValueBase Range;

    // A range used where no acceptable value range is set on the entry.
    public System.Nullable<System.ValueTuple<T, T>> ConsoleRange;

    public System.Func<BetterContinents.BetterContinentsSettings, T> Get;
    public System.Action<BetterContinents.BetterContinentsSettings, T> Set;

    /// <summary>
    /// Entry is null until Bind runs. EntryBase, AddTo and Read all use it, so Bind must come
    /// first.
    /// </summary>
    public BepInEx.Configuration.ConfigEntry<T> Entry;

    public SettingDef(string key, string description, SettingScope scope, T defaultValue,
                      System.Action<BepInEx.Configuration.ConfigEntry<T>> assign)
        : base(key, description, scope)
    { this.assign = assign; Default = defaultValue; }

    public override BepInEx.Configuration.ConfigEntryBase EntryBase => Entry;
    public override System.Type ValueType => typeof(T);

    internal override void Bind(GroupBuilder group)
    {
        // A synced setting's description says that the server's value applies.
        var value = group.AddValue(Key)
            .Description(SettingsSchema.IsSynced(this)
                ? Description + " THE SERVER'S: on a server this is the server's setting. Its value applies to every connected player, an admin can change it while the server runs, and a player's own value is kept and applies again in single player."
                : Description)
            .Default(Default);
        if (Range != null) value.Range(Range);
        if (Hidden) value.Hidden();
        // Entry is set here, and the section check and assign below depend on it.
        value.Bind(out Entry);
        Entry.SettingChanged += (_, _) => OnLiveChange?.Invoke();
        // A mismatch is only logged, and the entry stays bound where it is.
        if (Entry.Definition.Section != Section)
            BetterContinents.LogError("Config: " + Key + " was bound in section '" + Entry.Definition.Section + "', expected '" + Section + "'");
        // assign receives the bound entry once per Bind call.
        assign(Entry);
    }

    internal override void AddTo(ServerSync.ConfigSync sync)
    {
        // The entry is marked synchronized whatever its Scope, so the caller decides which
        // definitions are added.
        sync.AddConfigEntry(Entry).SynchronizedConfig = true;
    }

    // Only a synced setting with a setter is read into the settings.
    public override bool ReadsIntoSettings => Scope == SettingScope.Synced && Set != null;
    /// <summary>
    /// Set is applied whatever the scope, and callers filter with ReadsIntoSettings.
    /// </summary>
    internal override void Read(ConfigValues values, BetterContinents.BetterContinentsSettings settings)
    { if (Set != null) Set(settings, values.Get<T>(Entry)); }

    // The entry's acceptable range, or the console range where it has none.
    public System.Nullable<System.ValueTuple<T, T>> Limits =>
        Range is BepInEx.Configuration.AcceptableValueRange<T> r
            ? new System.Nullable<System.ValueTuple<T, T>>(new System.ValueTuple<T, T>(r.MinValue, r.MaxValue))
            : ConsoleRange;

}

/// <summary>
/// A named set of settings, kept in the order they were given.
/// </summary>
internal sealed class SettingGroup
{
    public readonly string Name;
    public readonly SettingDef[] Settings;

    public SettingGroup(string name, params SettingDef[] settings)
    { Name = name; Settings = settings; }
}
