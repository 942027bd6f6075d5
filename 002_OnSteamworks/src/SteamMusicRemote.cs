#pragma warning disable CS0108
#pragma warning disable CS0618

namespace On.Steamworks {
    /// <summary>
    /// Shares its name with the target type but lives in On.Steamworks, so both can be referenced
    /// without a clash; it declares no fields, and every event body forwards straight to
    /// HookEndpointManager.
    /// </summary>
    public static class SteamMusicRemote {
        /// <summary>
        /// Same shape as the target, one bool in and a bool out; a hook invokes this delegate to
        /// run the original with whatever bool it chooses to pass on.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BActivationSuccess(bool bValue);
        /// <summary>
        /// The handler gets orig first and then the caller's bool, and the bool it returns is what
        /// the caller of BActivationSuccess receives.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BActivationSuccess(orig_BActivationSuccess orig, bool bValue);
        /// <summary>
        /// Example: (orig, v) =&gt; orig(v) changes nothing, while (orig, v) =&gt; true skips the
        /// original entirely, so every caller sees true.
        /// </summary>
        public static event hook_BActivationSuccess BActivationSuccess {
            // The Type array {bool} restricts the match to a static overload taking exactly one
            // bool; Instance is not among the flags, so instance methods are never considered.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BActivationSuccess>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("BActivationSuccess", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
            // Removal repeats the same lookup and needs the same delegate instance that was added;
            // a second lambda with an identical body is a different delegate and will not match.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BActivationSuccess>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("BActivationSuccess", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
        }

