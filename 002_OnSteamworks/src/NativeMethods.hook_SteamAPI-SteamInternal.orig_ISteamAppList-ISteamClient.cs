/*
 * Declares delegate types that describe how Steam native entry points can be intercepted and
 * called. Each hook_ delegate takes a matching orig_ delegate as its first argument, followed by
 * the call's own parameters. A handler can therefore inspect or change the arguments, choose
 * whether to invoke orig, and return either the forwarded result or its own. Each orig_ delegate
 * shown here starts with instancePtr, the native interface object (apps, app list or client) that
 * the call runs against. The types hold no state and carry EditorBrowsable(Never), which hides
 * them from IDE completion but leaves them usable in code.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Steamworks;
namespace On.Steamworks {
    public static partial class NativeMethods {
        /// <summary>
        /// self is passed by ref, so the handler works on the caller's own identity struct; if the
        /// handler neither calls orig nor writes to self, the identity stays as it was.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SteamNetworkingIdentity_Clear(orig_SteamAPI_SteamNetworkingIdentity_Clear orig, ref global::Steamworks.SteamNetworkingIdentity self);

        /// <summary>
        /// The byte data comes back as a raw pointer and its length through out cbLen. C# requires
        /// cbLen to be assigned on every return path, even one that returns a zero pointer; a
        /// forwarding handler satisfies this with orig(ref self, out cbLen).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_SteamAPI_SteamNetworkingIdentity_GetGenericBytes(orig_SteamAPI_SteamNetworkingIdentity_GetGenericBytes orig, ref global::Steamworks.SteamNetworkingIdentity self, out int cbLen);

        /// <summary>
        /// Returns an nint rather than a string, so the handler deals in a raw address; any
        /// conversion to managed text has to be done by whoever reads that pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_SteamAPI_SteamNetworkingIdentity_GetGenericString(orig_SteamAPI_SteamNetworkingIdentity_GetGenericString orig, ref global::Steamworks.SteamNetworkingIdentity self);

        /// <summary>
        /// Returns an address instead of a SteamNetworkingIPAddr copy, so a replacement value must
        /// be a pointer the caller can dereference, not a struct.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_SteamAPI_SteamNetworkingIdentity_GetIPAddr(orig_SteamAPI_SteamNetworkingIdentity_GetIPAddr orig, ref global::Steamworks.SteamNetworkingIdentity self);

        /// <summary>
        /// Gives the 64-bit ID as a bare ulong rather than a CSteamID wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_SteamAPI_SteamNetworkingIdentity_GetSteamID(orig_SteamAPI_SteamNetworkingIdentity_GetSteamID orig, ref global::Steamworks.SteamNetworkingIdentity self);

        /// <summary>
        /// Same shape as the GetSteamID hook; a handler that should cover both lookups must be
        /// attached to each delegate type separately.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_SteamAPI_SteamNetworkingIdentity_GetSteamID64(orig_SteamAPI_SteamNetworkingIdentity_GetSteamID64 orig, ref global::Steamworks.SteamNetworkingIdentity self);

        /// <summary>
        /// Like GetGenericString, the ID is returned as a raw pointer to its text.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_SteamAPI_SteamNetworkingIdentity_GetXboxPairwiseID(orig_SteamAPI_SteamNetworkingIdentity_GetXboxPairwiseID orig, ref global::Steamworks.SteamNetworkingIdentity self);

        /// <summary>
        /// Both identities arrive by ref, so a handler that writes to x changes the caller's second
        /// operand as well as affecting the comparison.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_SteamNetworkingIdentity_IsEqualTo(orig_SteamAPI_SteamNetworkingIdentity_IsEqualTo orig, ref global::Steamworks.SteamNetworkingIdentity self, ref global::Steamworks.SteamNetworkingIdentity x);

        /// <summary>
        /// A handler that returns without calling orig sets the answer on its own.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_SteamNetworkingIdentity_IsInvalid(orig_SteamAPI_SteamNetworkingIdentity_IsInvalid orig, ref global::Steamworks.SteamNetworkingIdentity self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_SteamNetworkingIdentity_IsLocalHost(orig_SteamAPI_SteamNetworkingIdentity_IsLocalHost orig, ref global::Steamworks.SteamNetworkingIdentity self);

        /// <summary>
        /// pszStr is the input text in UTF-8 handle form; the bool reports whether parsing
        /// succeeded, and self by ref is where a parsed identity is stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_SteamNetworkingIdentity_ParseString(orig_SteamAPI_SteamNetworkingIdentity_ParseString orig, ref global::Steamworks.SteamNetworkingIdentity self, global::Steamworks.InteropHelp.UTF8StringHandle pszStr);

        /// <summary>
        /// The byte count travels separately from the array, so cbLen can differ from data.Length;
        /// a handler that swaps in a different array must keep cbLen in step, for example 16 for a
        /// 16-byte replacement.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_SteamNetworkingIdentity_SetGenericBytes(orig_SteamAPI_SteamNetworkingIdentity_SetGenericBytes orig, ref global::Steamworks.SteamNetworkingIdentity self, [In, Out] byte[] data, uint cbLen);

        /// <summary>
        /// The string input and bool result mirror the SetXboxPairwiseID hook below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_SteamNetworkingIdentity_SetGenericString(orig_SteamAPI_SteamNetworkingIdentity_SetGenericString orig, ref global::Steamworks.SteamNetworkingIdentity self, global::Steamworks.InteropHelp.UTF8StringHandle pszString);

        /// <summary>
        /// The address is passed by ref, so the handler can read or alter the caller's
        /// SteamNetworkingIPAddr before forwarding it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SteamNetworkingIdentity_SetIPAddr(orig_SteamAPI_SteamNetworkingIdentity_SetIPAddr orig, ref global::Steamworks.SteamNetworkingIdentity self, ref global::Steamworks.SteamNetworkingIPAddr addr);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SteamNetworkingIdentity_SetLocalHost(orig_SteamAPI_SteamNetworkingIdentity_SetLocalHost orig, ref global::Steamworks.SteamNetworkingIdentity self);

        /// <summary>
        /// The ID arrives as a raw ulong, not a CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SteamNetworkingIdentity_SetSteamID(orig_SteamAPI_SteamNetworkingIdentity_SetSteamID orig, ref global::Steamworks.SteamNetworkingIdentity self, ulong steamID);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SteamNetworkingIdentity_SetSteamID64(orig_SteamAPI_SteamNetworkingIdentity_SetSteamID64 orig, ref global::Steamworks.SteamNetworkingIdentity self, ulong steamID);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamAPI_SteamNetworkingIdentity_SetXboxPairwiseID(orig_SteamAPI_SteamNetworkingIdentity_SetXboxPairwiseID orig, ref global::Steamworks.SteamNetworkingIdentity self, global::Steamworks.InteropHelp.UTF8StringHandle pszString);

        /// <summary>
        /// Text is written into a caller-owned buffer buf of cbBuf bytes and nothing is returned. A
        /// handler that writes itself must stay inside cbBuf: with cbBuf 128, at most 128 bytes
        /// including any terminator.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SteamNetworkingIdentity_ToString(orig_SteamAPI_SteamNetworkingIdentity_ToString orig, ref global::Steamworks.SteamNetworkingIdentity self, nint buf, uint cbBuf);

        /// <summary>
        /// The message is an nint, not a ref struct, so the handler gets only an address and cannot
        /// inspect fields through this signature.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_SteamNetworkingMessage_t_Release(orig_SteamAPI_SteamNetworkingMessage_t_Release orig, nint self);

        /// <summary>
        /// An unregistration is identified by two values: the callback object pointer and the
        /// 64-bit API call handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_UnregisterCallResult(orig_SteamAPI_UnregisterCallResult orig, nint pCallback, ulong hAPICall);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_UnregisterCallback(orig_SteamAPI_UnregisterCallback orig, nint pCallback);

        /// <summary>
        /// The callback is passed as an nint function pointer, not a managed delegate, and
        /// pvContext is an opaque pointer handed along beside it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_UseBreakpadCrashHandler(orig_SteamAPI_UseBreakpadCrashHandler orig, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion, global::Steamworks.InteropHelp.UTF8StringHandle pchDate, global::Steamworks.InteropHelp.UTF8StringHandle pchTime, bool bFullMemoryDumps, nint pvContext, nint m_pfnPreMinidumpCallback);

        /// <summary>
        /// The exception information arrives as a raw pointer next to the numeric exception code
        /// and build ID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamAPI_WriteMiniDump(orig_SteamAPI_WriteMiniDump orig, uint uStructuredExceptionCode, nint pvExceptionInfo, uint uBuildID);

        /// <summary>
        /// Takes no arguments and returns a bare pointer; the ISteamClient orig_ delegates below
        /// take a pointer of this kind as instancePtr.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_SteamClient(orig_SteamClient orig);

        /// <summary>
        /// pcubTicketDecrypted is ref because it travels both ways: the capacity of
        /// rgubTicketDecrypted goes in and the decrypted length comes back, for example 1024 in and
        /// a smaller count out. The key length is given separately as a signed int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamEncryptedAppTicket_BDecryptTicket(orig_SteamEncryptedAppTicket_BDecryptTicket orig, [In, Out] byte[] rgubTicketEncrypted, uint cubTicketEncrypted, [In, Out] byte[] rgubTicketDecrypted, ref uint pcubTicketDecrypted, byte[] rgubKey, int cubKey);

        /// <summary>
        /// Checks a decrypted ticket against a typed AppId_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamEncryptedAppTicket_BIsTicketForApp(orig_SteamEncryptedAppTicket_BIsTicketForApp orig, [In, Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted, AppId_t nAppID);

        /// <summary>
        /// The RSA key is supplied as a byte array with its own length, just as the ticket is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamEncryptedAppTicket_BIsTicketSigned(orig_SteamEncryptedAppTicket_BIsTicketSigned orig, [In, Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted, [In, Out] byte[] pubRSAKey, uint cubRSAKey);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamEncryptedAppTicket_BUserIsVacBanned(orig_SteamEncryptedAppTicket_BUserIsVacBanned orig, [In, Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted);

        /// <summary>
        /// Same inputs as BIsTicketForApp but a different question about ownership; the two are
        /// hooked independently.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamEncryptedAppTicket_BUserOwnsAppInTicket(orig_SteamEncryptedAppTicket_BUserOwnsAppInTicket orig, [In, Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted, AppId_t nAppID);

        /// <summary>
        /// Returns the app ID as a plain uint, not an AppId_t, so a caller that compares it with
        /// AppId_t values must convert.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint hook_SteamEncryptedAppTicket_GetTicketAppID(orig_SteamEncryptedAppTicket_GetTicketAppID orig, [In, Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted);

        /// <summary>
        /// The issue time is a raw uint, not a DateTime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint hook_SteamEncryptedAppTicket_GetTicketIssueTime(orig_SteamEncryptedAppTicket_GetTicketIssueTime orig, [In, Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted);

        /// <summary>
        /// The SteamID comes back through out, so a handler must assign psteamID before returning,
        /// even when it does not call orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamEncryptedAppTicket_GetTicketSteamID(orig_SteamEncryptedAppTicket_GetTicketSteamID orig, [In, Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted, out global::Steamworks.CSteamID psteamID);

        /// <summary>
        /// Returns a pointer into data with its size in out pcubUserData; a handler must set that
        /// size on every path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_SteamEncryptedAppTicket_GetUserVariableData(orig_SteamEncryptedAppTicket_GetUserVariableData orig, [In, Out] byte[] rgubTicketDecrypted, uint cubTicketDecrypted, out uint pcubUserData);

        /// <summary>
        /// Server-side counterpart of the SteamClient hook, with the same bare-pointer result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_SteamGameServerClient(orig_SteamGameServerClient orig);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamGameServer_BSecure(orig_SteamGameServer_BSecure orig);

        /// <summary>
        /// The pipe and user handles come back as raw ints, not HSteamPipe or HSteamUser.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_SteamGameServer_GetHSteamPipe(orig_SteamGameServer_GetHSteamPipe orig);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_SteamGameServer_GetHSteamUser(orig_SteamGameServer_GetHSteamUser orig);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong hook_SteamGameServer_GetSteamID(orig_SteamGameServer_GetSteamID orig);

        /// <summary>
        /// The IP is a uint and the three ports are ushorts, so each port falls in 0 to 65535; the
        /// version text arrives as a UTF-8 handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamGameServer_Init(orig_SteamGameServer_Init orig, uint unIP, ushort usSteamPort, ushort usGamePort, ushort usQueryPort, EServerMode eServerMode, global::Steamworks.InteropHelp.UTF8StringHandle pchVersionString);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamGameServer_ReleaseCurrentThreadMemory(orig_SteamGameServer_ReleaseCurrentThreadMemory orig);

        /// <summary>
        /// Takes no arguments, so a handler that skips orig suppresses that dispatch without any
        /// further side channel.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamGameServer_RunCallbacks(orig_SteamGameServer_RunCallbacks orig);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SteamGameServer_Shutdown(orig_SteamGameServer_Shutdown orig);

        /// <summary>
        /// Both the context data and the result are opaque pointers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_SteamInternal_ContextInit(orig_SteamInternal_ContextInit orig, nint pContextInitData);

        /// <summary>
        /// The interface is chosen only by its version string; the result is an untyped pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_SteamInternal_CreateInterface(orig_SteamInternal_CreateInterface orig, global::Steamworks.InteropHelp.UTF8StringHandle ver);

        /// <summary>
        /// Adds the user handle in front of the version string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_SteamInternal_FindOrCreateGameServerInterface(orig_SteamInternal_FindOrCreateGameServerInterface orig, HSteamUser hSteamUser, global::Steamworks.InteropHelp.UTF8StringHandle pszVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint hook_SteamInternal_FindOrCreateUserInterface(orig_SteamInternal_FindOrCreateUserInterface orig, HSteamUser hSteamUser, global::Steamworks.InteropHelp.UTF8StringHandle pszVersion);

        /// <summary>
        /// Same parameter types and order as the SteamGameServer_Init hook; only the name of the
        /// second parameter differs, which has no effect on calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SteamInternal_GameServer_Init(orig_SteamInternal_GameServer_Init orig, uint unIP, ushort usPort, ushort usGamePort, ushort usQueryPort, EServerMode eServerMode, global::Steamworks.InteropHelp.UTF8StringHandle pchVersionString);

        /// <summary>
        /// orig_ delegates have no handler parameter: they stand for the call itself. instancePtr
        /// is the interface object, and the language list comes back as a raw pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamApps_GetAvailableGameLanguages(nint instancePtr);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_ISteamApps_GetDLCCount(nint instancePtr);

        /// <summary>
        /// Both byte counts come out through out parameters, and the bool tells the caller whether
        /// to trust them; for example 50 of 200 bytes is 25 percent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_GetDlcDownloadProgress(nint instancePtr, AppId_t nAppID, out ulong punBytesDownloaded, out ulong punBytesTotal);

        /// <summary>
        /// The purchase time is a raw uint.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint orig_ISteamApps_GetEarliestPurchaseUnixTime(nint instancePtr, AppId_t nAppID);

        /// <summary>
        /// Returns a bare 64-bit ulong instead of a typed handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamApps_GetFileDetails(nint instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszFileName);

        /// <summary>
        /// The caller supplies an array and cMaxDepots as its capacity, and the uint result is a
        /// count; keep cMaxDepots no larger than pvecDepots.Length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint orig_ISteamApps_GetInstalledDepots(nint instancePtr, AppId_t appID, [In, Out] DepotId_t[] pvecDepots, uint cMaxDepots);

        /// <summary>
        /// The command line is written into a caller buffer of cubCommandLine bytes, and the int
        /// result is a size.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_ISteamApps_GetLaunchCommandLine(nint instancePtr, nint pszCommandLine, int cubCommandLine);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamApps_GetLaunchQueryParam(nint instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKey);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ISteamApps_InstallDLC(nint instancePtr, AppId_t nAppID);

        /// <summary>
        /// The bool argument narrows the request to missing files only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_MarkContentCorrupt(nint instancePtr, bool bMissingFilesOnly);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ISteamApps_RequestAllProofOfPurchaseKeys(nint instancePtr);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ISteamApps_RequestAppProofOfPurchaseKey(nint instancePtr, AppId_t nAppID);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ISteamApps_UninstallDLC(nint instancePtr, AppId_t nAppID);

        /// <summary>
        /// Takes a typed pipe handle, although CreateSteamPipe below returns a plain int, so that
        /// result has to be wrapped before it can be passed here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamClient_BReleaseSteamPipe(nint instancePtr, HSteamPipe hSteamPipe);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamClient_BShutdownIfAllPipesClosed(nint instancePtr);

        /// <summary>
        /// Returns the user as a raw int rather than an HSteamUser.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_ISteamClient_ConnectToGlobalUser(nint instancePtr, HSteamPipe hSteamPipe);

        /// <summary>
        /// The new pipe comes back through out, the user through the int result; both must be set
        /// on every path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_ISteamClient_CreateLocalUser(nint instancePtr, out HSteamPipe phSteamPipe, EAccountType eAccountType);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_ISteamClient_CreateSteamPipe(nint instancePtr);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint orig_ISteamClient_GetIPCCallCount(nint instancePtr);

        /// <summary>
        /// Every GetISteam* delegate from here down has the same shape: instance, user, pipe and
        /// version string in, an interface pointer out. Some spell the parameter hSteamuser, but
        /// delegate compatibility depends only on position and type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamAppList(nint instancePtr, HSteamUser hSteamUser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamApps(nint instancePtr, HSteamUser hSteamUser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamController(nint instancePtr, HSteamUser hSteamUser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamFriends(nint instancePtr, HSteamUser hSteamUser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamGameSearch(nint instancePtr, HSteamUser hSteamuser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamGameServer(nint instancePtr, HSteamUser hSteamUser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamGameServerStats(nint instancePtr, HSteamUser hSteamuser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        /// <summary>
        /// The generic form selects the interface by pchVersion alone, so the same signature serves
        /// any interface name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamGenericInterface(nint instancePtr, HSteamUser hSteamUser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamHTMLSurface(nint instancePtr, HSteamUser hSteamuser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamHTTP(nint instancePtr, HSteamUser hSteamuser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamInput(nint instancePtr, HSteamUser hSteamUser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamInventory(nint instancePtr, HSteamUser hSteamuser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamMatchmaking(nint instancePtr, HSteamUser hSteamUser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamMatchmakingServers(nint instancePtr, HSteamUser hSteamUser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamMusic(nint instancePtr, HSteamUser hSteamuser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamMusicRemote(nint instancePtr, HSteamUser hSteamuser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamNetworking(nint instancePtr, HSteamUser hSteamUser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamClient_GetISteamParentalSettings(nint instancePtr, HSteamUser hSteamuser, HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);

        /// <summary>
        /// Unlike ISteamApps_GetAppBuildId below, this one takes the app ID to look up.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_ISteamAppList_GetAppBuildId(nint instancePtr, AppId_t nAppID);

        /// <summary>
        /// The install path is written into a caller buffer sized in int characters, while
        /// ISteamApps_GetAppInstallDir uses uint sizes for the same kind of buffer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_ISteamAppList_GetAppInstallDir(nint instancePtr, AppId_t nAppID, nint pchDirectory, int cchNameMax);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_ISteamAppList_GetAppName(nint instancePtr, AppId_t nAppID, nint pchName, int cchNameMax);

        /// <summary>
        /// The caller supplies an array and its capacity, and the uint result is a count. Pair it
        /// with GetNumInstalledApps: if that returns 12, allocate 12 entries and pass 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint orig_ISteamAppList_GetInstalledApps(nint instancePtr, [In, Out] AppId_t[] pvecAppID, uint unMaxAppIDs);

        /// <summary>
        /// Its result sizes the array passed to GetInstalledApps.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint orig_ISteamAppList_GetNumInstalledApps(nint instancePtr);

        /// <summary>
        /// The DLC is chosen by int index and reported through two out values plus a name buffer;
        /// the index is meant to range over the count GetDLCCount gives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_BGetDLCDataByIndex(nint instancePtr, int iDLC, out AppId_t pAppID, out bool pbAvailable, nint pchName, int cchNameBufferSize);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_BIsAppInstalled(nint instancePtr, AppId_t appID);

        /// <summary>
        /// Returns a flag about the current session and takes no app ID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_BIsCybercafe(nint instancePtr);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_BIsDlcInstalled(nint instancePtr, AppId_t appID);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_BIsLowViolence(nint instancePtr);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_BIsSubscribed(nint instancePtr);

        /// <summary>
        /// The app-specific form of BIsSubscribed, taking an explicit AppId_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_BIsSubscribedApp(nint instancePtr, AppId_t appID);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_BIsSubscribedFromFamilySharing(nint instancePtr);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_BIsSubscribedFromFreeWeekend(nint instancePtr);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_BIsVACBanned(nint instancePtr);

        /// <summary>
        /// Takes no app ID, so it covers only the app the interface instance belongs to.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_ISteamApps_GetAppBuildId(nint instancePtr);

        /// <summary>
        /// Returns the path length as a uint and takes the buffer size as a uint.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint orig_ISteamApps_GetAppInstallDir(nint instancePtr, AppId_t appID, nint pchFolder, uint cchFolderBufferSize);

        /// <summary>
        /// The owner comes back as a raw 64-bit ulong, not a CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ulong orig_ISteamApps_GetAppOwner(nint instancePtr);

        /// <summary>
        /// The bool reports success and the name is written into the caller buffer of
        /// cchNameBufferSize.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ISteamApps_GetCurrentBetaName(nint instancePtr, nint pchName, int cchNameBufferSize);

        /// <summary>
        /// Returns the language as a raw pointer to text, like GetAvailableGameLanguages.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate nint orig_ISteamApps_GetCurrentGameLanguage(nint instancePtr);
    }
}
