// Stands in for the Steam API wrapper's CSteamID (and AccountID_t): the 64-bit Steam id and the account-id part of it.
using System.Runtime.CompilerServices;

namespace Steamworks {
    public partial struct AccountID_t {
        public uint m_AccountID;
    }

    public partial struct CSteamID {
        public ulong m_SteamID;

        /// <summary>
        /// This constructor always packs instance 0. Steamworks.NET's constructor calls Set, which
        /// uses instance 0 only for clan and game-server types and the default user instance 1 for
        /// others, so bits 32-51 can differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSteamID(AccountID_t unAccountID, EUniverse eUniverse, EAccountType eAccountType) : this(unAccountID, 0, eUniverse, eAccountType) { }
        /// <summary>Bits: account id 0-31, instance 32-51, account type 52-55, universe 56-63.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSteamID(AccountID_t unAccountID, uint unAccountInstance, EUniverse eUniverse, EAccountType eAccountType) {
            m_SteamID = unAccountID.m_AccountID | (ulong)(unAccountInstance & 0xFFFFF) << 32 | (ulong)eAccountType << 52 | (ulong)eUniverse << 56;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSteamID(ulong ulSteamID) { m_SteamID = ulSteamID; }
        /// <summary>The account id is the low 32 bits of the Steam id.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAccountID(AccountID_t other) { m_SteamID = (m_SteamID & 0xFFFFFFFF00000000UL) | other.m_AccountID; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccountID_t GetAccountID() { return new AccountID_t { m_AccountID = (uint)m_SteamID }; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetEAccountType(EAccountType other) { m_SteamID = (m_SteamID & ~(0xFUL << 52)) | (ulong)other << 52; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EAccountType GetEAccountType() { return (EAccountType)((m_SteamID >> 52) & 0xF); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetEUniverse(EUniverse other) { m_SteamID = (m_SteamID & ~(0xFFUL << 56)) | (ulong)other << 56; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EUniverse GetEUniverse() { return (EUniverse)(m_SteamID >> 56); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() { return m_SteamID.ToString(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object other) { return other is CSteamID id && id.m_SteamID == m_SteamID; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode() { return m_SteamID.GetHashCode(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(CSteamID other) { return other.m_SteamID == m_SteamID; }
    }
}