        /// <summary>
        /// Takes no arguments, so orig() from inside a hook simply runs the original query and
        /// yields its bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BIsCurrentMusicRemote();
        /// <summary>
        /// Only orig reaches the handler, so a hook can decide whether to call it and what bool to
        /// report, but it cannot change any input.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BIsCurrentMusicRemote(orig_BIsCurrentMusicRemote orig);
        /// <summary>
        /// Example: a handler that returns false without calling orig makes every caller see false,
        /// whatever the original would have answered.
        /// </summary>
        public static event hook_BIsCurrentMusicRemote BIsCurrentMusicRemote {
            // An empty Type array selects only the parameterless overload; a same-named method
            // that takes parameters would not be picked.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BIsCurrentMusicRemote>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("BIsCurrentMusicRemote", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
            // Uses the same name, flags and empty Type array as add, so it resolves the same
            // MethodInfo the handler was attached to.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BIsCurrentMusicRemote>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("BIsCurrentMusicRemote", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// Parameterless like BIsCurrentMusicRemote; calling orig() is the only way the original
        /// body runs while a hook is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_CurrentEntryDidChange();
        /// <summary>
        /// Because no arguments flow through, a hook here can only add work around orig() and
        /// choose which bool to report.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_CurrentEntryDidChange(orig_CurrentEntryDidChange orig);
        /// <summary>
        /// Example: a handler can run its own code, call orig(), keep the result, run more code and
        /// return that result, so callers see the original answer.
        /// </summary>
        public static event hook_CurrentEntryDidChange CurrentEntryDidChange {
            // The lookup is not cached, so every += on this event calls GetMethod again before the
            // hook is added.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CurrentEntryDidChange>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("CurrentEntryDidChange", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CurrentEntryDidChange>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("CurrentEntryDidChange", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// Carries the caller's bAvailable through to the original, unless the hook passes a
        /// different value to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_CurrentEntryIsAvailable(bool bAvailable);
        /// <summary>
        /// Example: a caller passes true and the handler calls orig(false); the original then runs
        /// with false, and the caller only sees the bool the handler returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_CurrentEntryIsAvailable(orig_CurrentEntryIsAvailable orig, bool bAvailable);
        /// <summary>
        /// The event's handler type is hook_CurrentEntryIsAvailable, so += accepts only handlers
        /// with the orig-plus-bool shape.
        /// </summary>
        public static event hook_CurrentEntryIsAvailable CurrentEntryIsAvailable {
            // Matches by the single bool parameter; the name alone is not enough for GetMethod
            // when a parameter type array is supplied.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CurrentEntryIsAvailable>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("CurrentEntryIsAvailable", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CurrentEntryIsAvailable>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("CurrentEntryIsAvailable", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
        }

        /// <summary>
        /// Parameterless; this target is separate from CurrentEntryDidChange, so a hook on one
        /// never runs for calls to the other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_CurrentEntryWillChange();
        /// <summary>
        /// The handler's return value replaces the original result for every caller while the hook
        /// is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_CurrentEntryWillChange(orig_CurrentEntryWillChange orig);
        /// <summary>
        /// Subscribing attaches to the static CurrentEntryWillChange found by reflection;
        /// unsubscribing needs the handler instance that was used here.
        /// </summary>
        public static event hook_CurrentEntryWillChange CurrentEntryWillChange {
            // Looks the method up with an empty Type array, like the other parameterless targets
            // in this class.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CurrentEntryWillChange>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("CurrentEntryWillChange", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CurrentEntryWillChange>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("CurrentEntryWillChange", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// Parameterless, and a separate target from RegisterSteamMusicRemote; hooks on the two are
        /// added and removed independently.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_DeregisterSteamMusicRemote();
        /// <summary>
        /// As with the other parameterless targets, the handler decides whether orig() runs at all.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_DeregisterSteamMusicRemote(orig_DeregisterSteamMusicRemote orig);
        /// <summary>
        /// Example: a handler that logs and then returns orig() keeps the original behaviour and
        /// result, adding only the logging.
        /// </summary>
        public static event hook_DeregisterSteamMusicRemote DeregisterSteamMusicRemote {
            // Same reflection pattern as the other events, with no parameter types.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DeregisterSteamMusicRemote>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("DeregisterSteamMusicRemote", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DeregisterSteamMusicRemote>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("DeregisterSteamMusicRemote", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// Mirrors EnableLooped: one bool argument, bool result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_EnableLooped(bool bValue);
        /// <summary>
        /// Note that EnableLooped and UpdateLooped are distinct targets with distinct events;
        /// hooking one does not intercept the other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_EnableLooped(orig_EnableLooped orig, bool bValue);
        /// <summary>
        /// The handler sees every call to the static EnableLooped and can forward, change or drop
        /// the bool before the original runs.
        /// </summary>
        public static event hook_EnableLooped EnableLooped {
            // The Type array {bool} identifies the overload; the flags admit both public and
            // non-public static methods.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EnableLooped>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("EnableLooped", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EnableLooped>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("EnableLooped", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
        }

        /// <summary>
        /// Same bool-in, bool-out shape as the other Enable* targets.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_EnablePlayNext(bool bValue);
        /// <summary>
        /// A handler that calls orig(bValue) and returns the result leaves callers' behaviour as it
        /// was.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_EnablePlayNext(orig_EnablePlayNext orig, bool bValue);
        /// <summary>
        /// Each subscription produces its own hook on EnablePlayNext; adding two handlers attaches
        /// both.
        /// </summary>
        public static event hook_EnablePlayNext EnablePlayNext {
            // Resolved by name plus the single bool parameter.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EnablePlayNext>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("EnablePlayNext", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EnablePlayNext>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("EnablePlayNext", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
        }

        /// <summary>
        /// Same shape as EnablePlayNext, but attached to EnablePlayPrevious, a different target.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_EnablePlayPrevious(bool bValue);
        /// <summary>
        /// Example: (orig, v) =&gt; orig(false) makes the original always receive false, whatever
        /// the caller passed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_EnablePlayPrevious(orig_EnablePlayPrevious orig, bool bValue);
        /// <summary>
        /// Adding and removing go through HookEndpointManager with the MethodInfo found on each
        /// call.
        /// </summary>
        public static event hook_EnablePlayPrevious EnablePlayPrevious {
            // Static-only lookup keyed on one bool parameter.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EnablePlayPrevious>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("EnablePlayPrevious", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EnablePlayPrevious>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("EnablePlayPrevious", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
        }

        /// <summary>
        /// One bool argument and a bool result, as with the other Enable* methods.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_EnablePlaylists(bool bValue);
        /// <summary>
        /// The handler can inspect bValue before deciding whether to call orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_EnablePlaylists(orig_EnablePlaylists orig, bool bValue);
        /// <summary>
        /// A handler removed with -= must be the same delegate object passed to +=.
        /// </summary>
        public static event hook_EnablePlaylists EnablePlaylists {
            // Reflection lookup by name and {bool}.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EnablePlaylists>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("EnablePlaylists", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EnablePlaylists>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("EnablePlaylists", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
        }

        /// <summary>
        /// bool in and bool out, same as the other toggles in this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_EnableQueue(bool bValue);
        /// <summary>
        /// Returning without calling orig means the original EnableQueue body does not run for that
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_EnableQueue(orig_EnableQueue orig, bool bValue);
        /// <summary>
        /// Hooks the static EnableQueue that reflection finds; the event itself stores nothing.
        /// </summary>
        public static event hook_EnableQueue EnableQueue {
            // Lookup keyed on the single bool parameter type.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EnableQueue>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("EnableQueue", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EnableQueue>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("EnableQueue", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
        }

        /// <summary>
        /// Mirrors EnableShuffled; it is separate from UpdateShuffled, which has its own event
        /// further down.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_EnableShuffled(bool bValue);
        /// <summary>
        /// The handler receives orig and the caller's bool in that order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_EnableShuffled(orig_EnableShuffled orig, bool bValue);
        /// <summary>
        /// Example: a handler returning orig(!v) inverts the flag before it reaches the original.
        /// </summary>
        public static event hook_EnableShuffled EnableShuffled {
            // Matches only a static overload with exactly one bool parameter.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_EnableShuffled>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("EnableShuffled", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_EnableShuffled>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("EnableShuffled", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
        }

        /// <summary>
        /// Parameterless; a separate target from PlaylistWillChange.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_PlaylistDidChange();
        /// <summary>
        /// With no inputs to alter, a hook here controls only whether orig runs and which bool is
        /// returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_PlaylistDidChange(orig_PlaylistDidChange orig);
        /// <summary>
        /// Subscribing attaches a hook to the static PlaylistDidChange; every call then goes
        /// through the handler.
        /// </summary>
        public static event hook_PlaylistDidChange PlaylistDidChange {
            // Looked up with an empty Type array.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_PlaylistDidChange>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("PlaylistDidChange", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_PlaylistDidChange>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("PlaylistDidChange", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// Parameterless counterpart on the WillChange side; hooks on it never see
        /// PlaylistDidChange calls.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_PlaylistWillChange();
        /// <summary>
        /// The bool returned by the handler replaces the original result for the caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_PlaylistWillChange(orig_PlaylistWillChange orig);
        /// <summary>
        /// Adding and removing follow the same HookEndpointManager pattern as the other events.
        /// </summary>
        public static event hook_PlaylistWillChange PlaylistWillChange {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_PlaylistWillChange>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("PlaylistWillChange", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_PlaylistWillChange>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("PlaylistWillChange", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// Parameterless; distinct from PlaylistDidChange even though the shape is identical.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_QueueDidChange();
        /// <summary>
        /// The handler takes only orig; calling orig() runs the original and gives its bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_QueueDidChange(orig_QueueDidChange orig);
        /// <summary>
        /// Attach with +=, detach with -= using the same delegate instance.
        /// </summary>
        public static event hook_QueueDidChange QueueDidChange {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_QueueDidChange>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("QueueDidChange", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_QueueDidChange>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("QueueDidChange", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// Parameterless, like QueueDidChange, but a separate target.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_QueueWillChange();
        /// <summary>
        /// A hook that never calls orig stops the original QueueWillChange from running while it is
        /// attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_QueueWillChange(orig_QueueWillChange orig);
        /// <summary>
        /// The event body holds no handler list; all registration lives in HookEndpointManager.
        /// </summary>
        public static event hook_QueueWillChange QueueWillChange {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_QueueWillChange>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("QueueWillChange", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_QueueWillChange>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("QueueWillChange", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// Carries the caller's string on to the original; the hook sees the same reference,
        /// including null if the caller passed null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_RegisterSteamMusicRemote(string pchName);
        /// <summary>
        /// Example: a handler calling orig("Other") makes the original see "Other" whatever name
        /// the caller supplied.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_RegisterSteamMusicRemote(orig_RegisterSteamMusicRemote orig, string pchName);
        /// <summary>
        /// Hooks the static RegisterSteamMusicRemote, found by its name and a single string
        /// parameter.
        /// </summary>
        public static event hook_RegisterSteamMusicRemote RegisterSteamMusicRemote {
            // The Type array {string} picks this overload; a version taking other parameter types
            // would not match.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RegisterSteamMusicRemote>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("RegisterSteamMusicRemote", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RegisterSteamMusicRemote>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("RegisterSteamMusicRemote", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(string)}, null), value);
        }

        /// <summary>
        /// Parameterless; separate from ResetQueueEntries.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ResetPlaylistEntries();
        /// <summary>
        /// Only orig reaches the handler, so the hook decides whether the original reset runs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ResetPlaylistEntries(orig_ResetPlaylistEntries orig);
        /// <summary>
        /// Each += repeats the reflection lookup before adding the hook.
        /// </summary>
        public static event hook_ResetPlaylistEntries ResetPlaylistEntries {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ResetPlaylistEntries>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("ResetPlaylistEntries", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ResetPlaylistEntries>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("ResetPlaylistEntries", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// Parameterless, mirroring ResetPlaylistEntries but attached to a different method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ResetQueueEntries();
        /// <summary>
        /// Returning orig() keeps the original result; returning a constant replaces it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ResetQueueEntries(orig_ResetQueueEntries orig);
        /// <summary>
        /// Same add/remove pattern, with an empty parameter type list.
        /// </summary>
        public static event hook_ResetQueueEntries ResetQueueEntries {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ResetQueueEntries>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("ResetQueueEntries", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ResetQueueEntries>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("ResetQueueEntries", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// One int nID in and a bool out; the hook may pass the original a different id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetCurrentPlaylistEntry(int nID);
        /// <summary>
        /// Example: a handler calling orig(nID + 1) turns a caller's 4 into 5 before the original
        /// sees it; int.MaxValue + 1 wraps to int.MinValue in the default unchecked context.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetCurrentPlaylistEntry(orig_SetCurrentPlaylistEntry orig, int nID);
        /// <summary>
        /// Hooks the static SetCurrentPlaylistEntry; SetCurrentQueueEntry is a separate target.
        /// </summary>
        public static event hook_SetCurrentPlaylistEntry SetCurrentPlaylistEntry {
            // The Type array {int} selects the overload taking a single int.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetCurrentPlaylistEntry>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("SetCurrentPlaylistEntry", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(int)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetCurrentPlaylistEntry>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("SetCurrentPlaylistEntry", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(int)}, null), value);
        }

        /// <summary>
        /// Same int-in, bool-out shape as SetCurrentPlaylistEntry.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetCurrentQueueEntry(int nID);
        /// <summary>
        /// The handler gets orig followed by nID, so it can log or change the id before forwarding
        /// it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetCurrentQueueEntry(orig_SetCurrentQueueEntry orig, int nID);
        /// <summary>
        /// Attaching here does not affect calls to SetCurrentPlaylistEntry.
        /// </summary>
        public static event hook_SetCurrentQueueEntry SetCurrentQueueEntry {
            // Lookup by name and exactly one int parameter.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetCurrentQueueEntry>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("SetCurrentQueueEntry", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(int)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetCurrentQueueEntry>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("SetCurrentQueueEntry", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(int)}, null), value);
        }

        /// <summary>
        /// One string in and a bool out; the hook sees the caller's string reference unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetDisplayName(string pchDisplayName);
        /// <summary>
        /// A handler can substitute the text by passing a different string to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetDisplayName(orig_SetDisplayName orig, string pchDisplayName);
        /// <summary>
        /// Hooks the static SetDisplayName, resolved by its name and a single string parameter.
        /// </summary>
        public static event hook_SetDisplayName SetDisplayName {
            // The Type array {string} keeps the match to the one-string overload.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetDisplayName>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("SetDisplayName", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetDisplayName>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("SetDisplayName", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(string)}, null), value);
        }

        /// <summary>
        /// Takes a byte array and a separate uint length, so a hook sees both and can forward
        /// either one changed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetPNGIcon_64x64(byte[] pvBuffer, uint cbBufferLength);
        /// <summary>
        /// The array is a reference, so a handler that writes into pvBuffer before calling orig
        /// also changes the contents of the caller's array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetPNGIcon_64x64(orig_SetPNGIcon_64x64 orig, byte[] pvBuffer, uint cbBufferLength);
        /// <summary>
        /// Because the buffer and its length are separate arguments, a hook that passes a different
        /// array to orig needs to pass a matching length with it.
        /// </summary>
        public static event hook_SetPNGIcon_64x64 SetPNGIcon_64x64 {
            // The lookup lists byte[] and uint in declaration order; a different order or type
            // would not match.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetPNGIcon_64x64>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("SetPNGIcon_64x64", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(byte[]),typeof(uint)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetPNGIcon_64x64>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("SetPNGIcon_64x64", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(byte[]),typeof(uint)}, null), value);
        }

        /// <summary>
        /// Three parameters in this order: int nID, int nPosition, string pchEntryText; orig and
        /// hook share that order after orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetPlaylistEntry(int nID, int nPosition, string pchEntryText);
        /// <summary>
        /// Example: a handler calling orig(nID, 0, pchEntryText) sends every entry to position 0
        /// whatever the caller asked for.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetPlaylistEntry(orig_SetPlaylistEntry orig, int nID, int nPosition, string pchEntryText);
        /// <summary>
        /// Hooks the static SetPlaylistEntry; SetQueueEntry has the same shape but its own event.
        /// </summary>
        public static event hook_SetPlaylistEntry SetPlaylistEntry {
            // The Type array lists int, int, string, the exact parameter sequence of the target.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetPlaylistEntry>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("SetPlaylistEntry", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(int),typeof(int),typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetPlaylistEntry>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("SetPlaylistEntry", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(int),typeof(int),typeof(string)}, null), value);
        }

        /// <summary>
        /// Same three-parameter shape as SetPlaylistEntry: two ints, then a string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetQueueEntry(int nID, int nPosition, string pchEntryText);
        /// <summary>
        /// The handler receives orig, then nID, nPosition and pchEntryText, and passes any of them
        /// on changed or unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetQueueEntry(orig_SetQueueEntry orig, int nID, int nPosition, string pchEntryText);
        /// <summary>
        /// Attaching here does not intercept SetPlaylistEntry calls.
        /// </summary>
        public static event hook_SetQueueEntry SetQueueEntry {
            // Matched by name plus int, int, string in that order.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetQueueEntry>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("SetQueueEntry", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(int),typeof(int),typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetQueueEntry>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("SetQueueEntry", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(int),typeof(int),typeof(string)}, null), value);
        }

        /// <summary>
        /// Same byte-array-plus-length shape as SetPNGIcon_64x64, on a separate target.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_UpdateCurrentEntryCoverArt(byte[] pvBuffer, uint cbBufferLength);
        /// <summary>
        /// Here too the hook sees the caller's array reference, so writes to it before orig are
        /// visible to the caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_UpdateCurrentEntryCoverArt(orig_UpdateCurrentEntryCoverArt orig, byte[] pvBuffer, uint cbBufferLength);
        /// <summary>
        /// Hooks the static UpdateCurrentEntryCoverArt; the icon method is unaffected.
        /// </summary>
        public static event hook_UpdateCurrentEntryCoverArt UpdateCurrentEntryCoverArt {
            // Lookup keyed on byte[] followed by uint.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdateCurrentEntryCoverArt>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdateCurrentEntryCoverArt", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(byte[]),typeof(uint)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdateCurrentEntryCoverArt>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdateCurrentEntryCoverArt", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(byte[]),typeof(uint)}, null), value);
        }

        /// <summary>
        /// One int nValue in and a bool out.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_UpdateCurrentEntryElapsedSeconds(int nValue);
        /// <summary>
        /// Example: a handler calling orig(Math.Max(0, nValue)) turns a caller's -3 into 0 and
        /// leaves 42 as 42.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_UpdateCurrentEntryElapsedSeconds(orig_UpdateCurrentEntryElapsedSeconds orig, int nValue);
        /// <summary>
        /// Each subscription attaches its handler to the static UpdateCurrentEntryElapsedSeconds.
        /// </summary>
        public static event hook_UpdateCurrentEntryElapsedSeconds UpdateCurrentEntryElapsedSeconds {
            // The Type array {int} picks the single-int overload.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdateCurrentEntryElapsedSeconds>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdateCurrentEntryElapsedSeconds", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(int)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdateCurrentEntryElapsedSeconds>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdateCurrentEntryElapsedSeconds", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(int)}, null), value);
        }

        /// <summary>
        /// One string in and a bool out, like SetDisplayName but on a different target.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_UpdateCurrentEntryText(string pchText);
        /// <summary>
        /// The handler may forward the caller's text, replace it, or skip orig entirely.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_UpdateCurrentEntryText(orig_UpdateCurrentEntryText orig, string pchText);
        /// <summary>
        /// Hooks the static UpdateCurrentEntryText found by reflection.
        /// </summary>
        public static event hook_UpdateCurrentEntryText UpdateCurrentEntryText {
            // Resolved by name and a single string parameter.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdateCurrentEntryText>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdateCurrentEntryText", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(string)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdateCurrentEntryText>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdateCurrentEntryText", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(string)}, null), value);
        }

        /// <summary>
        /// bool in and bool out; distinct from EnableLooped, which has its own event above.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_UpdateLooped(bool bValue);
        /// <summary>
        /// Example: (orig, v) =&gt; orig(v) keeps behaviour, while returning false without orig
        /// suppresses the original call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_UpdateLooped(orig_UpdateLooped orig, bool bValue);
        /// <summary>
        /// The handler runs in place of each call to the static UpdateLooped.
        /// </summary>
        public static event hook_UpdateLooped UpdateLooped {
            // Lookup keyed on one bool parameter.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdateLooped>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdateLooped", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdateLooped>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdateLooped", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
        }

        /// <summary>
        /// The parameter is the Steamworks AudioPlayback_Status enum, not a plain int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_UpdatePlaybackStatus(global::Steamworks.AudioPlayback_Status nStatus);
        /// <summary>
        /// The handler receives the enum value and may forward a different member of it to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_UpdatePlaybackStatus(orig_UpdatePlaybackStatus orig, global::Steamworks.AudioPlayback_Status nStatus);
        /// <summary>
        /// Hooks the static UpdatePlaybackStatus found by name and parameter type.
        /// </summary>
        public static event hook_UpdatePlaybackStatus UpdatePlaybackStatus {
            // The Type array names the enum type itself; an overload taking the underlying integer
            // type would not match.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdatePlaybackStatus>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdatePlaybackStatus", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(global::Steamworks.AudioPlayback_Status)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdatePlaybackStatus>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdatePlaybackStatus", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(global::Steamworks.AudioPlayback_Status)}, null), value);
        }

        /// <summary>
        /// bool in and bool out; separate from EnableShuffled.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_UpdateShuffled(bool bValue);
        /// <summary>
        /// A handler can flip or keep bValue before the original sees it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_UpdateShuffled(orig_UpdateShuffled orig, bool bValue);
        /// <summary>
        /// Attach and detach follow the same pattern as the other bool-taking events.
        /// </summary>
        public static event hook_UpdateShuffled UpdateShuffled {
            // Matched by name and a single bool parameter.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdateShuffled>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdateShuffled", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdateShuffled>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdateShuffled", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(bool)}, null), value);
        }

        /// <summary>
        /// One float in and a bool out, the only float-taking target in this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_UpdateVolume(float flValue);
        /// <summary>
        /// Example: a handler calling orig(flValue * 0.5f) turns a caller's 0.8 into 0.4 before the
        /// original runs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_UpdateVolume(orig_UpdateVolume orig, float flValue);
        /// <summary>
        /// Hooks the static UpdateVolume; the handler sees every call while attached.
        /// </summary>
        public static event hook_UpdateVolume UpdateVolume {
            // The Type array {float} selects the single-float overload; a double overload would
            // not match.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UpdateVolume>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdateVolume", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(float)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UpdateVolume>(typeof(global::Steamworks.SteamMusicRemote).GetMethod("UpdateVolume", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{typeof(float)}, null), value);
        }
    }
}
