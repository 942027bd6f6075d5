/*
 * Lets callers place their own handler in front of each static method of
 * global::Steamworks.SteamUtils at run time, through MonoMod's HookEndpointManager. Each target
 * has two delegate types. The orig_ delegate has the target's exact signature. The hook_ delegate
 * takes that orig first and then the same parameters, so a handler can call on to the original,
 * change its arguments or result, or skip it entirely. Writing += on one of the events runs its
 * add accessor, which finds the target by reflection and passes the method and handler to
 * HookEndpointManager.Add. Writing -= repeats the same lookup and calls Remove. The class holds no
 * fields; any record of installed hooks is kept by HookEndpointManager.
 */
namespace On.Steamworks {
    /// <summary>
    /// The type and member names match global::Steamworks.SteamUtils, but every hook lands on that
    /// type's methods, not on anything declared here; this class only carries delegate types and
    /// event accessors. Because it is static, subscribers write On.Steamworks.SteamUtils.GetAppID
    /// += handler with no instance. A detour installed this way affects every caller of the target
    /// method, not only code that knows about this class.
    /// </summary>
    public static class SteamUtils {
        /// Delegate type for the GetSecondsSinceAppActive method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetSecondsSinceAppActive();

        /// Delegate type for hooks on the GetSecondsSinceAppActive method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetSecondsSinceAppActive(orig_GetSecondsSinceAppActive orig);

        /// Delegate type for the GetSecondsSinceComputerActive method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetSecondsSinceComputerActive();

        /// Delegate type for hooks on the GetSecondsSinceComputerActive method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetSecondsSinceComputerActive(orig_GetSecondsSinceComputerActive orig);

        /// Delegate type for the GetConnectedUniverse method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EUniverse orig_GetConnectedUniverse();

        /// Delegate type for hooks on the GetConnectedUniverse method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EUniverse hook_GetConnectedUniverse(orig_GetConnectedUniverse orig);

        /// Delegate type for the GetServerRealTime method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetServerRealTime();

        /// Delegate type for hooks on the GetServerRealTime method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetServerRealTime(orig_GetServerRealTime orig);

        /// Delegate type for the GetIPCountry method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetIPCountry();

        /// Delegate type for hooks on the GetIPCountry method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetIPCountry(orig_GetIPCountry orig);

        /// Delegate type for the GetImageSize method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetImageSize(int iImage, out uint pnWidth, out uint pnHeight);

        /// Delegate type for hooks on the GetImageSize method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetImageSize(orig_GetImageSize orig, int iImage, out uint pnWidth, out uint pnHeight);

        /// Delegate type for the GetImageRGBA method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetImageRGBA(int iImage, byte[] pubDest, int nDestBufferSize);

        /// Delegate type for hooks on the GetImageRGBA method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetImageRGBA(
            orig_GetImageRGBA orig,
            int iImage,
            byte[] pubDest,
            int nDestBufferSize);

        /// Delegate type for the GetCSERIPPort method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetCSERIPPort(out uint unIP, out ushort usPort);

        /// Delegate type for hooks on the GetCSERIPPort method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetCSERIPPort(orig_GetCSERIPPort orig, out uint unIP, out ushort usPort);

        /// Delegate type for the GetCurrentBatteryPower method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate byte orig_GetCurrentBatteryPower();

        /// Delegate type for hooks on the GetCurrentBatteryPower method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate byte hook_GetCurrentBatteryPower(orig_GetCurrentBatteryPower orig);

        /// Delegate type for the GetAppID method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.AppId_t orig_GetAppID();

        /// Delegate type for hooks on the GetAppID method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.AppId_t hook_GetAppID(orig_GetAppID orig);

