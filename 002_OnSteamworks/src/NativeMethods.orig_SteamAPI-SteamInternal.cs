/*
 * Declares public delegate types, nested in the static partial class NativeMethods and named after
 * Steam API, networking, encrypted app ticket, game server and SteamInternal entry points. Each
 * one repeats that entry point's parameter list and return type, so a matching call can be held
 * and invoked as a delegate. There are no fields, methods or shared state here, only signatures.
 * The marshaling attributes and parameter types decide how arguments cross to native code when an
 * instance wraps a native function. Struct arguments go by ref, strings as UTF8StringHandle, and
 * buffers as byte arrays or raw IntPtr values.
 */
namespace On.Steamworks
{
    public static partial class NativeMethods
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_RunCallbacks();
        /// <summary>
        /// unAppID is a plain uint here, while the ticket checks further down take the typed
        /// AppId_t, so a caller working in AppId_t must supply a uint for this one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SetBreakpadAppID(uint unAppID);
        /// <summary>
        /// The message is a UTF8StringHandle rather than a System.String, so the caller must
        /// produce that handle; the delegate type itself does no string conversion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SetMiniDumpComment(global::Steamworks.InteropHelp.UTF8StringHandle pchMsg);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SetTryCatchCallbacks(bool bTryCatchCallbacks);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_Shutdown();
        /// <summary>
        /// The SteamNetworkingIPAddr delegates from here take the struct by ref. Changes made by
        /// the callee, as Clear and the Set delegates imply, land in the caller's own variable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SteamNetworkingIPAddr_Clear(ref global::Steamworks.SteamNetworkingIPAddr self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate uint orig_SteamAPI_SteamNetworkingIPAddr_GetIPv4(ref global::Steamworks.SteamNetworkingIPAddr self);
        /// <summary>
        /// bool carries no MarshalAs attribute, so when this delegate is bound to native code the
        /// result crosses as a four-byte Win32 BOOL rather than a one-byte value. No bool parameter
        /// or result in this file has MarshalAs, so the same holds for all of them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamAPI_SteamNetworkingIPAddr_IsEqualTo(ref global::Steamworks.SteamNetworkingIPAddr self, ref global::Steamworks.SteamNetworkingIPAddr x);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamAPI_SteamNetworkingIPAddr_IsIPv4(ref global::Steamworks.SteamNetworkingIPAddr self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamAPI_SteamNetworkingIPAddr_IsIPv6AllZeros(ref global::Steamworks.SteamNetworkingIPAddr self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamAPI_SteamNetworkingIPAddr_IsLocalHost(ref global::Steamworks.SteamNetworkingIPAddr self);
        /// <summary>
        /// Success comes back only through the bool result and the parsed address only through
        /// self, so after a false result the contents of self are whatever the callee left there.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamAPI_SteamNetworkingIPAddr_ParseString(ref global::Steamworks.SteamNetworkingIPAddr self, global::Steamworks.InteropHelp.UTF8StringHandle pszStr);
        /// <summary>
        /// nIP is a 32-bit uint, the same width GetIPv4 returns, and nPort a 16-bit ushort, so a
        /// port outside 0 through 65535 cannot even be passed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SteamNetworkingIPAddr_SetIPv4(ref global::Steamworks.SteamNetworkingIPAddr self, uint nIP, ushort nPort);
        /// <summary>
        /// In and Out together ask the marshaler to carry the array contents into the call and
        /// back, so callee writes reach the caller's array. The signature holds no length, so how
        /// many bytes are read is up to the callee.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SteamNetworkingIPAddr_SetIPv6(ref global::Steamworks.SteamNetworkingIPAddr self, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] byte[] ipv6, ushort nPort);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SteamNetworkingIPAddr_SetIPv6LocalHost(ref global::Steamworks.SteamNetworkingIPAddr self, ushort nPort);
        /// <summary>
        /// Text goes to a raw IntPtr buffer sized by a uint count instead of coming back as a
        /// string, so the caller allocates that memory, chooses cbBuf, and reads the text out
        /// afterwards. SteamNetworkingIdentity_ToString below follows the same pattern without the
        /// port flag.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SteamNetworkingIPAddr_ToString(ref global::Steamworks.SteamNetworkingIPAddr self, global::System.IntPtr buf, uint cbBuf, bool bWithPort);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SteamNetworkingIdentity_Clear(ref global::Steamworks.SteamNetworkingIdentity self);
        /// <summary>
        /// Returns a pointer with its length in cbLen rather than a byte[], so no managed array is
        /// produced; the caller copies cbLen bytes out itself, for example with Marshal.Copy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate global::System.IntPtr orig_SteamAPI_SteamNetworkingIdentity_GetGenericBytes(ref global::Steamworks.SteamNetworkingIdentity self, out int cbLen);
        /// <summary>
        /// The IntPtr result is not marshaled into a string; the caller converts it, and an
        /// IntPtr.Zero result cannot be read from.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate global::System.IntPtr orig_SteamAPI_SteamNetworkingIdentity_GetGenericString(ref global::Steamworks.SteamNetworkingIdentity self);
        /// <summary>
        /// Returns a pointer rather than a SteamNetworkingIPAddr value, so reading it needs
        /// something like Marshal.PtrToStructure. SetIPAddr below instead takes the struct by ref.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate global::System.IntPtr orig_SteamAPI_SteamNetworkingIdentity_GetIPAddr(ref global::Steamworks.SteamNetworkingIdentity self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate ulong orig_SteamAPI_SteamNetworkingIdentity_GetSteamID(ref global::Steamworks.SteamNetworkingIdentity self);
        /// <summary>
        /// GetSteamID and GetSteamID64 have identical signatures yet are separate delegate types.
        /// C# does not convert between distinct delegate types, so an instance of one cannot be
        /// assigned to a variable of the other, though a single method group converts to either.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate ulong orig_SteamAPI_SteamNetworkingIdentity_GetSteamID64(ref global::Steamworks.SteamNetworkingIdentity self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate global::System.IntPtr orig_SteamAPI_SteamNetworkingIdentity_GetXboxPairwiseID(ref global::Steamworks.SteamNetworkingIdentity self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamAPI_SteamNetworkingIdentity_IsEqualTo(ref global::Steamworks.SteamNetworkingIdentity self, ref global::Steamworks.SteamNetworkingIdentity x);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamAPI_SteamNetworkingIdentity_IsInvalid(ref global::Steamworks.SteamNetworkingIdentity self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamAPI_SteamNetworkingIdentity_IsLocalHost(ref global::Steamworks.SteamNetworkingIdentity self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamAPI_SteamNetworkingIdentity_ParseString(ref global::Steamworks.SteamNetworkingIdentity self, global::Steamworks.InteropHelp.UTF8StringHandle pszStr);
        /// <summary>
        /// Unlike SetIPv6, the array comes with an explicit length. cbLen is a uint, so a negative
        /// length cannot be expressed, and nothing in the types ties it to data.Length.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamAPI_SteamNetworkingIdentity_SetGenericBytes(ref global::Steamworks.SteamNetworkingIdentity self, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] byte[] data, uint cbLen);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamAPI_SteamNetworkingIdentity_SetGenericString(ref global::Steamworks.SteamNetworkingIdentity self, global::Steamworks.InteropHelp.UTF8StringHandle pszString);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SteamNetworkingIdentity_SetIPAddr(ref global::Steamworks.SteamNetworkingIdentity self, ref global::Steamworks.SteamNetworkingIPAddr addr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SteamNetworkingIdentity_SetLocalHost(ref global::Steamworks.SteamNetworkingIdentity self);
        /// <summary>
        /// Both Set delegates take a raw ulong, just as both Get delegates return one. The typed
        /// CSteamID appears in this file only as the out parameter of GetTicketSteamID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SteamNetworkingIdentity_SetSteamID(ref global::Steamworks.SteamNetworkingIdentity self, ulong steamID);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SteamNetworkingIdentity_SetSteamID64(ref global::Steamworks.SteamNetworkingIdentity self, ulong steamID);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamAPI_SteamNetworkingIdentity_SetXboxPairwiseID(ref global::Steamworks.SteamNetworkingIdentity self, global::Steamworks.InteropHelp.UTF8StringHandle pszString);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SteamNetworkingIdentity_ToString(ref global::Steamworks.SteamNetworkingIdentity self, global::System.IntPtr buf, uint cbBuf);
        /// <summary>
        /// self is an IntPtr here, not a ref struct like the identity and address delegates, so
        /// this acts on an unmanaged object through its pointer rather than on a managed variable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_SteamNetworkingMessage_t_Release(global::System.IntPtr self);
        /// <summary>
        /// Both arguments are untyped, pCallback a raw pointer and hAPICall a plain ulong, so the
        /// compiler cannot catch a swapped or unrelated value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_UnregisterCallResult(global::System.IntPtr pCallback, ulong hAPICall);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_UnregisterCallback(global::System.IntPtr pCallback);
        /// <summary>
        /// pvContext and m_pfnPreMinidumpCallback are raw IntPtr values. If one comes from
        /// Marshal.GetFunctionPointerForDelegate, nothing here keeps that delegate alive, so the
        /// caller must hold a reference for as long as native code may call it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_UseBreakpadCrashHandler(global::Steamworks.InteropHelp.UTF8StringHandle pchVersion, global::Steamworks.InteropHelp.UTF8StringHandle pchDate, global::Steamworks.InteropHelp.UTF8StringHandle pchTime, bool bFullMemoryDumps, global::System.IntPtr pvContext, global::System.IntPtr m_pfnPreMinidumpCallback);
        /// <summary>
        /// pvExceptionInfo is an untyped pointer and uBuildID a plain uint; the delegate passes all
        /// three values on without interpreting them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamAPI_WriteMiniDump(uint uStructuredExceptionCode, global::System.IntPtr pvExceptionInfo, uint uBuildID);
        /// <summary>
        /// Parameterless with a bare IntPtr result, like SteamGameServerClient below; managed code
        /// sees only an opaque pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate global::System.IntPtr orig_SteamClient();
        /// <summary>
        /// pcubTicketDecrypted is ref, so one variable carries a value in and a value back. rgubKey
        /// has only default array marshaling, unlike the two In and Out ticket arrays, and its
        /// length cubKey is an int while the ticket lengths are uint.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamEncryptedAppTicket_BDecryptTicket([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] byte[] rgubTicketEncrypted, uint cubTicketEncrypted, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] byte[] rgubTicketDecrypted, ref uint pcubTicketDecrypted, byte[] rgubKey, int cubKey);
        /// <summary>
        /// Takes the typed AppId_t, while GetTicketAppID below returns a raw uint, so comparing the
        /// two needs the caller to bridge the types.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamEncryptedAppTicket_BIsTicketForApp([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted, global::Steamworks.AppId_t nAppID);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamEncryptedAppTicket_BIsTicketSigned([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] byte[] pubRSAKey, uint cubRSAKey);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamEncryptedAppTicket_BUserIsVacBanned([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamEncryptedAppTicket_BUserOwnsAppInTicket([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted, global::Steamworks.AppId_t nAppID);
        /// <summary>
        /// Each ticket delegate from here pairs the decrypted buffer with its own uint length, and
        /// nothing forces that length to equal the array's Length.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate uint orig_SteamEncryptedAppTicket_GetTicketAppID([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate uint orig_SteamEncryptedAppTicket_GetTicketIssueTime([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted);
        /// <summary>
        /// Returns void and hands back the ID only through the out CSteamID; a managed method bound
        /// to this type must assign psteamID before returning, as C# requires for out parameters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamEncryptedAppTicket_GetTicketSteamID([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted, out global::Steamworks.CSteamID psteamID);
        /// <summary>
        /// Pointer plus out length, the same shape as GetGenericBytes: no managed copy is made, and
        /// pcubUserData gives the byte count to read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate global::System.IntPtr orig_SteamEncryptedAppTicket_GetUserVariableData([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted, out uint pcubUserData);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate global::System.IntPtr orig_SteamGameServerClient();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamGameServer_BSecure();
        /// <summary>
        /// GetHSteamPipe and GetHSteamUser return a plain int, while the FindOrCreate delegates
        /// near the end take the typed HSteamUser, so the caller bridges int and HSteamUser.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate int orig_SteamGameServer_GetHSteamPipe();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate int orig_SteamGameServer_GetHSteamUser();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate ulong orig_SteamGameServer_GetSteamID();
        /// <summary>
        /// unIP is a uint and the three ports are ushort, limiting each port to 0 through 65535.
        /// SteamInternal_GameServer_Init at the end has the same parameter types in the same order,
        /// differing only in the second parameter's name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamGameServer_Init(uint unIP, ushort usSteamPort, ushort usGamePort, ushort usQueryPort, global::Steamworks.EServerMode eServerMode, global::Steamworks.InteropHelp.UTF8StringHandle pchVersionString);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamGameServer_ReleaseCurrentThreadMemory();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamGameServer_RunCallbacks();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate void orig_SteamGameServer_Shutdown();
        /// <summary>
        /// Takes and returns raw pointers; no managed type describes what either one points to.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate global::System.IntPtr orig_SteamInternal_ContextInit(global::System.IntPtr pContextInitData);
        /// <summary>
        /// The version goes in as a UTF8StringHandle, and the result is an opaque IntPtr that
        /// managed code cannot inspect without a separate conversion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate global::System.IntPtr orig_SteamInternal_CreateInterface(global::Steamworks.InteropHelp.UTF8StringHandle ver);
        /// <summary>
        /// Both FindOrCreate delegates share one shape, a typed HSteamUser plus a version string
        /// handle, returning a bare IntPtr.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate global::System.IntPtr orig_SteamInternal_FindOrCreateGameServerInterface(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.InteropHelp.UTF8StringHandle pszVersion);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate global::System.IntPtr orig_SteamInternal_FindOrCreateUserInterface(global::Steamworks.HSteamUser hSteamUser, global::Steamworks.InteropHelp.UTF8StringHandle pszVersion);
        /// <summary>
        /// Matches SteamGameServer_Init's parameter types, but as a distinct delegate type an
        /// instance of one still cannot be stored in a variable of the other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        #pragma warning disable
        public delegate bool orig_SteamInternal_GameServer_Init(uint unIP, ushort usPort, ushort usGamePort, ushort usQueryPort, global::Steamworks.EServerMode eServerMode, global::Steamworks.InteropHelp.UTF8StringHandle pchVersionString);
    }
}
