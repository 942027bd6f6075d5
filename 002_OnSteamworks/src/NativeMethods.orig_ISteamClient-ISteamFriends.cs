using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using MonoMod.RuntimeDetour;
using Steamworks;
using UTF8StringHandle = global::Steamworks.InteropHelp.UTF8StringHandle;
#pragma warning disable 1591
namespace On.Steamworks
{
    public static partial class NativeMethods
    {
        /// <summary>
        /// The ISteamClient_GetISteam* delegates share one shape: the client instance pointer, a
        /// user handle, a pipe handle and a version string in, and a raw IntPtr out. That IntPtr is
        /// an unmanaged interface pointer, and nothing here checks it or wraps it in a managed
        /// object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamClient_GetISteamParties(global::System.IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, UTF8StringHandle pchVersion);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamClient_GetISteamRemotePlay(global::System.IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, UTF8StringHandle pchVersion);
        /// <summary>
        /// The user parameter is spelled hSteamuser here and hSteamUser in its neighbours.
        /// Invocation is positional, so the spelling only matters to callers who use C# named
        /// arguments.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamClient_GetISteamRemoteStorage(global::System.IntPtr instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, UTF8StringHandle pchVersion);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamClient_GetISteamScreenshots(global::System.IntPtr instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, UTF8StringHandle pchVersion);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamClient_GetISteamUGC(global::System.IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, UTF8StringHandle pchVersion);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamClient_GetISteamUser(global::System.IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, UTF8StringHandle pchVersion);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamClient_GetISteamUserStats(global::System.IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, UTF8StringHandle pchVersion);
        /// <summary>
        /// GetISteamUtils takes a pipe but no user handle, so a hook written for the four-argument
        /// shape of the other GetISteam* delegates will not convert to this one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamClient_GetISteamUtils(global::System.IntPtr instancePtr, global::Steamworks.HSteamPipe hSteamPipe, UTF8StringHandle pchVersion);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamClient_GetISteamVideo(global::System.IntPtr instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, UTF8StringHandle pchVersion);
        /// <summary>
        /// The pipe comes before the user here, the reverse of the GetISteam* delegates. Because
        /// HSteamPipe and HSteamUser are distinct struct types, passing them in the wrong order
        /// fails to compile instead of silently mixing them up.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamClient_ReleaseUser(global::System.IntPtr instancePtr, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.HSteamUser hUser);
        /// <summary>
        /// SteamIPAddress_t is passed by ref, so the callee receives the caller's variable by
        /// address and the argument must be an assignable variable, not a temporary. usPort is a
        /// ushort, limited to 0 through 65535.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamClient_SetLocalIPBinding(global::System.IntPtr instancePtr, ref global::Steamworks.SteamIPAddress_t unIP, ushort usPort);
        /// <summary>
        /// The hook parameter is itself a delegate type. When a managed delegate is marshaled to
        /// native code as a function pointer, the caller must keep it referenced for as long as
        /// native code may call it, or the garbage collector can reclaim it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamClient_SetWarningMessageHook(global::System.IntPtr instancePtr, global::Steamworks.SteamAPIWarningMessageHook_t pFunction);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamController_ActivateActionSet(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetHandle);
        /// <summary>
        /// ActivateActionSet, ActivateActionSetLayer and DeactivateActionSetLayer have identical
        /// parameter types and differ only in parameter names. A method matching one therefore
        /// converts to all three, so choosing the wrong delegate type is not caught by the
        /// compiler.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamController_ActivateActionSetLayer(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetLayerHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamController_DeactivateActionSetLayer(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetLayerHandle);
        /// <summary>
        /// DeactivateAllActionSetLayers takes only the controller handle and has no action-set
        /// argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamController_DeactivateAllActionSetLayers(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EControllerActionOrigin orig_ISteamController_GetActionOriginFromXboxOrigin(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.EXboxOrigin eOrigin);
        /// <summary>
        /// The name lookup returns a bare ulong rather than ControllerActionSetHandle_t. The value
        /// must be wrapped in that struct before it can be passed to ActivateActionSet or to the
        /// origin queries.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamController_GetActionSetHandle(global::System.IntPtr instancePtr, UTF8StringHandle pszActionSetName);
        /// <summary>
        /// For [In, Out] arrays the caller allocates the array. Its elements are copied to native
        /// code before the call and copied back afterwards, so entries written natively appear in
        /// the same managed array. Its length is the only capacity the callee gets.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamController_GetActiveActionSetLayers(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, [In, Out] global::Steamworks.ControllerActionSetHandle_t[] handlesOut);
        /// <summary>
        /// The analog action data comes back as a struct returned by value, so each call yields an
        /// independent copy of the state read at that moment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.InputAnalogActionData_t orig_ISteamController_GetAnalogActionData(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerAnalogActionHandle_t analogActionHandle);
        /// <summary>
        /// This lookup, like GetDigitalActionHandle, returns a bare ulong. It must be wrapped in
        /// ControllerAnalogActionHandle_t before being passed to GetAnalogActionData or
        /// GetAnalogActionOrigins.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamController_GetAnalogActionHandle(global::System.IntPtr instancePtr, UTF8StringHandle pszActionName);
        /// <summary>
        /// The caller-sized EControllerActionOrigin array receives origins for one action within
        /// one action set. The digital variant uses the same pattern with a digital action handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamController_GetAnalogActionOrigins(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetHandle, global::Steamworks.ControllerAnalogActionHandle_t analogActionHandle, [In, Out] global::Steamworks.EControllerActionOrigin[] originsOut);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamController_GetConnectedControllers(global::System.IntPtr instancePtr, [In, Out] global::Steamworks.ControllerHandle_t[] handlesOut);
        /// <summary>
        /// The major and minor revisions are out parameters, so the callee must assign both before
        /// returning, and the caller needs no initial values. The bool result is marshaled with
        /// default interop rules because it has no MarshalAs attribute.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamController_GetControllerBindingRevision(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, out int pMajor, out int pMinor);
        /// <summary>
        /// This maps a gamepad index to a raw ulong controller handle. GetGamepadIndexForController
        /// goes the other way, from ControllerHandle_t to an int index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamController_GetControllerForGamepadIndex(global::System.IntPtr instancePtr, int nIndex);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamController_GetCurrentActionSet(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.InputDigitalActionData_t orig_ISteamController_GetDigitalActionData(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerDigitalActionHandle_t digitalActionHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamController_GetDigitalActionHandle(global::System.IntPtr instancePtr, UTF8StringHandle pszActionName);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamController_GetDigitalActionOrigins(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetHandle, global::Steamworks.ControllerDigitalActionHandle_t digitalActionHandle, [In, Out] global::Steamworks.EControllerActionOrigin[] originsOut);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamController_GetGamepadIndexForController(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t ulControllerHandle);
        /// <summary>
        /// Glyph and origin-string lookups return IntPtr instead of string. Declared as string, the
        /// interop marshaler would copy the text and try to free the native memory, so a caller has
        /// to convert the pointer to text itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamController_GetGlyphForActionOrigin(global::System.IntPtr instancePtr, global::Steamworks.EControllerActionOrigin eOrigin);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamController_GetGlyphForXboxOrigin(global::System.IntPtr instancePtr, global::Steamworks.EXboxOrigin eOrigin);
        /// <summary>
        /// The input type is returned as the ESteamInputType enum. TranslateActionOrigin takes the
        /// same enum to name its destination type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.ESteamInputType orig_ISteamController_GetInputTypeForHandle(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle);
        /// <summary>
        /// Motion data is returned by value as InputMotionData_t, a copy taken at call time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.InputMotionData_t orig_ISteamController_GetMotionData(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamController_GetStringForActionOrigin(global::System.IntPtr instancePtr, global::Steamworks.EControllerActionOrigin eOrigin);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamController_GetStringForXboxOrigin(global::System.IntPtr instancePtr, global::Steamworks.EXboxOrigin eOrigin);
        /// <summary>
        /// Init and Shutdown take only the instance pointer and report their outcome as a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamController_Init(global::System.IntPtr instancePtr);
        /// <summary>
        /// RunFrame takes no arguments beyond the instance pointer and returns nothing, so a hook
        /// can observe only when it is called.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamController_RunFrame(global::System.IntPtr instancePtr);
        /// <summary>
        /// Each colour channel is a byte, so a value such as 255 is the maximum per channel, and
        /// larger ints need an explicit cast that wraps them, for example 300 becomes 44. nFlags is
        /// an unsigned 32-bit value passed through unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamController_SetLEDColor(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, byte nColorR, byte nColorG, byte nColorB, uint nFlags);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamController_ShowBindingPanel(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamController_Shutdown(global::System.IntPtr instancePtr);
        /// <summary>
        /// The second parameter is typed ControllerAnalogActionHandle_t, so only a handle from
        /// GetAnalogActionHandle can be passed, not an origin enum value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamController_StopAnalogActionMomentum(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerAnalogActionHandle_t eAction);
        /// <summary>
        /// This maps an origin into the scheme of the given destination input type. The destination
        /// comes first and the source origin second.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EControllerActionOrigin orig_ISteamController_TranslateActionOrigin(global::System.IntPtr instancePtr, global::Steamworks.ESteamInputType eDestinationInputType, global::Steamworks.EControllerActionOrigin eSourceOrigin);
        /// <summary>
        /// The duration is a ushort, so its largest value is 65535. Larger values must be clamped
        /// or split by the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamController_TriggerHapticPulse(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec);
        /// <summary>
        /// The duration, off time and repeat count are all ushort, so arguments swapped among them
        /// still compile. The order shown, duration then off time then repeat count, is the only
        /// guard.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamController_TriggerRepeatedHapticPulse(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec, ushort usOffMicroSec, ushort unRepeat, uint nFlags);
        /// <summary>
        /// The left and right speeds are both ushort, so swapping them compiles. Each ranges from 0
        /// to 65535.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamController_TriggerVibration(global::System.IntPtr instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, ushort usLeftSpeed, ushort usRightSpeed);
        /// <summary>
        /// The dialog name is passed as a UTF8StringHandle, which carries the text to native code
        /// as a null-terminated UTF-8 buffer instead of the default string marshaling.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamFriends_ActivateGameOverlay(global::System.IntPtr instancePtr, UTF8StringHandle pchDialog);
        /// <summary>
        /// The lobby is passed as a CSteamID struct by value.
        /// ActivateGameOverlayRemotePlayTogetherInviteDialog has the same shape.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamFriends_ActivateGameOverlayInviteDialog(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamFriends_ActivateGameOverlayRemotePlayTogetherInviteDialog(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// The target app is passed as AppId_t and the overlay behaviour as the EOverlayToStoreFlag
        /// enum.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamFriends_ActivateGameOverlayToStore(global::System.IntPtr instancePtr, global::Steamworks.AppId_t nAppID, global::Steamworks.EOverlayToStoreFlag eFlag);
        /// <summary>
        /// The dialog string comes before the target CSteamID, the reverse of the argument order
        /// used by most ISteamFriends delegates here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamFriends_ActivateGameOverlayToUser(global::System.IntPtr instancePtr, UTF8StringHandle pchDialog, global::Steamworks.CSteamID steamID);
        /// <summary>
        /// The URL is UTF-8 marshaled, and EActivateGameOverlayToWebPageMode selects how the page
        /// is shown.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamFriends_ActivateGameOverlayToWebPage(global::System.IntPtr instancePtr, UTF8StringHandle pchURL, global::Steamworks.EActivateGameOverlayToWebPageMode eMode);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamFriends_ClearRichPresence(global::System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_CloseClanChatWindowInSteam(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClanChat);
        /// <summary>
        /// The clan array and cClansToRequest travel separately, and the marshaler does not relate
        /// them. The count must not exceed the array length, because native code sees only the
        /// count. The ulong result is not wrapped in any handle type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_DownloadClanActivityCounts(global::System.IntPtr instancePtr, [In, Out] global::Steamworks.CSteamID[] psteamIDClans, int cClansToRequest);
        /// <summary>
        /// The following list is enumerated from a uint start index, and each call returns one raw
        /// ulong.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_EnumerateFollowingList(global::System.IntPtr instancePtr, uint unStartIndex);
        /// <summary>
        /// Member, owner, officer and friend lookups return CSteamID values as bare ulong. A hook
        /// returning a CSteamID must convert it to its underlying 64-bit value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_GetChatMemberByIndex(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan, int iUser);
        /// <summary>
        /// The three activity counts are separate out ints that the callee must assign, and the
        /// bool reports the outcome.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_GetClanActivityCounts(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan, out int pnOnline, out int pnInGame, out int pnChatting);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_GetClanByIndex(global::System.IntPtr instancePtr, int iClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetClanChatMemberCount(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        /// <summary>
        /// prgchText and cchTextMax describe one caller-owned native buffer. The buffer behind the
        /// pointer must hold at least cchTextMax bytes for the duration of the call, and the entry
        /// type and chatter come back through out parameters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetClanChatMessage(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClanChat, int iMessage, global::System.IntPtr prgchText, int cchTextMax, out global::Steamworks.EChatEntryType peChatEntryType, out global::Steamworks.CSteamID psteamidChatter);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetClanCount(global::System.IntPtr instancePtr);
        /// <summary>
        /// Clan name and tag come back as IntPtr to native text, not as managed strings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamFriends_GetClanName(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_GetClanOfficerByIndex(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan, int iOfficer);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetClanOfficerCount(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_GetClanOwner(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamFriends_GetClanTag(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        /// <summary>
        /// GetCoplayFriendCount and GetCoplayFriend form a count-then-index pair. Valid indices run
        /// from 0 to the count minus 1, so a count of 3 allows 0, 1 and 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_GetCoplayFriend(global::System.IntPtr instancePtr, int iCoplayFriend);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetCoplayFriendCount(global::System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_GetFollowerCount(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamID);
        /// <summary>
        /// The EFriendFlags filter must match the one passed to GetFriendCount, or the index range
        /// and the entries it selects belong to different filtered lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_GetFriendByIndex(global::System.IntPtr instancePtr, int iFriend, global::Steamworks.EFriendFlags iFriendFlags);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate uint orig_ISteamFriends_GetFriendCoplayGame(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetFriendCoplayTime(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetFriendCount(global::System.IntPtr instancePtr, global::Steamworks.EFriendFlags iFriendFlags);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetFriendCountFromSource(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDSource);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_GetFriendFromSourceByIndex(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDSource, int iFriend);
        /// <summary>
        /// The game info struct is an out parameter that the callee must fill, and the bool reports
        /// whether it did.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_GetFriendGamePlayed(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend, out global::Steamworks.FriendGameInfo_t pFriendGameInfo);
        /// <summary>
        /// pvData and cubData describe one caller-owned buffer and its size, as in
        /// GetClanChatMessage. Here the data is not typed as text.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetFriendMessage(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend, int iMessageID, global::System.IntPtr pvData, int cubData, out global::Steamworks.EChatEntryType peChatEntryType);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamFriends_GetFriendPersonaName(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamFriends_GetFriendPersonaNameHistory(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend, int iPersonaName);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EPersonaState orig_ISteamFriends_GetFriendPersonaState(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EFriendRelationship orig_ISteamFriends_GetFriendRelationship(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        /// <summary>
        /// The key is marshaled as UTF-8 in, and the value comes back as an IntPtr to native text.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamFriends_GetFriendRichPresence(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend, UTF8StringHandle pchKey);
        /// <summary>
        /// GetFriendRichPresenceKeyCount bounds the key index. With a count of 4, indices 0 through
        /// 3 are valid.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamFriends_GetFriendRichPresenceKeyByIndex(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend, int iKey);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetFriendRichPresenceKeyCount(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetFriendSteamLevel(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetFriendsGroupCount(global::System.IntPtr instancePtr);
        /// <summary>
        /// The group ID comes back as a 16-bit short, from -32768 to 32767, and must be wrapped in
        /// FriendsGroupID_t before it is passed to the group member and name calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate short orig_ISteamFriends_GetFriendsGroupIDByIndex(global::System.IntPtr instancePtr, int iFG);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetFriendsGroupMembersCount(global::System.IntPtr instancePtr, global::Steamworks.FriendsGroupID_t friendsGroupID);
        /// <summary>
        /// GetFriendsGroupMembersCount gives the count to pass as nMembersCount. The array must be
        /// at least that long, because native code sees only the count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamFriends_GetFriendsGroupMembersList(global::System.IntPtr instancePtr, global::Steamworks.FriendsGroupID_t friendsGroupID, [In, Out] global::Steamworks.CSteamID[] pOutSteamIDMembers, int nMembersCount);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamFriends_GetFriendsGroupName(global::System.IntPtr instancePtr, global::Steamworks.FriendsGroupID_t friendsGroupID);
        /// <summary>
        /// Avatar lookups return an int rather than image data. The small and medium variants share
        /// this shape.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetLargeFriendAvatar(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetMediumFriendAvatar(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetNumChatsWithUnreadPriorityMessages(global::System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamFriends_GetPersonaName(global::System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::Steamworks.EPersonaState orig_ISteamFriends_GetPersonaState(global::System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::System.IntPtr orig_ISteamFriends_GetPlayerNickname(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDPlayer);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate int orig_ISteamFriends_GetSmallFriendAvatar(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        /// <summary>
        /// Restrictions come back as a uint, with no enum type applied.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate uint orig_ISteamFriends_GetUserRestrictions(global::System.IntPtr instancePtr);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_HasFriend(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend, global::Steamworks.EFriendFlags iFriendFlags);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_InviteUserToGame(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend, UTF8StringHandle pchConnectString);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_IsClanChatAdmin(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClanChat, global::Steamworks.CSteamID steamIDUser);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_IsClanChatWindowOpenInSteam(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClanChat);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_IsClanOfficialGameGroup(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_IsClanPublic(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        /// <summary>
        /// IsFollowing returns a ulong, not a bool, despite the Is naming shared with the
        /// bool-returning calls around it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_IsFollowing(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamID);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_IsUserInSource(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, global::Steamworks.CSteamID steamIDSource);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_JoinClanChatRoom(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_LeaveClanChatRoom(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_OpenClanChatWindowInSteam(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClanChat);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_ReplyToFriendMessage(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend, UTF8StringHandle pchMsgToSend);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_RequestClanOfficerList(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamFriends_RequestFriendRichPresence(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDFriend);
        /// <summary>
        /// The extra bool is passed by value alongside the CSteamID. The result is a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_RequestUserInformation(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, bool bRequireNameOnly);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_SendClanChatMessage(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDClanChat, UTF8StringHandle pchText);
        /// <summary>
        /// The speaking state is a plain bool parameter, and the call returns nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ISteamFriends_SetInGameVoiceSpeaking(global::System.IntPtr instancePtr, global::Steamworks.CSteamID steamIDUser, bool bSpeaking);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_ISteamFriends_SetListenForFriendsMessages(global::System.IntPtr instancePtr, bool bInterceptEnabled);
        /// <summary>
        /// The new name is UTF-8 marshaled in, and the result is a raw ulong rather than a wrapped
        /// type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate ulong orig_ISteamFriends_SetPersonaName(global::System.IntPtr instancePtr, UTF8StringHandle pchPersonaName);
    }
}
#pragma warning restore 1591