        /// Delegate type for the SetOverlayNotificationPosition method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetOverlayNotificationPosition(
            global::Steamworks.ENotificationPosition eNotificationPosition);

        /// Delegate type for hooks on the SetOverlayNotificationPosition method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetOverlayNotificationPosition(
            orig_SetOverlayNotificationPosition orig,
            global::Steamworks.ENotificationPosition eNotificationPosition);

        /// Delegate type for the IsAPICallCompleted method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsAPICallCompleted(global::Steamworks.SteamAPICall_t hSteamAPICall, out bool pbFailed);

        /// Delegate type for hooks on the IsAPICallCompleted method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsAPICallCompleted(
            orig_IsAPICallCompleted orig,
            global::Steamworks.SteamAPICall_t hSteamAPICall,
            out bool pbFailed);

        /// Delegate type for the GetAPICallFailureReason method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamAPICallFailure orig_GetAPICallFailureReason(
            global::Steamworks.SteamAPICall_t hSteamAPICall);

        /// Delegate type for hooks on the GetAPICallFailureReason method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamAPICallFailure hook_GetAPICallFailureReason(
            orig_GetAPICallFailureReason orig,
            global::Steamworks.SteamAPICall_t hSteamAPICall);

        /// Delegate type for the GetAPICallResult method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetAPICallResult(
            global::Steamworks.SteamAPICall_t hSteamAPICall,
            System.IntPtr pCallback,
            int cubCallback,
            int iCallbackExpected,
            out bool pbFailed);

        /// Delegate type for hooks on the GetAPICallResult method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetAPICallResult(
            orig_GetAPICallResult orig,
            global::Steamworks.SteamAPICall_t hSteamAPICall,
            System.IntPtr pCallback,
            int cubCallback,
            int iCallbackExpected,
            out bool pbFailed);

        /// Delegate type for the GetIPCCallCount method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetIPCCallCount();

        /// Delegate type for hooks on the GetIPCCallCount method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetIPCCallCount(orig_GetIPCCallCount orig);

        /// Delegate type for the SetWarningMessageHook method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetWarningMessageHook(
            global::Steamworks.SteamAPIWarningMessageHook_t pFunction);

        /// Delegate type for hooks on the SetWarningMessageHook method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetWarningMessageHook(
            orig_SetWarningMessageHook orig,
            global::Steamworks.SteamAPIWarningMessageHook_t pFunction);

        /// Delegate type for the IsOverlayEnabled method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsOverlayEnabled();

        /// Delegate type for hooks on the IsOverlayEnabled method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsOverlayEnabled(orig_IsOverlayEnabled orig);

        /// Delegate type for the BOverlayNeedsPresent method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BOverlayNeedsPresent();

        /// Delegate type for hooks on the BOverlayNeedsPresent method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BOverlayNeedsPresent(orig_BOverlayNeedsPresent orig);

        /// Delegate type for the CheckFileSignature method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_CheckFileSignature(string szFileName);

        /// Delegate type for hooks on the CheckFileSignature method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_CheckFileSignature(
            orig_CheckFileSignature orig,
            string szFileName);

        /// Delegate type for the ShowGamepadTextInput method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ShowGamepadTextInput(
            global::Steamworks.EGamepadTextInputMode eInputMode,
            global::Steamworks.EGamepadTextInputLineMode eLineInputMode,
            string pchDescription,
            uint unCharMax,
            string pchExistingText);

        /// Delegate type for hooks on the ShowGamepadTextInput method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ShowGamepadTextInput(
            orig_ShowGamepadTextInput orig,
            global::Steamworks.EGamepadTextInputMode eInputMode,
            global::Steamworks.EGamepadTextInputLineMode eLineInputMode,
            string pchDescription,
            uint unCharMax,
            string pchExistingText);

        /// Delegate type for the GetEnteredGamepadTextLength method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetEnteredGamepadTextLength();

        /// Delegate type for hooks on the GetEnteredGamepadTextLength method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetEnteredGamepadTextLength(orig_GetEnteredGamepadTextLength orig);

        /// Delegate type for the GetEnteredGamepadTextInput method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetEnteredGamepadTextInput(out string pchText, uint cchText);

        /// Delegate type for hooks on the GetEnteredGamepadTextInput method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetEnteredGamepadTextInput(
            orig_GetEnteredGamepadTextInput orig,
            out string pchText,
            uint cchText);

        /// Delegate type for the GetSteamUILanguage method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetSteamUILanguage();

        /// Delegate type for hooks on the GetSteamUILanguage method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetSteamUILanguage(orig_GetSteamUILanguage orig);

        /// Delegate type for the IsSteamRunningInVR method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsSteamRunningInVR();

        /// Delegate type for hooks on the IsSteamRunningInVR method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsSteamRunningInVR(orig_IsSteamRunningInVR orig);

        /// Delegate type for the SetOverlayNotificationInset method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetOverlayNotificationInset(int nHorizontalInset, int nVerticalInset);

        /// Delegate type for hooks on the SetOverlayNotificationInset method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetOverlayNotificationInset(
            orig_SetOverlayNotificationInset orig,
            int nHorizontalInset,
            int nVerticalInset);

        /// Delegate type for the IsSteamInBigPictureMode method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsSteamInBigPictureMode();

        /// Delegate type for hooks on the IsSteamInBigPictureMode method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsSteamInBigPictureMode(orig_IsSteamInBigPictureMode orig);

        /// Delegate type for the StartVRDashboard method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_StartVRDashboard();

        /// Delegate type for hooks on the StartVRDashboard method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_StartVRDashboard(orig_StartVRDashboard orig);

        /// Delegate type for the IsVRHeadsetStreamingEnabled method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsVRHeadsetStreamingEnabled();

        /// Delegate type for hooks on the IsVRHeadsetStreamingEnabled method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsVRHeadsetStreamingEnabled(orig_IsVRHeadsetStreamingEnabled orig);

        /// Delegate type for the SetVRHeadsetStreamingEnabled method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetVRHeadsetStreamingEnabled(bool bEnabled);

        /// Delegate type for hooks on the SetVRHeadsetStreamingEnabled method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetVRHeadsetStreamingEnabled(
            orig_SetVRHeadsetStreamingEnabled orig,
            bool bEnabled);

        /// Delegate type for the IsSteamChinaLauncher method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsSteamChinaLauncher();

        /// Delegate type for hooks on the IsSteamChinaLauncher method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsSteamChinaLauncher(orig_IsSteamChinaLauncher orig);

        /// Delegate type for the InitFilterText method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_InitFilterText();

        /// Delegate type for hooks on the InitFilterText method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_InitFilterText(orig_InitFilterText orig);

        /// Delegate type for the FilterText method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_FilterText(
            out string pchOutFilteredText,
            uint nByteSizeOutFilteredText,
            string pchInputMessage,
            bool bLegalOnly);

        /// Delegate type for hooks on the FilterText method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_FilterText(
            orig_FilterText orig,
            out string pchOutFilteredText,
            uint nByteSizeOutFilteredText,
            string pchInputMessage,
            bool bLegalOnly);

        /// Delegate type for the GetIPv6ConnectivityState method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamIPv6ConnectivityState orig_GetIPv6ConnectivityState(
            global::Steamworks.ESteamIPv6ConnectivityProtocol eProtocol);

        /// Delegate type for hooks on the GetIPv6ConnectivityState method.
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamIPv6ConnectivityState hook_GetIPv6ConnectivityState(
            orig_GetIPv6ConnectivityState orig,
            global::Steamworks.ESteamIPv6ConnectivityProtocol eProtocol);

        /// <summary> Add or remove a hook </summary>
        public static event hook_GetSecondsSinceAppActive GetSecondsSinceAppActive {
            // The lookup uses Public, NonPublic and Static, so the target is found whatever its
            // access level, while instance methods with the same name are excluded. The empty Type
            // array asks for the overload with no parameters; if none exists, GetMethod returns
            // null and that null is what reaches Add. The handler's uint becomes the caller's
            // result. For example, a handler returning orig() + 60 turns an original 5 into 65.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSecondsSinceAppActive>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetSecondsSinceAppActive",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Performs the same reflection lookup as the add accessor, so Remove is told about the
            // very method Add was. The two lookups must stay in step: editing a name, flag or type
            // list in only one of them would point Remove at a different method or at null. The
            // value passed is the delegate written after -=, handed over unchanged.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSecondsSinceAppActive>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetSecondsSinceAppActive",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetSecondsSinceComputerActive GetSecondsSinceComputerActive {
            // Same pattern as GetSecondsSinceAppActive: a static, parameterless target matched
            // through an empty Type array. The handler receives only orig, because the target
            // takes no arguments. It may return a value without ever calling orig, in which case
            // the original body does not run for that call.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSecondsSinceComputerActive>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetSecondsSinceComputerActive",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Mirrors the add accessor's lookup and then calls Remove. A -= with a handler that
            // was never added still performs the full reflection lookup before Remove receives it.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSecondsSinceComputerActive>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetSecondsSinceComputerActive",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetConnectedUniverse GetConnectedUniverse {
            // The target returns the enum global::Steamworks.EUniverse, so
            // hook_GetConnectedUniverse returns that enum too. A handler can pass through orig()
            // or return any value of the enum type, including an integer cast that matches no
            // named member, since C# enum casts are not checked against the declared names.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetConnectedUniverse>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetConnectedUniverse",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Remove side for GetConnectedUniverse. Its lookup is identical to the add accessor's
            // (name, flags, null binder, empty Type array, null modifiers), so both resolve the
            // same MethodInfo.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetConnectedUniverse>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetConnectedUniverse",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetServerRealTime GetServerRealTime {
            // Parameterless target returning uint. uint arithmetic wraps in an unchecked context,
            // so a handler returning orig() - 10 when the original yields 3 returns 4294967289
            // rather than a negative number. In a checked context the same expression throws
            // OverflowException instead.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetServerRealTime>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetServerRealTime",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Undoes a GetServerRealTime subscription by repeating the exact empty-parameter
            // lookup and calling Remove with the supplied delegate.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetServerRealTime>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetServerRealTime",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetIPCountry GetIPCountry {
            // The target has no parameters and returns string, so hook_GetIPCountry returns string
            // as well. Whatever the handler returns, null included, goes back to the caller; this
            // accessor only registers the handler and inspects nothing it returns.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetIPCountry>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetIPCountry",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Remove counterpart for GetIPCountry, resolving the method by the same name, flags
            // and empty parameter list as the add accessor.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetIPCountry>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetIPCountry",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetImageSize GetImageSize {
            // The Type array is {int, uint&, uint&}. Out parameters are by-ref to reflection, so
            // MakeByRefType is required; plain typeof(uint) would match nothing and yield null.
            // Types are compared position by position, so order matters too. The handler must
            // assign both out values before returning. A typical handler calls bool ok =
            // orig(iImage, out pnWidth, out pnHeight) and then adjusts the results, for example
            // halving 64 by 64 to 32 by 32.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetImageSize>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetImageSize",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(int), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType()
                        },
                        null) //method
                , value);//delegate
            // Repeats the by-ref lookup {int, uint&, uint&}, so Remove resolves the same
            // GetImageSize overload that the add accessor did.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetImageSize>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetImageSize",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(int), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType()
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetImageRGBA GetImageRGBA {
            // Parameters are matched as {int, byte[], int}. byte[] is an array type, not a by-ref
            // type, so no MakeByRefType appears. Arrays are reference types, so the handler and
            // orig see the very array the caller passed. Bytes orig writes into pubDest are
            // visible to the caller even if the handler ignores them, and the handler may also
            // write into pubDest itself.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetImageRGBA>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetImageRGBA",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(int), typeof(byte[]), typeof(int)
                        },
                        null) //method
                , value);//delegate
            // Remove side for GetImageRGBA with the same {int, byte[], int} signature. A different
            // element type or parameter order would resolve another method or none.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetImageRGBA>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetImageRGBA",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(int), typeof(byte[]), typeof(int)
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetCSERIPPort GetCSERIPPort {
            // Both parameters are out, so the Type array is {uint&, ushort&}. The handler's unIP
            // and usPort must be assigned on every return path. Calling orig fills them from the
            // original; otherwise the handler sets them itself, for example unIP = 0 and usPort =
            // 0 followed by return false.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetCSERIPPort>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetCSERIPPort",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(uint).MakeByRefType(), typeof(ushort).MakeByRefType()
                        },
                        null) //method
                , value);//delegate
            // Mirrors the {uint&, ushort&} lookup of the add accessor before calling Remove.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetCSERIPPort>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetCSERIPPort",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(uint).MakeByRefType(), typeof(ushort).MakeByRefType()
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetCurrentBatteryPower GetCurrentBatteryPower {
            // The target returns byte, so the handler's value must fit 0 to 255. An int expression
            // such as orig() + 10 needs an explicit (byte) cast, which wraps in an unchecked
            // context, turning 250 + 10 into 4.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetCurrentBatteryPower>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetCurrentBatteryPower",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Removes a GetCurrentBatteryPower hook after the same parameterless, static-only
            // lookup as the add accessor.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetCurrentBatteryPower>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetCurrentBatteryPower",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetAppID GetAppID {
            // The target returns global::Steamworks.AppId_t, and hook_GetAppID's return type is
            // exactly that type, as in orig_GetAppID. orig() gives the original's value to pass on
            // or replace. Matching is by name plus an empty parameter list under static binding.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetAppID>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetAppID",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Remove counterpart for GetAppID, with the same name, flags and empty Type array as
            // the add accessor.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetAppID>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetAppID",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_SetOverlayNotificationPosition SetOverlayNotificationPosition {
            // A void target with one enum parameter, found via the Type array
            // {ENotificationPosition}. Since nothing is returned, the handler controls the effect
            // only through its call to orig. Calling orig with another value substitutes the
            // position; not calling orig means the original never runs for that call.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetOverlayNotificationPosition>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "SetOverlayNotificationPosition",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.ENotificationPosition)
                        },
                        null) //method
                , value);//delegate
            // Same single-enum lookup as the add accessor, so Remove targets the identical
            // SetOverlayNotificationPosition method.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetOverlayNotificationPosition>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "SetOverlayNotificationPosition",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.ENotificationPosition)
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_IsAPICallCompleted IsAPICallCompleted {
            // Matched as {SteamAPICall_t, bool&}: the handle is passed by value and pbFailed is
            // out, so only bool gets MakeByRefType. The handler returns a bool and must also
            // assign pbFailed. It can call orig(hSteamAPICall, out pbFailed) to fill it, or set
            // pbFailed = false and return true on its own.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsAPICallCompleted>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "IsAPICallCompleted",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.SteamAPICall_t), typeof(bool).MakeByRefType()
                        },
                        null) //method
                , value);//delegate
            // Repeats the {SteamAPICall_t, bool&} lookup, so Remove resolves the same method as
            // the add accessor.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsAPICallCompleted>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "IsAPICallCompleted",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.SteamAPICall_t), typeof(bool).MakeByRefType()
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetAPICallFailureReason GetAPICallFailureReason {
            // One by-value SteamAPICall_t parameter and an ESteamAPICallFailure result. The
            // handler receives the handle the caller passed and may forward it to orig or answer
            // with its own enum value.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetAPICallFailureReason>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetAPICallFailureReason",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.SteamAPICall_t)
                        },
                        null) //method
                , value);//delegate
            // Remove side for GetAPICallFailureReason, using the same {SteamAPICall_t} Type array
            // as the add accessor.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetAPICallFailureReason>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetAPICallFailureReason",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.SteamAPICall_t)
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetAPICallResult GetAPICallResult {
            // The longest signature in this class, matched as {SteamAPICall_t, IntPtr, int, int,
            // bool&}. Only pbFailed is by-ref; IntPtr is matched by value as a pointer-sized
            // number. The handler gets the pCallback value the caller passed and can forward it,
            // or another pointer, to orig. pbFailed must be assigned before the handler returns.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetAPICallResult>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetAPICallResult",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.SteamAPICall_t), typeof(System.IntPtr), typeof(int), typeof(int), typeof(bool).MakeByRefType()
                        },
                        null) //method
                , value);//delegate
            // Feeds Remove with the identical five-type lookup ending in bool by-ref. Changing any
            // of the five positions in only one accessor would break the pairing between add and
            // remove.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetAPICallResult>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetAPICallResult",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.SteamAPICall_t), typeof(System.IntPtr), typeof(int), typeof(int), typeof(bool).MakeByRefType()
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetIPCCallCount GetIPCCallCount {
            // Parameterless uint target. A handler that only wants to observe calls can return
            // orig(); callers then see the original value, and only the handler's side effects are
            // added.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetIPCCallCount>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetIPCCallCount",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Remove counterpart for GetIPCCallCount, using the same empty-parameter lookup as the
            // add accessor.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetIPCCallCount>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetIPCCallCount",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_SetWarningMessageHook SetWarningMessageHook {
            // The single parameter is the delegate type SteamAPIWarningMessageHook_t, matched by
            // value in the Type array. The handler receives the callback the caller supplied. It
            // can pass that callback to orig unchanged, pass orig a different instance of the
            // type, or withhold it; whichever instance reaches orig is the one the original
            // receives.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetWarningMessageHook>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "SetWarningMessageHook",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.SteamAPIWarningMessageHook_t)
                        },
                        null) //method
                , value);//delegate
            // Same {SteamAPIWarningMessageHook_t} lookup before Remove. The event takes its name
            // from the target method, so -= here removes the detour on that method, not any
            // callback the method was given.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetWarningMessageHook>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "SetWarningMessageHook",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.SteamAPIWarningMessageHook_t)
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_IsOverlayEnabled IsOverlayEnabled {
            // Parameterless bool target. A handler that returns a constant such as true without
            // calling orig makes every call report that value, and the original body does not run.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsOverlayEnabled>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "IsOverlayEnabled",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Removes an IsOverlayEnabled hook after the same empty-parameter lookup as the add
            // accessor.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsOverlayEnabled>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "IsOverlayEnabled",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_BOverlayNeedsPresent BOverlayNeedsPresent {
            // Same shape as IsOverlayEnabled: static, no parameters, bool result, found with an
            // empty Type array. A handler may call orig more than once or not at all; each call to
            // orig invokes the next handler in the chain or the original again.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BOverlayNeedsPresent>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "BOverlayNeedsPresent",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Remove counterpart for BOverlayNeedsPresent, repeating the add accessor's lookup
            // unchanged.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BOverlayNeedsPresent>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "BOverlayNeedsPresent",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_CheckFileSignature CheckFileSignature {
            // Matched as {string}; the target returns SteamAPICall_t. The handler receives
            // szFileName exactly as the caller gave it, null included, and can pass a different
            // string to orig. The SteamAPICall_t the handler returns is what the caller gets back.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CheckFileSignature>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "CheckFileSignature",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(string)
                        },
                        null) //method
                , value);//delegate
            // Same {string} lookup feeding Remove for CheckFileSignature.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CheckFileSignature>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "CheckFileSignature",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(string)
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_ShowGamepadTextInput ShowGamepadTextInput {
            // Five parameters matched by value in this order: EGamepadTextInputMode,
            // EGamepadTextInputLineMode, string, uint, string. pchDescription and pchExistingText
            // share the type string, so swapping them when calling orig compiles and binds but
            // swaps their meaning; only their position tells them apart.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ShowGamepadTextInput>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "ShowGamepadTextInput",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.EGamepadTextInputMode), typeof(global::Steamworks.EGamepadTextInputLineMode), typeof(string), typeof(uint), typeof(string)
                        },
                        null) //method
                , value);//delegate
            // Remove side with the same five-type array; each position must agree with the add
            // accessor's array.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ShowGamepadTextInput>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "ShowGamepadTextInput",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.EGamepadTextInputMode), typeof(global::Steamworks.EGamepadTextInputLineMode), typeof(string), typeof(uint), typeof(string)
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetEnteredGamepadTextLength GetEnteredGamepadTextLength {
            // Parameterless uint target. This event is separate from the
            // GetEnteredGamepadTextInput event, so hooking one has no effect on what the other
            // target returns.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetEnteredGamepadTextLength>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetEnteredGamepadTextLength",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Removes a GetEnteredGamepadTextLength hook using the same lookup as the add
            // accessor.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetEnteredGamepadTextLength>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetEnteredGamepadTextLength",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetEnteredGamepadTextInput GetEnteredGamepadTextInput {
            // Matched as {string&, uint}: pchText is out, so string gets MakeByRefType, while
            // cchText is passed by value. The handler must assign pchText, either through orig or
            // itself. For example, after bool ok = orig(out pchText, cchText) it may set pchText =
            // pchText.Trim(), which throws NullReferenceException if orig left pchText null.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetEnteredGamepadTextInput>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetEnteredGamepadTextInput",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(string).MakeByRefType(), typeof(uint)
                        },
                        null) //method
                , value);//delegate
            // Remove side, again with {string&, uint}. Dropping MakeByRefType here alone would
            // resolve no method and pass null to Remove.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetEnteredGamepadTextInput>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetEnteredGamepadTextInput",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(string).MakeByRefType(), typeof(uint)
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetSteamUILanguage GetSteamUILanguage {
            // Parameterless string target. The string the handler returns replaces the original's
            // for that call, so a handler returning a fixed value changes what every caller reads.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSteamUILanguage>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetSteamUILanguage",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Remove counterpart for GetSteamUILanguage, repeating the empty-parameter lookup.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSteamUILanguage>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetSteamUILanguage",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_IsSteamRunningInVR IsSteamRunningInVR {
            // Same shape as IsOverlayEnabled. The handler's orig is of type
            // orig_IsSteamRunningInVR, so it can only be invoked with no arguments and yields a
            // bool.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsSteamRunningInVR>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "IsSteamRunningInVR",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Remove counterpart for IsSteamRunningInVR, using the same name, flags and empty Type
            // array.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsSteamRunningInVR>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "IsSteamRunningInVR",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_SetOverlayNotificationInset SetOverlayNotificationInset {
            // Matched as {int, int}, both by value; the first is nHorizontalInset and the second
            // nVerticalInset. A handler can change either before calling orig; for example,
            // orig(nHorizontalInset + 10, nVerticalInset) shifts only the first. With a void
            // return, the call to orig is the handler's only lever.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetOverlayNotificationInset>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "SetOverlayNotificationInset",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(int), typeof(int)
                        },
                        null) //method
                , value);//delegate
            // Same {int, int} lookup before Remove, keeping both int positions identical to the
            // add accessor.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetOverlayNotificationInset>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "SetOverlayNotificationInset",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(int), typeof(int)
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_IsSteamInBigPictureMode IsSteamInBigPictureMode {
            // Parameterless bool target. As with the other bool queries here, a handler can log
            // and return orig() to watch calls without altering results.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsSteamInBigPictureMode>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "IsSteamInBigPictureMode",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Remove counterpart for IsSteamInBigPictureMode, repeating the add accessor's lookup.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsSteamInBigPictureMode>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "IsSteamInBigPictureMode",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_StartVRDashboard StartVRDashboard {
            // The only target in this class with neither parameters nor a result. The handler's
            // sole choice is whether to call orig(); returning without calling it means the
            // original does nothing for that call.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_StartVRDashboard>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "StartVRDashboard",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Remove counterpart for StartVRDashboard, with the same empty Type array.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_StartVRDashboard>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "StartVRDashboard",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_IsVRHeadsetStreamingEnabled IsVRHeadsetStreamingEnabled {
            // Parameterless bool query. SetVRHeadsetStreamingEnabled has its own event below, so a
            // handler that fakes this value leaves the setter's behaviour unchanged.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsVRHeadsetStreamingEnabled>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "IsVRHeadsetStreamingEnabled",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Remove counterpart for IsVRHeadsetStreamingEnabled, using the same lookup as the add
            // accessor.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsVRHeadsetStreamingEnabled>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "IsVRHeadsetStreamingEnabled",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_SetVRHeadsetStreamingEnabled SetVRHeadsetStreamingEnabled {
            // Matched as {bool}, by value. A handler may forward bEnabled, invert it with
            // orig(!bEnabled), or not call orig at all, in which case the original does not run
            // for that call.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetVRHeadsetStreamingEnabled>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "SetVRHeadsetStreamingEnabled",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(bool)
                        },
                        null) //method
                , value);//delegate
            // Remove side for SetVRHeadsetStreamingEnabled, using the same {bool} Type array as
            // the add accessor.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetVRHeadsetStreamingEnabled>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "SetVRHeadsetStreamingEnabled",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(bool)
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_IsSteamChinaLauncher IsSteamChinaLauncher {
            // Parameterless bool query, following the same pattern as IsOverlayEnabled. The hook
            // changes only what this static method returns to its callers.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsSteamChinaLauncher>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "IsSteamChinaLauncher",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Remove counterpart for IsSteamChinaLauncher, repeating the empty-parameter lookup.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsSteamChinaLauncher>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "IsSteamChinaLauncher",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_InitFilterText InitFilterText {
            // Parameterless, returns bool. FilterText has its own event, so a handler here affects
            // only this method. It can return true while skipping orig, so the original never
            // runs.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_InitFilterText>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "InitFilterText",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
            // Remove counterpart for InitFilterText, using the same lookup as the add accessor.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_InitFilterText>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "InitFilterText",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[0],
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_FilterText FilterText {
            // Matched as {string&, uint, string, bool}. Only pchOutFilteredText is out, and it
            // comes first, so MakeByRefType applies at position zero and pchInputMessage is the
            // plain string at position two. The handler returns int and must assign
            // pchOutFilteredText. It can forward with orig(out pchOutFilteredText,
            // nByteSizeOutFilteredText, pchInputMessage, bLegalOnly), or set pchOutFilteredText =
            // pchInputMessage and return an int of its own.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FilterText>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "FilterText",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(string).MakeByRefType(), typeof(uint), typeof(string), typeof(bool)
                        },
                        null) //method
                , value);//delegate
            // Remove with the same four-type array. The by-ref string at position zero is what
            // separates this match from any overload taking that string by value.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FilterText>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "FilterText",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(string).MakeByRefType(), typeof(uint), typeof(string), typeof(bool)
                        },
                        null) //method
                , value);//delegate
        }
        /// <summary> Add or remove a hook </summary>
        public static event hook_GetIPv6ConnectivityState GetIPv6ConnectivityState {
            // One enum parameter, ESteamIPv6ConnectivityProtocol, and an enum result,
            // ESteamIPv6ConnectivityState. The handler can map each protocol value to a state of
            // its choosing or defer to orig(eProtocol).
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetIPv6ConnectivityState>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetIPv6ConnectivityState",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.ESteamIPv6ConnectivityProtocol)
                        },
                        null) //method
                , value);//delegate
            // Last remove accessor, using the same single-enum lookup. As with every add/remove
            // pair in this class, its GetMethod call must stay identical to its partner's so both
            // resolve the same target.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetIPv6ConnectivityState>(
                typeof(global::Steamworks.SteamUtils).GetMethod(
                        "GetIPv6ConnectivityState",
                        System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Static,
                        null,
                        new System.Type[] {
                        typeof(global::Steamworks.ESteamIPv6ConnectivityProtocol)
                        },
                        null) //method
                , value);//delegate
        }
    }
}
