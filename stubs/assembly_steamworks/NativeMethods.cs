// Stands in for the Steam API wrapper's NativeMethods entries into the Steam client that keep a setting.
using System;
using System.Runtime.CompilerServices;

namespace Steamworks {
    public partial class NativeMethods {
        static bool s_vrHeadsetStreamingEnabled;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ISteamUtils_SetVRHeadsetStreamingEnabled(IntPtr instancePtr, bool bEnabled) { s_vrHeadsetStreamingEnabled = bEnabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ISteamUtils_IsVRHeadsetStreamingEnabled(IntPtr instancePtr) { return s_vrHeadsetStreamingEnabled; }
    }
}
