/*
 * Declares one hook signature for each of a series of native Steam client, controller and friends
 * calls, all nested in a static partial class. Each hook_ delegate takes, in order, a delegate of
 * the matching orig_ type, the instance pointer, and then the call's own arguments, and it returns
 * what that call returns. A handler of this shape receives the orig delegate as a plain value. The
 * handler decides whether to invoke it, with which arguments, and what result to hand back. No
 * state is kept here: these types only fix the exact shape a handler must have.
 */
using System;
namespace On.Steamworks {
    public static partial class NativeMethods {
        /// <summary>
        /// The EditorBrowsable attribute on every delegate here only hides the type from editor
        /// completion lists. Compiling against it and invoking it by name still work. Interface
        /// getters such as this one return nint, a raw native address. A handler that replaces the
        /// result must produce an address itself, and returning zero without calling orig gives the
        /// caller a zero pointer for the requested interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamClient_GetISteamScreenshots(orig_ISteamClient_GetISteamScreenshots orig, nint instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
        /// <summary>
        /// pchVersion arrives as an already marshaled UTF8StringHandle, not a managed string. A
        /// handler that wants orig to look up a different version has to pass it a different handle
        /// rather than edit text.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamClient_GetISteamUGC(orig_ISteamClient_GetISteamUGC orig, nint instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
        /// <summary>
        /// The user and pipe handles are structs passed by value. A handler may forward them or
        /// substitute others, and only orig sees the substitution, never the caller's variables.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamClient_GetISteamUser(orig_ISteamClient_GetISteamUser orig, nint instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamClient_GetISteamUserStats(orig_ISteamClient_GetISteamUserStats orig, nint instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
        /// <summary>
        /// Unlike the getters around it, this one takes only the pipe and no HSteamUser. A handler
        /// written for the user-scoped getters cannot be reused here without changing its parameter
        /// list.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamClient_GetISteamUtils(orig_ISteamClient_GetISteamUtils orig, nint instancePtr, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamClient_GetISteamVideo(orig_ISteamClient_GetISteamVideo orig, nint instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
        /// <summary>
        /// The pipe comes before the user here, the reverse of the getters above. Because the two
        /// are distinct struct types, swapping them when forwarding to orig fails to compile
        /// instead of passing wrong values. The void result means a handler that skips orig leaves
        /// the caller no sign of it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamClient_ReleaseUser(orig_ISteamClient_ReleaseUser orig, nint instancePtr, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.HSteamUser hUser);
        /// <summary>
        /// unIP is passed by ref, so any change a handler makes to the struct, before or after
        /// calling orig, lands in the caller's own variable. orig must also be given a variable by
        /// ref, not a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamClient_SetLocalIPBinding(orig_ISteamClient_SetLocalIPBinding orig, nint instancePtr, ref global::Steamworks.SteamIPAddress_t unIP, ushort usPort);
        /// <summary>
        /// pFunction is a delegate value. A handler may forward it, wrap it in another delegate, or
        /// pass a different one, and whichever reaches orig is the one orig receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamClient_SetWarningMessageHook(orig_ISteamClient_SetWarningMessageHook orig, nint instancePtr, global::Steamworks.SteamAPIWarningMessageHook_t pFunction);
        /// <summary>
        /// Controller handles and action-set handles are separate struct types. A handler therefore
        /// cannot pass one where the other is expected, even though both wrap a handle value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamController_ActivateActionSet(orig_ISteamController_ActivateActionSet orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetHandle);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamController_ActivateActionSetLayer(orig_ISteamController_ActivateActionSetLayer orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetLayerHandle);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamController_DeactivateActionSetLayer(orig_ISteamController_DeactivateActionSetLayer orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetLayerHandle);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamController_DeactivateAllActionSetLayers(orig_ISteamController_DeactivateAllActionSetLayers orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle);
        /// <summary>
        /// The result is an EControllerActionOrigin enum. C# lets any integer be cast to an enum,
        /// so a handler that overrides the mapping can return values outside the named members, and
        /// nothing in this signature checks them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EControllerActionOrigin hook_ISteamController_GetActionOriginFromXboxOrigin(orig_ISteamController_GetActionOriginFromXboxOrigin orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.EXboxOrigin eOrigin);
        /// <summary>
        /// Name-to-handle lookups return a plain ulong, not the ControllerActionSetHandle_t struct
        /// taken as input elsewhere in this file. A handler that replaces the result returns the
        /// raw 64-bit value, and the delegate itself does no wrapping.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamController_GetActionSetHandle(orig_ISteamController_GetActionSetHandle orig, nint instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszActionSetName);
        /// <summary>
        /// handlesOut carries In and Out, so under interop marshaling its contents go to the callee
        /// and come back. The array's length is fixed by the caller. The int result travels apart
        /// from the array, so a handler that edits one should keep the other consistent with it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamController_GetActiveActionSetLayers(orig_ISteamController_GetActiveActionSetLayers orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] global::Steamworks.ControllerActionSetHandle_t[] handlesOut);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputAnalogActionData_t hook_ISteamController_GetAnalogActionData(orig_ISteamController_GetAnalogActionData orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerAnalogActionHandle_t analogActionHandle);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamController_GetAnalogActionHandle(orig_ISteamController_GetAnalogActionHandle orig, nint instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszActionName);
        /// <summary>
        /// The handler receives the caller's own array object, since arrays are reference types.
        /// Writing into originsOut therefore changes what the caller sees, even if orig is never
        /// called. The two handle arguments before it are distinct struct types and cannot be
        /// swapped by mistake.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamController_GetAnalogActionOrigins(orig_ISteamController_GetAnalogActionOrigins orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetHandle, global::Steamworks.ControllerAnalogActionHandle_t analogActionHandle, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] global::Steamworks.EControllerActionOrigin[] originsOut);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamController_GetConnectedControllers(orig_ISteamController_GetConnectedControllers orig, nint instancePtr, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] global::Steamworks.ControllerHandle_t[] handlesOut);
        /// <summary>
        /// pMajor and pMinor are out parameters, so C# requires every path of a handler to assign
        /// them before returning, whether or not it calls orig. Forwarding them as out arguments to
        /// orig satisfies that, and a handler returning false early still has to set both.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamController_GetControllerBindingRevision(orig_ISteamController_GetControllerBindingRevision orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, out int pMajor, out int pMinor);
        /// <summary>
        /// nIndex is a plain int with no range in the signature. Negative or too-large values reach
        /// orig exactly as given unless the handler checks them first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamController_GetControllerForGamepadIndex(orig_ISteamController_GetControllerForGamepadIndex orig, nint instancePtr, int nIndex);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamController_GetCurrentActionSet(orig_ISteamController_GetCurrentActionSet orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputDigitalActionData_t hook_ISteamController_GetDigitalActionData(orig_ISteamController_GetDigitalActionData orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerDigitalActionHandle_t digitalActionHandle);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamController_GetDigitalActionHandle(orig_ISteamController_GetDigitalActionHandle orig, nint instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszActionName);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamController_GetDigitalActionOrigins(orig_ISteamController_GetDigitalActionOrigins orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetHandle, global::Steamworks.ControllerDigitalActionHandle_t digitalActionHandle, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] global::Steamworks.EControllerActionOrigin[] originsOut);
        /// <summary>
        /// Note the reverse direction of the lookup above: this one takes a controller handle
        /// struct and returns a plain int index. A handler can chain the two only by converting
        /// between ulong, int and the handle struct itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamController_GetGamepadIndexForController(orig_ISteamController_GetGamepadIndexForController orig, nint instancePtr, global::Steamworks.ControllerHandle_t ulControllerHandle);
        /// <summary>
        /// Glyph and string lookups return nint instead of string. A replaced result must be a
        /// native address of text, not a managed string, and the delegate carries no length
        /// alongside it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamController_GetGlyphForActionOrigin(orig_ISteamController_GetGlyphForActionOrigin orig, nint instancePtr, global::Steamworks.EControllerActionOrigin eOrigin);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamController_GetGlyphForXboxOrigin(orig_ISteamController_GetGlyphForXboxOrigin orig, nint instancePtr, global::Steamworks.EXboxOrigin eOrigin);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamInputType hook_ISteamController_GetInputTypeForHandle(orig_ISteamController_GetInputTypeForHandle orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle);
        /// <summary>
        /// Motion data comes back as a whole struct by value. A handler can call orig, modify
        /// fields of its local copy, and return that copy without affecting anything orig holds.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputMotionData_t hook_ISteamController_GetMotionData(orig_ISteamController_GetMotionData orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamController_GetStringForActionOrigin(orig_ISteamController_GetStringForActionOrigin orig, nint instancePtr, global::Steamworks.EControllerActionOrigin eOrigin);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamController_GetStringForXboxOrigin(orig_ISteamController_GetStringForXboxOrigin orig, nint instancePtr, global::Steamworks.EXboxOrigin eOrigin);
        /// <summary>
        /// Init and Shutdown take only the instance pointer and return bool. A handler that returns
        /// a value without calling orig reports an outcome for a step that did not run.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamController_Init(orig_ISteamController_Init orig, nint instancePtr);
        /// <summary>
        /// RunFrame has no arguments and no result. A handler can only act around the call or
        /// decide whether orig runs at all.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamController_RunFrame(orig_ISteamController_RunFrame orig, nint instancePtr);
        /// <summary>
        /// The colour channels are bytes, 0 to 255 each, and nFlags is a uint passed through
        /// unchanged. A handler computing colours in int must narrow them to byte: a channel of 300
        /// would wrap to 44 under an unchecked cast, so it needs clamping first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamController_SetLEDColor(orig_ISteamController_SetLEDColor orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, byte nColorR, byte nColorG, byte nColorB, uint nFlags);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamController_ShowBindingPanel(orig_ISteamController_ShowBindingPanel orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamController_Shutdown(orig_ISteamController_Shutdown orig, nint instancePtr);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamController_StopAnalogActionMomentum(orig_ISteamController_StopAnalogActionMomentum orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerAnalogActionHandle_t eAction);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EControllerActionOrigin hook_ISteamController_TranslateActionOrigin(orig_ISteamController_TranslateActionOrigin orig, nint instancePtr, global::Steamworks.ESteamInputType eDestinationInputType, global::Steamworks.EControllerActionOrigin eSourceOrigin);
        /// <summary>
        /// usDurationMicroSec is a ushort, so a single pulse can ask for at most 65535
        /// microseconds, about 65.5 ms. A handler that doubles 40000 gets 80000, which does not
        /// fit, so it must clamp or the value wraps to 14464 under an unchecked cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamController_TriggerHapticPulse(orig_ISteamController_TriggerHapticPulse orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec);
        /// <summary>
        /// The on time, the off time and the repeat count are each a separate ushort bounded at
        /// 65535. Scaling any of them in a handler has the same overflow rule as the single pulse
        /// above.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamController_TriggerRepeatedHapticPulse(orig_ISteamController_TriggerRepeatedHapticPulse orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec, ushort usOffMicroSec, ushort unRepeat, uint nFlags);
        /// <summary>
        /// Both motor speeds are ushort, 0 to 65535. A handler that mixes or scales them in int
        /// must clamp back into that range before calling orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamController_TriggerVibration(orig_ISteamController_TriggerVibration orig, nint instancePtr, global::Steamworks.ControllerHandle_t controllerHandle, ushort usLeftSpeed, ushort usRightSpeed);
        /// <summary>
        /// The friends calls begin here. pchDialog, and pchURL further down, arrive as
        /// UTF8StringHandle like the version strings above, so redirecting the overlay means giving
        /// orig a new handle.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamFriends_ActivateGameOverlay(orig_ISteamFriends_ActivateGameOverlay orig, nint instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchDialog);
        /// <summary>
        /// CSteamID is a struct passed by value. A handler that changes steamIDLobby affects only
        /// what orig receives, not the caller's variable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamFriends_ActivateGameOverlayInviteDialog(orig_ISteamFriends_ActivateGameOverlayInviteDialog orig, nint instancePtr, global::Steamworks.CSteamID steamIDLobby);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamFriends_ActivateGameOverlayRemotePlayTogetherInviteDialog(orig_ISteamFriends_ActivateGameOverlayRemotePlayTogetherInviteDialog orig, nint instancePtr, global::Steamworks.CSteamID steamIDLobby);
        /// <summary>
        /// Both the app ID and the flag are passed by value. The flag is an enum, so any integer
        /// cast to it passes through this signature unchecked.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamFriends_ActivateGameOverlayToStore(orig_ISteamFriends_ActivateGameOverlayToStore orig, nint instancePtr, global::Steamworks.AppId_t nAppID, global::Steamworks.EOverlayToStoreFlag eFlag);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamFriends_ActivateGameOverlayToUser(orig_ISteamFriends_ActivateGameOverlayToUser orig, nint instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchDialog, global::Steamworks.CSteamID steamID);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamFriends_ActivateGameOverlayToWebPage(orig_ISteamFriends_ActivateGameOverlayToWebPage orig, nint instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchURL, global::Steamworks.EActivateGameOverlayToWebPageMode eMode);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamFriends_ClearRichPresence(orig_ISteamFriends_ClearRichPresence orig, nint instancePtr);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamFriends_CloseClanChatWindowInSteam(orig_ISteamFriends_CloseClanChatWindowInSteam orig, nint instancePtr, global::Steamworks.CSteamID steamIDClanChat);
        /// <summary>
        /// The array and cClansToRequest travel separately, and nothing in the signature ties them
        /// together. A handler that shortens or swaps the array should adjust the count: a
        /// 2-element array sent with a count of 5 asks for entries the array does not have. The
        /// ulong result is returned raw.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamFriends_DownloadClanActivityCounts(orig_ISteamFriends_DownloadClanActivityCounts orig, nint instancePtr, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] global::Steamworks.CSteamID[] psteamIDClans, int cClansToRequest);
        /// <summary>
        /// unStartIndex is a uint, so it cannot be negative. A value computed in int must be cast,
        /// and -1 would become 4294967295 under an unchecked cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamFriends_EnumerateFollowingList(orig_ISteamFriends_EnumerateFollowingList orig, nint instancePtr, uint unStartIndex);
        /// <summary>
        /// Index lookups that yield a Steam ID return a raw ulong rather than a CSteamID. A handler
        /// replacing the result returns the 64-bit number itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamFriends_GetChatMemberByIndex(orig_ISteamFriends_GetChatMemberByIndex orig, nint instancePtr, global::Steamworks.CSteamID steamIDClan, int iUser);
        /// <summary>
        /// All three counts are out parameters, so every path of a handler must assign pnOnline,
        /// pnInGame and pnChatting before returning, including one that returns false without
        /// calling orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamFriends_GetClanActivityCounts(orig_ISteamFriends_GetClanActivityCounts orig, nint instancePtr, global::Steamworks.CSteamID steamIDClan, out int pnOnline, out int pnInGame, out int pnChatting);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamFriends_GetClanByIndex(orig_ISteamFriends_GetClanByIndex orig, nint instancePtr, int iClan);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetClanChatMemberCount(orig_ISteamFriends_GetClanChatMemberCount orig, nint instancePtr, global::Steamworks.CSteamID steamIDClan);
        /// <summary>
        /// prgchText is a raw buffer address whose capacity is cchTextMax. A handler that fills the
        /// buffer itself must stay within that capacity. It must also set both peChatEntryType and
        /// psteamidChatter on every path, and it returns the int result apart from the buffer.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetClanChatMessage(orig_ISteamFriends_GetClanChatMessage orig, nint instancePtr, global::Steamworks.CSteamID steamIDClanChat, int iMessage, nint prgchText, int cchTextMax, out global::Steamworks.EChatEntryType peChatEntryType, out global::Steamworks.CSteamID psteamidChatter);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetClanCount(orig_ISteamFriends_GetClanCount orig, nint instancePtr);
        /// <summary>
        /// As with the controller strings, names and tags come back as native addresses in nint. A
        /// handler substituting a name must supply an address, not a managed string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamFriends_GetClanName(orig_ISteamFriends_GetClanName orig, nint instancePtr, global::Steamworks.CSteamID steamIDClan);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamFriends_GetClanOfficerByIndex(orig_ISteamFriends_GetClanOfficerByIndex orig, nint instancePtr, global::Steamworks.CSteamID steamIDClan, int iOfficer);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetClanOfficerCount(orig_ISteamFriends_GetClanOfficerCount orig, nint instancePtr, global::Steamworks.CSteamID steamIDClan);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamFriends_GetClanOwner(orig_ISteamFriends_GetClanOwner orig, nint instancePtr, global::Steamworks.CSteamID steamIDClan);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamFriends_GetClanTag(orig_ISteamFriends_GetClanTag orig, nint instancePtr, global::Steamworks.CSteamID steamIDClan);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamFriends_GetCoplayFriend(orig_ISteamFriends_GetCoplayFriend orig, nint instancePtr, int iCoplayFriend);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetCoplayFriendCount(orig_ISteamFriends_GetCoplayFriendCount orig, nint instancePtr);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamFriends_GetFollowerCount(orig_ISteamFriends_GetFollowerCount orig, nint instancePtr, global::Steamworks.CSteamID steamID);
        /// <summary>
        /// iFriendFlags is an enum passed through as given, so any combination of flag bits reaches
        /// orig unchanged unless the handler filters it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamFriends_GetFriendByIndex(orig_ISteamFriends_GetFriendByIndex orig, nint instancePtr, int iFriend, global::Steamworks.EFriendFlags iFriendFlags);
        /// <summary>
        /// The coplay game comes back as a raw uint, not the AppId_t struct used as input by the
        /// overlay store call above.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_ISteamFriends_GetFriendCoplayGame(orig_ISteamFriends_GetFriendCoplayGame orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetFriendCoplayTime(orig_ISteamFriends_GetFriendCoplayTime orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetFriendCount(orig_ISteamFriends_GetFriendCount orig, nint instancePtr, global::Steamworks.EFriendFlags iFriendFlags);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetFriendCountFromSource(orig_ISteamFriends_GetFriendCountFromSource orig, nint instancePtr, global::Steamworks.CSteamID steamIDSource);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate ulong hook_ISteamFriends_GetFriendFromSourceByIndex(orig_ISteamFriends_GetFriendFromSourceByIndex orig, nint instancePtr, global::Steamworks.CSteamID steamIDSource, int iFriend);
        /// <summary>
        /// pFriendGameInfo is an out struct. A handler must assign it on every path, for example
        /// with default when it returns false without calling orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ISteamFriends_GetFriendGamePlayed(orig_ISteamFriends_GetFriendGamePlayed orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend, out global::Steamworks.FriendGameInfo_t pFriendGameInfo);
        /// <summary>
        /// pvData and cubData are a raw buffer address and its size in bytes. Any text a handler
        /// writes itself must fit within cubData. peChatEntryType is an out value and must be set
        /// on every path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetFriendMessage(orig_ISteamFriends_GetFriendMessage orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend, int iMessageID, nint pvData, int cubData, out global::Steamworks.EChatEntryType peChatEntryType);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamFriends_GetFriendPersonaName(orig_ISteamFriends_GetFriendPersonaName orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend);
        /// <summary>
        /// iPersonaName is a plain int index with no bounds in the signature, and the result is
        /// again a native address in nint rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamFriends_GetFriendPersonaNameHistory(orig_ISteamFriends_GetFriendPersonaNameHistory orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend, int iPersonaName);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EPersonaState hook_ISteamFriends_GetFriendPersonaState(orig_ISteamFriends_GetFriendPersonaState orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EFriendRelationship hook_ISteamFriends_GetFriendRelationship(orig_ISteamFriends_GetFriendRelationship orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend);
        /// <summary>
        /// pchKey arrives as a UTF8StringHandle. A handler that wants to look up another key has to
        /// give orig a different handle.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamFriends_GetFriendRichPresence(orig_ISteamFriends_GetFriendRichPresence orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend, global::Steamworks.InteropHelp.UTF8StringHandle pchKey);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamFriends_GetFriendRichPresenceKeyByIndex(orig_ISteamFriends_GetFriendRichPresenceKeyByIndex orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend, int iKey);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetFriendRichPresenceKeyCount(orig_ISteamFriends_GetFriendRichPresenceKeyCount orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetFriendSteamLevel(orig_ISteamFriends_GetFriendSteamLevel orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetFriendsGroupCount(orig_ISteamFriends_GetFriendsGroupCount orig, nint instancePtr);
        /// <summary>
        /// The group ID comes back as a raw short, range -32768 to 32767, while the group calls
        /// that follow take a FriendsGroupID_t struct. A value returned here is a different type
        /// from what those handlers receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate short hook_ISteamFriends_GetFriendsGroupIDByIndex(orig_ISteamFriends_GetFriendsGroupIDByIndex orig, nint instancePtr, int iFG);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetFriendsGroupMembersCount(orig_ISteamFriends_GetFriendsGroupMembersCount orig, nint instancePtr, global::Steamworks.FriendsGroupID_t friendsGroupID);
        /// <summary>
        /// The members list returns void, so results reach the caller only through the contents of
        /// pOutSteamIDMembers. nMembersCount travels separately from the array, and a handler that
        /// swaps the array should keep the count in step with its length.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ISteamFriends_GetFriendsGroupMembersList(orig_ISteamFriends_GetFriendsGroupMembersList orig, nint instancePtr, global::Steamworks.FriendsGroupID_t friendsGroupID, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] global::Steamworks.CSteamID[] pOutSteamIDMembers, int nMembersCount);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamFriends_GetFriendsGroupName(orig_ISteamFriends_GetFriendsGroupName orig, nint instancePtr, global::Steamworks.FriendsGroupID_t friendsGroupID);
        /// <summary>
        /// The avatar lookups return an int, not image data. A handler that overrides them returns
        /// that int and nothing more.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetLargeFriendAvatar(orig_ISteamFriends_GetLargeFriendAvatar orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetMediumFriendAvatar(orig_ISteamFriends_GetMediumFriendAvatar orig, nint instancePtr, global::Steamworks.CSteamID steamIDFriend);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_ISteamFriends_GetNumChatsWithUnreadPriorityMessages(orig_ISteamFriends_GetNumChatsWithUnreadPriorityMessages orig, nint instancePtr);
        /// <summary>
        /// The persona name comes back as a native address in nint and the persona state as an
        /// enum. A handler replacing either must return those types, not a managed string or an
        /// unchecked integer.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate nint hook_ISteamFriends_GetPersonaName(orig_ISteamFriends_GetPersonaName orig, nint instancePtr);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EPersonaState hook_ISteamFriends_GetPersonaState(orig_ISteamFriends_GetPersonaState orig, nint instancePtr);
    }
}
