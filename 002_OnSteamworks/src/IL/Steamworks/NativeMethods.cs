/*
 * Exposes IL-manipulation events for static methods of Steamworks.NativeMethods, covering its
 * ISteamUtils_ and ISteamVideo_ entries. Each event's add accessor finds the target method by
 * reflection, using its name, public and non-public static flags, and an exact array of parameter
 * types. It then passes that MethodInfo and the subscribed manipulator to
 * HookEndpointManager.Modify, with the matching On.Steamworks.NativeMethods hook delegate type as
 * the generic argument. The remove accessor repeats the same lookup and calls Unmodify. This class
 * keeps no state of its own, because registrations are held by HookEndpointManager.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using MonoMod.Cil;
using MonoMod.RuntimeDetour.HookGen;
using Steamworks;

#pragma warning disable

namespace IL.Steamworks {
	public static partial class NativeMethods
	{
        /// <summary>
        /// Resolves the overload whose only parameter is an IntPtr. GetMethod with a Type[] needs
        /// an exact match on parameter count, order and types; any mismatch returns null instead of
        /// the intended method.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_GetIPCCallCount {
            // The global:: prefix is needed because this code sits inside IL.Steamworks. There, a
            // bare Steamworks.NativeMethods could bind to this class instead of the real one.
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_GetIPCCallCount>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_GetIPCCallCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
            // Unsubscribe with the same manipulator that was added, so Unmodify can find its
            // registration on the identical MethodInfo that add resolved.
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_GetIPCCallCount>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_GetIPCCallCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
        }


        /// <summary>
        /// The second parameter is the SteamAPIWarningMessageHook_t delegate type, so the lookup
        /// lists that type after the leading IntPtr.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_SetWarningMessageHook {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_SetWarningMessageHook>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_SetWarningMessageHook", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.SteamAPIWarningMessageHook_t) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_SetWarningMessageHook>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_SetWarningMessageHook", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.SteamAPIWarningMessageHook_t) }, null), value);
        }


        /// <summary>
        /// Uses the same single-IntPtr lookup as ISteamUtils_GetIPCCallCount; only the method name
        /// string and the hook type differ.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_IsOverlayEnabled {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_IsOverlayEnabled>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_IsOverlayEnabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_IsOverlayEnabled>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_IsOverlayEnabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
        }


        /// <summary>
        /// Single-IntPtr signature. Keep the name string and the generic hook type in step: the
        /// first picks the method and the second must fit its signature.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_BOverlayNeedsPresent {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_BOverlayNeedsPresent>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_BOverlayNeedsPresent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_BOverlayNeedsPresent>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_BOverlayNeedsPresent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
        }


        /// <summary>
        /// The string argument is declared as InteropHelp.UTF8StringHandle, so the lookup must use
        /// that handle type. With typeof(string) GetMethod would find nothing.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_CheckFileSignature {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_CheckFileSignature>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_CheckFileSignature", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.InteropHelp.UTF8StringHandle) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_CheckFileSignature>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_CheckFileSignature", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.InteropHelp.UTF8StringHandle) }, null), value);
        }


        /// <summary>
        /// Six parameters in declared order: IntPtr, two input-mode enums, a UTF8StringHandle, a
        /// uint, then another UTF8StringHandle. Reordering any entry breaks the match.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_ShowGamepadTextInput {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_ShowGamepadTextInput>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_ShowGamepadTextInput", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.EGamepadTextInputMode), typeof(global::Steamworks.EGamepadTextInputLineMode), typeof(global::Steamworks.InteropHelp.UTF8StringHandle), typeof(uint), typeof(global::Steamworks.InteropHelp.UTF8StringHandle) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_ShowGamepadTextInput>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_ShowGamepadTextInput", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.EGamepadTextInputMode), typeof(global::Steamworks.EGamepadTextInputLineMode), typeof(global::Steamworks.InteropHelp.UTF8StringHandle), typeof(uint), typeof(global::Steamworks.InteropHelp.UTF8StringHandle) }, null), value);
        }


        /// <summary>
        /// Single-IntPtr lookup, the same pattern as the other parameterless ISteamUtils_ queries.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_GetEnteredGamepadTextLength {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_GetEnteredGamepadTextLength>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_GetEnteredGamepadTextLength", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_GetEnteredGamepadTextLength>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_GetEnteredGamepadTextLength", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
        }


        /// <summary>
        /// Here the second IntPtr and the uint follow the leading IntPtr. These are plain IntPtr
        /// and uint types, not by-ref types.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_GetEnteredGamepadTextInput {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_GetEnteredGamepadTextInput>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_GetEnteredGamepadTextInput", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(IntPtr), typeof(uint) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_GetEnteredGamepadTextInput>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_GetEnteredGamepadTextInput", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(IntPtr), typeof(uint) }, null), value);
        }


        /// <summary>
        /// Single-IntPtr lookup; the add and remove accessors must name the same method string.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_GetSteamUILanguage {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_GetSteamUILanguage>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_GetSteamUILanguage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_GetSteamUILanguage>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_GetSteamUILanguage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
        }


        /// <summary>
        /// Single-IntPtr lookup for ISteamUtils_IsSteamRunningInVR.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_IsSteamRunningInVR {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_IsSteamRunningInVR>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_IsSteamRunningInVR", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_IsSteamRunningInVR>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_IsSteamRunningInVR", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
        }


        /// <summary>
        /// Two int parameters follow the leading IntPtr, and both are passed by value.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_SetOverlayNotificationInset {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_SetOverlayNotificationInset>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_SetOverlayNotificationInset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(int), typeof(int) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_SetOverlayNotificationInset>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_SetOverlayNotificationInset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(int), typeof(int) }, null), value);
        }


        /// <summary>
        /// Single-IntPtr lookup for ISteamUtils_IsSteamInBigPictureMode.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_IsSteamInBigPictureMode {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_IsSteamInBigPictureMode>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_IsSteamInBigPictureMode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_IsSteamInBigPictureMode>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_IsSteamInBigPictureMode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
        }


        /// <summary>
        /// Single-IntPtr lookup for ISteamUtils_StartVRDashboard.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_StartVRDashboard {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_StartVRDashboard>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_StartVRDashboard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_StartVRDashboard>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_StartVRDashboard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
        }


        /// <summary>
        /// Single-IntPtr lookup for ISteamUtils_IsVRHeadsetStreamingEnabled.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_IsVRHeadsetStreamingEnabled {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_IsVRHeadsetStreamingEnabled>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_IsVRHeadsetStreamingEnabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_IsVRHeadsetStreamingEnabled>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_IsVRHeadsetStreamingEnabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
        }


        /// <summary>
        /// Its bool parameter follows the leading IntPtr, which separates this setter's signature
        /// from the single-IntPtr query above.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_SetVRHeadsetStreamingEnabled {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_SetVRHeadsetStreamingEnabled>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_SetVRHeadsetStreamingEnabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(bool) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_SetVRHeadsetStreamingEnabled>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_SetVRHeadsetStreamingEnabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(bool) }, null), value);
        }


        /// <summary>
        /// Single-IntPtr lookup for ISteamUtils_IsSteamChinaLauncher.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_IsSteamChinaLauncher {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_IsSteamChinaLauncher>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_IsSteamChinaLauncher", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_IsSteamChinaLauncher>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_IsSteamChinaLauncher", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
        }


        /// <summary>
        /// Single-IntPtr lookup for ISteamUtils_InitFilterText.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_InitFilterText {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_InitFilterText>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_InitFilterText", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_InitFilterText>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_InitFilterText", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null), value);
        }


        /// <summary>
        /// Five parameters: IntPtr, IntPtr, uint, UTF8StringHandle, bool. All must appear in this
        /// order for GetMethod to resolve the method.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_FilterText {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_FilterText>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_FilterText", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(IntPtr), typeof(uint), typeof(global::Steamworks.InteropHelp.UTF8StringHandle), typeof(bool) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_FilterText>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_FilterText", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(IntPtr), typeof(uint), typeof(global::Steamworks.InteropHelp.UTF8StringHandle), typeof(bool) }, null), value);
        }


        /// <summary>
        /// The second parameter is the ESteamIPv6ConnectivityProtocol enum. Enum types must be
        /// named exactly, since GetMethod does not treat them as their underlying integer type.
        /// </summary>
        public static event ILContext.Manipulator ISteamUtils_GetIPv6ConnectivityState {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamUtils_GetIPv6ConnectivityState>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_GetIPv6ConnectivityState", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.ESteamIPv6ConnectivityProtocol) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamUtils_GetIPv6ConnectivityState>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_GetIPv6ConnectivityState", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.ESteamIPv6ConnectivityProtocol) }, null), value);
        }


        /// <summary>
        /// AppId_t is a Steamworks type named with global::, for the same namespace reason as
        /// NativeMethods itself.
        /// </summary>
        public static event ILContext.Manipulator ISteamVideo_GetVideoURL {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamVideo_GetVideoURL>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_GetVideoURL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.AppId_t) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamVideo_GetVideoURL>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_GetVideoURL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.AppId_t) }, null), value);
        }


        /// <summary>
        /// MakeByRefType produces int&amp;, which is how a ref or out int parameter appears to
        /// reflection. Plain typeof(int) would not match.
        /// </summary>
        public static event ILContext.Manipulator ISteamVideo_IsBroadcasting {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamVideo_IsBroadcasting>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_IsBroadcasting", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(int).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamVideo_IsBroadcasting>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_IsBroadcasting", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(int).MakeByRefType() }, null), value);
        }


        /// <summary>
        /// Same IntPtr plus AppId_t signature as ISteamVideo_GetVideoURL, but it targets a
        /// different method name.
        /// </summary>
        public static event ILContext.Manipulator ISteamVideo_GetOPFSettings {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamVideo_GetOPFSettings>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_GetOPFSettings", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.AppId_t) }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamVideo_GetOPFSettings>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_GetOPFSettings", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.AppId_t) }, null), value);
        }


        /// <summary>
        /// This combines both special cases: an AppId_t, a plain IntPtr, and a by-ref int built
        /// with MakeByRefType as the last parameter.
        /// </summary>
        public static event ILContext.Manipulator ISteamVideo_GetOPFStringForApp {
            add => HookEndpointManager.Modify<On.Steamworks.NativeMethods.hook_ISteamVideo_GetOPFStringForApp>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_GetOPFStringForApp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.AppId_t), typeof(IntPtr), typeof(int).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Unmodify<On.Steamworks.NativeMethods.hook_ISteamVideo_GetOPFStringForApp>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_GetOPFStringForApp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(IntPtr), typeof(global::Steamworks.AppId_t), typeof(IntPtr), typeof(int).MakeByRefType() }, null), value);
        }
    }
}
