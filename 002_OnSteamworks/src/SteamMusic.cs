using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using System;
using System.ComponentModel;
using System.Reflection;
using Steamworks;

namespace On.Steamworks {
    /// <summary>
    /// Hooks for SteamMusic.
    /// Add a delegate to override or edit data.
    /// </summary>
    public static class SteamMusic {
        /// <summary>
        /// Orig delegate of BIsEnabled. Call this to execute the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_BIsEnabled();
        /// <summary>
        /// Hook delegate of BIsEnabled. Allows to override an old return value or receive an new one before it gets returned to the caller. Use the orig param to execute the original method.
        /// </summary>
        /// <param name="orig">The original method to be executed.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_BIsEnabled(SteamMusic.orig_BIsEnabled orig);
        /// <summary>
        /// Add a delegate to override or edit return values for SteamMusic.BIsEnabled.
        /// </summary>
        public static event SteamMusic.hook_BIsEnabled BIsEnabled {
            // Add and Remove both take the method from a fresh reflection lookup; an empty Type
            // array matches only the overload with no parameters.
            add => HookEndpointManager.Add<SteamMusic.hook_BIsEnabled>(typeof(global::Steamworks.SteamMusic).GetMethod("BIsEnabled", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            // Removal matches by delegate identity, so a subscriber has to keep the instance it
            // added in order to detach it later.
            remove => HookEndpointManager.Remove<SteamMusic.hook_BIsEnabled>(typeof(global::Steamworks.SteamMusic).GetMethod("BIsEnabled", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// Orig delegate of BIsPlaying. Call this to execute the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_BIsPlaying();
        /// <summary>
        /// Hook delegate of BIsPlaying. Allows to override an old return value or receive an new one before it gets returned to the caller. Use the orig param to execute the original method.
        /// </summary>
        /// <param name="orig">The original method to be executed.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_BIsPlaying(SteamMusic.orig_BIsPlaying orig);
        /// <summary>
        /// Add a delegate to override or edit return values for SteamMusic.BIsPlaying.
        /// </summary>
        public static event SteamMusic.hook_BIsPlaying BIsPlaying {
            // BindingFlags.NonPublic is included so the lookup still resolves if the target method
            // is not public; Static is required because SteamMusic's members are looked up as
            // static.
            add => HookEndpointManager.Add<SteamMusic.hook_BIsPlaying>(typeof(global::Steamworks.SteamMusic).GetMethod("BIsPlaying", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<SteamMusic.hook_BIsPlaying>(typeof(global::Steamworks.SteamMusic).GetMethod("BIsPlaying", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// Orig delegate of GetPlaybackStatus. Call this to execute the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate AudioPlayback_Status orig_GetPlaybackStatus();
        /// <summary>
        /// Hook delegate of GetPlaybackStatus. Allows to override an old return value or receive an new one before it gets returned to the caller. Use the orig param to execute the original method.
        /// </summary>
        /// <param name="orig">The original method to be executed.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate AudioPlayback_Status hook_GetPlaybackStatus(SteamMusic.orig_GetPlaybackStatus orig);
        /// <summary>
        /// Add a delegate to override or edit return values for SteamMusic.GetPlaybackStatus.
        /// </summary>
        public static event SteamMusic.hook_GetPlaybackStatus GetPlaybackStatus {
            // The hook returns AudioPlayback_Status, so a subscriber can return whatever value it
            // likes, whether or not it calls orig first.
            add => HookEndpointManager.Add<SteamMusic.hook_GetPlaybackStatus>(typeof(global::Steamworks.SteamMusic).GetMethod("GetPlaybackStatus", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<SteamMusic.hook_GetPlaybackStatus>(typeof(global::Steamworks.SteamMusic).GetMethod("GetPlaybackStatus", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// Orig delegate of Play. Call this to execute the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Play();
        /// <summary>
        /// Hook delegate of Play. Call the orig param to execute the original method.
        /// </summary>
        /// <param name="orig">The original method to be executed.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Play(SteamMusic.orig_Play orig);
        /// <summary>
        /// Add a delegate to override or edit behavior for SteamMusic.Play.
        /// </summary>
        public static event SteamMusic.hook_Play Play {
            // For void methods such as Play, a hook that never calls orig stops the original from
            // running at all, and with it any hooks registered before it.
            add => HookEndpointManager.Add<SteamMusic.hook_Play>(typeof(global::Steamworks.SteamMusic).GetMethod("Play", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<SteamMusic.hook_Play>(typeof(global::Steamworks.SteamMusic).GetMethod("Play", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// Orig delegate of Pause. Call this to execute the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Pause();
        /// <summary>
        /// Hook delegate of Pause. Call the orig param to execute the original method.
        /// </summary>
        /// <param name="orig">The original method to be executed.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Pause(SteamMusic.orig_Pause orig);
        /// <summary>
        /// Add a delegate to override or edit behavior for SteamMusic.Pause.
        /// </summary>
        public static event SteamMusic.hook_Pause Pause {
            // Pause is registered like Play; each add installs one more hook on the same endpoint,
            // so adding the same delegate twice means it runs twice.
            add => HookEndpointManager.Add<SteamMusic.hook_Pause>(typeof(global::Steamworks.SteamMusic).GetMethod("Pause", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<SteamMusic.hook_Pause>(typeof(global::Steamworks.SteamMusic).GetMethod("Pause", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// Orig delegate of PlayPrevious. Call this to execute the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_PlayPrevious();
        /// <summary>
        /// Hook delegate of PlayPrevious. Call the orig param to execute the original method.
        /// </summary>
        /// <param name="orig">The original method to be executed.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_PlayPrevious(SteamMusic.orig_PlayPrevious orig);
        /// <summary>
        /// Add a delegate to override or edit behavior for SteamMusic.PlayPrevious.
        /// </summary>
        public static event SteamMusic.hook_PlayPrevious PlayPrevious {
            // If the PlayPrevious method is not found, GetMethod returns null, and that null is
            // what HookEndpointManager receives.
            add => HookEndpointManager.Add<SteamMusic.hook_PlayPrevious>(typeof(global::Steamworks.SteamMusic).GetMethod("PlayPrevious", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<SteamMusic.hook_PlayPrevious>(typeof(global::Steamworks.SteamMusic).GetMethod("PlayPrevious", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// Orig delegate of PlayNext. Call this to execute the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_PlayNext();
        /// <summary>
        /// Hook delegate of PlayNext. Call the orig param to execute the original method.
        /// </summary>
        /// <param name="orig">The original method to be executed.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_PlayNext(SteamMusic.orig_PlayNext orig);
        /// <summary>
        /// Add a delegate to override or edit behavior for SteamMusic.PlayNext.
        /// </summary>
        public static event SteamMusic.hook_PlayNext PlayNext {
            // All the events in this class register against global::Steamworks.SteamMusic; the
            // global prefix is needed because this class has the same simple name inside
            // On.Steamworks.
            add => HookEndpointManager.Add<SteamMusic.hook_PlayNext>(typeof(global::Steamworks.SteamMusic).GetMethod("PlayNext", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<SteamMusic.hook_PlayNext>(typeof(global::Steamworks.SteamMusic).GetMethod("PlayNext", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
        /// <summary>
        /// Orig delegate of SetVolume. Call this to execute the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetVolume(float flVolume);
        /// <summary>
        /// Hook delegate of SetVolume. Call the orig param to execute the original method.
        /// </summary>
        /// <param name="orig">The original method to be executed.</param>
        /// <param name="flVolume">Is passed to the method as param.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetVolume(SteamMusic.orig_SetVolume orig, float flVolume);
        /// <summary>
        /// Add a delegate to override or edit behavior for SteamMusic.SetVolume.
        /// </summary>
        public static event SteamMusic.hook_SetVolume SetVolume {
            // The float parameter must be listed so the lookup finds SetVolume(float); the hook
            // can pass a different flVolume to orig, which changes the volume the original sets.
            add => HookEndpointManager.Add<SteamMusic.hook_SetVolume>(typeof(global::Steamworks.SteamMusic).GetMethod("SetVolume", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(float) }, null), value);
            // The remove accessor has to use the same float signature as the add accessor,
            // otherwise it resolves a different endpoint and the hook stays installed.
            remove => HookEndpointManager.Remove<SteamMusic.hook_SetVolume>(typeof(global::Steamworks.SteamMusic).GetMethod("SetVolume", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(float) }, null), value);
        }
        /// <summary>
        /// Orig delegate of GetVolume. Call this to execute the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate float orig_GetVolume();
        /// <summary>
        /// Hook delegate of GetVolume. Allows to override an old return value or receive an new one before it gets returned to the caller. Use the orig param to execute the original method.
        /// </summary>
        /// <param name="orig">The original method to be executed.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate float hook_GetVolume(SteamMusic.orig_GetVolume orig);
        /// <summary>
        /// Add a delegate to override or edit return values for SteamMusic.GetVolume.
        /// </summary>
        public static event SteamMusic.hook_GetVolume GetVolume {
            // A GetVolume hook may return a value without calling orig, so the caller gets that
            // value and the original method is never run.
            add => HookEndpointManager.Add<SteamMusic.hook_GetVolume>(typeof(global::Steamworks.SteamMusic).GetMethod("GetVolume", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
            // Detaching one GetVolume hook leaves any other hooks on the same method in place.
            remove => HookEndpointManager.Remove<SteamMusic.hook_GetVolume>(typeof(global::Steamworks.SteamMusic).GetMethod("GetVolume", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{  }, null), value);
        }
    }
}
