// Stand-in for the ServerSync library: a mod's set of config entries that the server's values
// override on clients. Only what 004 calls: AddConfigEntry and the SynchronizedConfig flag.
using System.Collections.Generic;
using BepInEx.Configuration;

namespace ServerSync
{
    public class ConfigSync
    {
        public readonly string Name;
        public readonly List<OwnConfigEntryBase> Entries = new List<OwnConfigEntryBase>();

        public ConfigSync(string name) => Name = name;

        public SyncedConfigEntry<T> AddConfigEntry<T>(ConfigEntry<T> configEntry)
        {
            SyncedConfigEntry<T> synced = new SyncedConfigEntry<T>(configEntry);
            Entries.Add(synced);
            return synced;
        }
    }

    public abstract class OwnConfigEntryBase
    {
        /// <summary>Whether the server's value replaces the client's.</summary>
        public bool SynchronizedConfig = true;

        public abstract ConfigEntryBase BaseConfig { get; }
    }

    public class SyncedConfigEntry<T> : OwnConfigEntryBase
    {
        public readonly ConfigEntry<T> SourceConfig;

        public SyncedConfigEntry(ConfigEntry<T> sourceConfig) => SourceConfig = sourceConfig;

        public override ConfigEntryBase BaseConfig => SourceConfig;

        public T Value { get => SourceConfig.Value; set => SourceConfig.Value = value; }
    }
}
