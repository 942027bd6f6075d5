using BiomeUpgrade.Core;

namespace BiomeUpgrade.Game
{
    /// <summary>
    /// Immutable view of the active upgrade, rebuilt whenever the state changes. Readers take one
    /// reference and use it for a whole decision, so a generation pass can never answer for state
    /// mixed from two updates.
    /// </summary>
    internal sealed class Snapshot
    {
        public readonly UpgradeState State;
        public readonly WorldMode Mode;
        public readonly PinMap Pin;
        /// <summary>True when Mode is Upgraded and the pin map has a kind other than None.</summary>
        public readonly bool Pinned;

        public Snapshot(UpgradeState s)
        {
            State = s;
            // A null state gives Off with no pin map, which is what Snapshot.Off holds.
            Mode = s == null ? WorldMode.Off : s.Mode;
            Pin = s == null ? null : new PinMap(s);
            // Computed once here so readers never re-derive it from Mode and Pin.
            Pinned = Mode == WorldMode.Upgraded && Pin != null && Pin.Kind != PinKind.None;
        }

        public static readonly Snapshot Off = new Snapshot(null);
    }
}
