#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS0169 // Field is never used
using System;
using System.Reflection;
using System.ComponentModel;
using MonoMod.RuntimeDetour.HookGen;
using Steamworks;
using On.Steamworks;
using Type = System.Type;

namespace On.Steamworks {
    /// <summary>
    /// Shares its simple name with the Steamworks class it wraps. Inside namespace On.Steamworks,
    /// the bare identifier Steamworks resolves to this namespace, so every reference to the real
    /// class and its types is written with global::. Without that prefix, lookups would land on
    /// this class instead.
    /// </summary>
    public static class SteamGameServer {
        #pragma warning disable CS1591
        
        /// <summary>
        /// orig mirrors SetProduct's single string parameter. A hook calls it to run the original
        /// method, or the rest of the hook chain when several hooks are attached. If the hook never
        /// calls it, the original does not run for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetProduct(string pszProduct);
        /// <summary>
        /// The hook is handed orig followed by the caller's arguments. Whatever it does, or skips,
        /// is all that the caller of SetProduct gets.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetProduct(orig_SetProduct orig, string pszProduct);
        /// <summary>
        /// += runs add and -= runs remove. Because the accessors are custom, there is no backing
        /// field and nothing outside can raise the event; it only attaches and detaches hooks.
        /// Example: SetProduct += (orig, p) =&gt; orig(p) attaches a hook that passes every call
        /// straight through.
        /// </summary>
        public static event hook_SetProduct SetProduct {
            add {
                // This GetMethod overload, with a null binder and an explicit Type array, matches
                // only a static method, public or not, named SetProduct whose parameters are
                // exactly (string). If nothing matches, it returns null.
                HookEndpointManager.Add<hook_SetProduct>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetProduct", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
            remove {
                // Removal repeats the same lookup and must be given a delegate equal to the one
                // that was added. Keep a reference to the subscribed delegate so the same one can
                // be passed to -=.
                HookEndpointManager.Remove<hook_SetProduct>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetProduct", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
        }
        
        /// <summary>
        /// Same shape as SetProduct: one string argument and no return value. A hook that wants the
        /// original behaviour must forward pszGameDescription through orig itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetGameDescription(string pszGameDescription);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetGameDescription(orig_SetGameDescription orig, string pszGameDescription);
        /// <summary>
        /// A hook can rewrite the argument before forwarding. For example, (orig, d) =&gt;
        /// orig(d.Trim()) turns "  abc " into "abc", and the original only ever sees the trimmed
        /// value.
        /// </summary>
        public static event hook_SetGameDescription SetGameDescription {
            add {
                // The lookup is keyed by name plus typeof(string). If the Steamworks method is
                // renamed or its parameter type changes, this lookup finds nothing.
                HookEndpointManager.Add<hook_SetGameDescription>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetGameDescription", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetGameDescription>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetGameDescription", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
        }
        
        /// <summary>
        /// orig for SetModDir takes pszModDir unchanged. Calling it more than once from a hook runs
        /// the original more than once.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetModDir(string pszModDir);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetModDir(orig_SetModDir orig, string pszModDir);
        /// <summary>
        /// Detach with -= using the same delegate. A hook that stays attached runs on every later
        /// call for the rest of the process.
        /// </summary>
        public static event hook_SetModDir SetModDir {
            add {
                HookEndpointManager.Add<hook_SetModDir>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetModDir", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetModDir>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetModDir", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
        }
        
        /// <summary>
        /// Single bool parameter. For example, a hook written as (orig, b) =&gt; orig(true) makes
        /// the original always receive true, whatever the caller passed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetDedicatedServer(bool bDedicated);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetDedicatedServer(orig_SetDedicatedServer orig, bool bDedicated);
        public static event hook_SetDedicatedServer SetDedicatedServer {
            add {
                // typeof(bool) must match the declared parameter type exactly. An overload taking
                // any other type would not be selected by this lookup.
                HookEndpointManager.Add<hook_SetDedicatedServer>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetDedicatedServer", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetDedicatedServer>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetDedicatedServer", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(bool) }, null), value);
            }
        }
        
        /// <summary>
        /// The hook receives pszToken exactly as the caller passed it, so anything the hook records
        /// or forwards carries that same value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_LogOn(string pszToken);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_LogOn(orig_LogOn orig, string pszToken);
        /// <summary>
        /// Subscribing here wraps LogOn for every caller in the process, not just the code that
        /// attached the hook.
        /// </summary>
        public static event hook_LogOn LogOn {
            add {
                HookEndpointManager.Add<hook_LogOn>(typeof(global::Steamworks.SteamGameServer).GetMethod("LogOn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_LogOn>(typeof(global::Steamworks.SteamGameServer).GetMethod("LogOn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
        }
        
        /// <summary>
        /// Parameterless target, so the hook delegate takes only orig. Calling orig() runs the
        /// original, and omitting the call skips it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_LogOnAnonymous();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_LogOnAnonymous(orig_LogOnAnonymous orig);
        public static event hook_LogOnAnonymous LogOnAnonymous {
            add {
                // The empty Type array selects the overload with no parameters. GetMethod throws
                // ArgumentNullException if given null in place of that array, so the empty array
                // is required.
                HookEndpointManager.Add<hook_LogOnAnonymous>(typeof(global::Steamworks.SteamGameServer).GetMethod("LogOnAnonymous", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_LogOnAnonymous>(typeof(global::Steamworks.SteamGameServer).GetMethod("LogOnAnonymous", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// Same no-argument, no-return shape as LogOnAnonymous. A hook can run code before or after
        /// orig() or replace the call entirely.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_LogOff();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_LogOff(orig_LogOff orig);
        public static event hook_LogOff LogOff {
            add {
                // The lookup uses the empty Type array for the same reason as LogOnAnonymous: it
                // must resolve the parameterless LogOff.
                HookEndpointManager.Add<hook_LogOff>(typeof(global::Steamworks.SteamGameServer).GetMethod("LogOff", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_LogOff>(typeof(global::Steamworks.SteamGameServer).GetMethod("LogOff", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// BLoggedOn returns bool, and the hook's return value is what every caller receives. A
        /// hook that skips orig must still produce a bool of its own. For example, (orig) =&gt;
        /// forced || orig() returns true without calling the original whenever forced is true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_BLoggedOn();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_BLoggedOn(orig_BLoggedOn orig);
        /// <summary>
        /// With the expression forced || orig(), the original is called only when forced is false,
        /// because || stops at the first true operand.
        /// </summary>
        public static event hook_BLoggedOn BLoggedOn {
            add {
                HookEndpointManager.Add<hook_BLoggedOn>(typeof(global::Steamworks.SteamGameServer).GetMethod("BLoggedOn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_BLoggedOn>(typeof(global::Steamworks.SteamGameServer).GetMethod("BLoggedOn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// Same bool-returning, parameterless shape as BLoggedOn. The value the hook returns
        /// replaces the original's for every caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_BSecure();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_BSecure(orig_BSecure orig);
        public static event hook_BSecure BSecure {
            add {
                HookEndpointManager.Add<hook_BSecure>(typeof(global::Steamworks.SteamGameServer).GetMethod("BSecure", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_BSecure>(typeof(global::Steamworks.SteamGameServer).GetMethod("BSecure", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// Returns the CSteamID struct. A hook must return a CSteamID on every path, either
        /// orig()'s result or one it builds itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_GetSteamID();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_GetSteamID(orig_GetSteamID orig);
        /// <summary>
        /// A pass-through hook here, (orig) =&gt; orig(), leaves callers seeing exactly what the
        /// original returns.
        /// </summary>
        public static event hook_GetSteamID GetSteamID {
            add {
                HookEndpointManager.Add<hook_GetSteamID>(typeof(global::Steamworks.SteamGameServer).GetMethod("GetSteamID", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetSteamID>(typeof(global::Steamworks.SteamGameServer).GetMethod("GetSteamID", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// bool return, no parameters. A hook returning false without calling orig means the
        /// original never runs for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_WasRestartRequested();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_WasRestartRequested(orig_WasRestartRequested orig);
        public static event hook_WasRestartRequested WasRestartRequested {
            add {
                HookEndpointManager.Add<hook_WasRestartRequested>(typeof(global::Steamworks.SteamGameServer).GetMethod("WasRestartRequested", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_WasRestartRequested>(typeof(global::Steamworks.SteamGameServer).GetMethod("WasRestartRequested", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// int parameter. For example, a hook written as (orig, n) =&gt; orig(Math.Max(n, 1)) turns
        /// 0 into 1 and passes 8 unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetMaxPlayerCount(int cPlayersMax);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetMaxPlayerCount(orig_SetMaxPlayerCount orig, int cPlayersMax);
        public static event hook_SetMaxPlayerCount SetMaxPlayerCount {
            add {
                // typeof(int) is matched exactly. A target declared with long or uint would not be
                // found by this lookup.
                HookEndpointManager.Add<hook_SetMaxPlayerCount>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetMaxPlayerCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetMaxPlayerCount>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetMaxPlayerCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
        }
        
        /// <summary>
        /// Same single-int shape as SetMaxPlayerCount. The hook sees cBotplayers as passed and
        /// chooses the value orig receives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetBotPlayerCount(int cBotplayers);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetBotPlayerCount(orig_SetBotPlayerCount orig, int cBotplayers);
        public static event hook_SetBotPlayerCount SetBotPlayerCount {
            add {
                HookEndpointManager.Add<hook_SetBotPlayerCount>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetBotPlayerCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetBotPlayerCount>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetBotPlayerCount", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
        }
        
        /// <summary>
        /// One string parameter. Any rewriting the hook does to pszServerName is the only version
        /// the original sees.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetServerName(string pszServerName);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetServerName(orig_SetServerName orig, string pszServerName);
        /// <summary>
        /// Attach once per intended hook. Each += call goes through HookEndpointManager.Add again
        /// with the delegate given.
        /// </summary>
        public static event hook_SetServerName SetServerName {
            add {
                HookEndpointManager.Add<hook_SetServerName>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetServerName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetServerName>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetServerName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
        }
        
        /// <summary>
        /// Same single-string shape as SetServerName. Forward pszMapName through orig to keep the
        /// original behaviour.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetMapName(string pszMapName);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetMapName(orig_SetMapName orig, string pszMapName);
        public static event hook_SetMapName SetMapName {
            add {
                HookEndpointManager.Add<hook_SetMapName>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetMapName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetMapName>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetMapName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
        }
        
        /// <summary>
        /// bool parameter, no return. The hook can forward, invert or drop bPasswordProtected
        /// before the original runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetPasswordProtected(bool bPasswordProtected);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetPasswordProtected(orig_SetPasswordProtected orig, bool bPasswordProtected);
        public static event hook_SetPasswordProtected SetPasswordProtected {
            add {
                HookEndpointManager.Add<hook_SetPasswordProtected>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetPasswordProtected", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetPasswordProtected>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetPasswordProtected", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(bool) }, null), value);
            }
        }
        
        /// <summary>
        /// ushort parameter, so values range from 0 to 65535. A hook that computes a port from an
        /// int must cast it to ushort before calling orig. An unchecked cast wraps around, so 65536
        /// becomes 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetSpectatorPort(ushort unSpectatorPort);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetSpectatorPort(orig_SetSpectatorPort orig, ushort unSpectatorPort);
        public static event hook_SetSpectatorPort SetSpectatorPort {
            add {
                // The lookup needs typeof(ushort) exactly. Writing typeof(int) here would not
                // match the declared parameter.
                HookEndpointManager.Add<hook_SetSpectatorPort>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetSpectatorPort", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(ushort) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetSpectatorPort>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetSpectatorPort", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(ushort) }, null), value);
            }
        }
        
        /// <summary>
        /// Single string, same pattern as the other setters. pszSpectatorServerName reaches the
        /// original only through orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetSpectatorServerName(string pszSpectatorServerName);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetSpectatorServerName(orig_SetSpectatorServerName orig, string pszSpectatorServerName);
        public static event hook_SetSpectatorServerName SetSpectatorServerName {
            add {
                HookEndpointManager.Add<hook_SetSpectatorServerName>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetSpectatorServerName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetSpectatorServerName>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetSpectatorServerName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
        }
        
        /// <summary>
        /// Parameterless and void. A hook that does not call orig() prevents the original from
        /// running at all.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ClearAllKeyValues();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ClearAllKeyValues(orig_ClearAllKeyValues orig);
        public static event hook_ClearAllKeyValues ClearAllKeyValues {
            add {
                HookEndpointManager.Add<hook_ClearAllKeyValues>(typeof(global::Steamworks.SteamGameServer).GetMethod("ClearAllKeyValues", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ClearAllKeyValues>(typeof(global::Steamworks.SteamGameServer).GetMethod("ClearAllKeyValues", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// Two string parameters in the order pKey, pValue. orig must receive them in that order,
        /// since swapping them compiles silently because both are strings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetKeyValue(string pKey, string pValue);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetKeyValue(orig_SetKeyValue orig, string pKey, string pValue);
        public static event hook_SetKeyValue SetKeyValue {
            add {
                // The Type array must list both strings. A one-element array would look for a
                // different, single-parameter overload.
                HookEndpointManager.Add<hook_SetKeyValue>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetKeyValue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetKeyValue>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetKeyValue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string), typeof(string) }, null), value);
            }
        }
        
        /// <summary>
        /// Single string parameter. The hook may pass a modified pchGameTags to orig or call orig
        /// with the original value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetGameTags(string pchGameTags);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetGameTags(orig_SetGameTags orig, string pchGameTags);
        public static event hook_SetGameTags SetGameTags {
            add {
                HookEndpointManager.Add<hook_SetGameTags>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetGameTags", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetGameTags>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetGameTags", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
        }
        
        /// <summary>
        /// Same shape as SetGameTags, with pchGameData in place of pchGameTags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetGameData(string pchGameData);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetGameData(orig_SetGameData orig, string pchGameData);
        public static event hook_SetGameData SetGameData {
            add {
                HookEndpointManager.Add<hook_SetGameData>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetGameData", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetGameData>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetGameData", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
        }
        
        /// <summary>
        /// Single string parameter. Forwarding pszRegion through orig keeps the original behaviour
        /// intact.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetRegion(string pszRegion);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetRegion(orig_SetRegion orig, string pszRegion);
        public static event hook_SetRegion SetRegion {
            add {
                HookEndpointManager.Add<hook_SetRegion>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetRegion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetRegion>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetRegion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(string) }, null), value);
            }
        }
        
        /// <summary>
        /// The last parameter is out, so the hook delegate also declares it out. C# then requires
        /// the hook to assign pSteamIDUser on every return path, usually by calling
        /// orig(unIPClient, pvAuthBlob, cubAuthBlobSize, out pSteamIDUser).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SendUserConnectAndAuthenticate(uint unIPClient, byte[] pvAuthBlob, uint cubAuthBlobSize, out global::Steamworks.CSteamID pSteamIDUser);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SendUserConnectAndAuthenticate(orig_SendUserConnectAndAuthenticate orig, uint unIPClient, byte[] pvAuthBlob, uint cubAuthBlobSize, out global::Steamworks.CSteamID pSteamIDUser);
        /// <summary>
        /// The hook receives the same pvAuthBlob array reference the caller passed. Any change it
        /// makes to the array before calling orig is therefore what the original reads.
        /// </summary>
        public static event hook_SendUserConnectAndAuthenticate SendUserConnectAndAuthenticate {
            add {
                // MakeByRefType produces CSteamID&, the reflection form of an out parameter. Plain
                // typeof(CSteamID) in that position would not match the method.
                HookEndpointManager.Add<hook_SendUserConnectAndAuthenticate>(typeof(global::Steamworks.SteamGameServer).GetMethod("SendUserConnectAndAuthenticate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(uint), typeof(byte[]), typeof(uint), typeof(global::Steamworks.CSteamID).MakeByRefType() }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SendUserConnectAndAuthenticate>(typeof(global::Steamworks.SteamGameServer).GetMethod("SendUserConnectAndAuthenticate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(uint), typeof(byte[]), typeof(uint), typeof(global::Steamworks.CSteamID).MakeByRefType() }, null), value);
            }
        }
        
        /// <summary>
        /// Parameterless, returning CSteamID. Whatever the hook returns becomes the result seen by
        /// every caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID orig_CreateUnauthenticatedUserConnection();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.CSteamID hook_CreateUnauthenticatedUserConnection(orig_CreateUnauthenticatedUserConnection orig);
        public static event hook_CreateUnauthenticatedUserConnection CreateUnauthenticatedUserConnection {
            add {
                HookEndpointManager.Add<hook_CreateUnauthenticatedUserConnection>(typeof(global::Steamworks.SteamGameServer).GetMethod("CreateUnauthenticatedUserConnection", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_CreateUnauthenticatedUserConnection>(typeof(global::Steamworks.SteamGameServer).GetMethod("CreateUnauthenticatedUserConnection", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// CSteamID is passed by value. A hook can hand orig a different steamIDUser without
        /// affecting the caller's copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SendUserDisconnect(global::Steamworks.CSteamID steamIDUser);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SendUserDisconnect(orig_SendUserDisconnect orig, global::Steamworks.CSteamID steamIDUser);
        public static event hook_SendUserDisconnect SendUserDisconnect {
            add {
                HookEndpointManager.Add<hook_SendUserDisconnect>(typeof(global::Steamworks.SteamGameServer).GetMethod("SendUserDisconnect", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SendUserDisconnect>(typeof(global::Steamworks.SteamGameServer).GetMethod("SendUserDisconnect", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        
        /// <summary>
        /// Three parameters in declaration order, returning bool. The Type array below must list
        /// CSteamID, string and uint in that same order to find the method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_BUpdateUserData(global::Steamworks.CSteamID steamIDUser, string pchPlayerName, uint uScore);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_BUpdateUserData(orig_BUpdateUserData orig, global::Steamworks.CSteamID steamIDUser, string pchPlayerName, uint uScore);
        /// <summary>
        /// A hook can adjust uScore before forwarding. For example, orig(id, name, uScore + 10)
        /// turns 5 into 15, and uint addition wraps silently past 4294967295 unless checked.
        /// </summary>
        public static event hook_BUpdateUserData BUpdateUserData {
            add {
                HookEndpointManager.Add<hook_BUpdateUserData>(typeof(global::Steamworks.SteamGameServer).GetMethod("BUpdateUserData", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_BUpdateUserData>(typeof(global::Steamworks.SteamGameServer).GetMethod("BUpdateUserData", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(string), typeof(uint) }, null), value);
            }
        }
        
        /// <summary>
        /// Mixes an array, an int and an out uint. The hook must assign pcbTicket before returning,
        /// and if orig writes into pTicket, the hook sees those bytes afterwards because the same
        /// array reference is passed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate HAuthTicket orig_GetAuthSessionTicket(byte[] pTicket, int cbMaxTicket, out uint pcbTicket);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate HAuthTicket hook_GetAuthSessionTicket(orig_GetAuthSessionTicket orig, byte[] pTicket, int cbMaxTicket, out uint pcbTicket);
        public static event hook_GetAuthSessionTicket GetAuthSessionTicket {
            add {
                // typeof(uint).MakeByRefType() stands for the out uint. Without it, the
                // three-parameter lookup does not match.
                HookEndpointManager.Add<hook_GetAuthSessionTicket>(typeof(global::Steamworks.SteamGameServer).GetMethod("GetAuthSessionTicket", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(byte[]), typeof(int), typeof(uint).MakeByRefType() }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetAuthSessionTicket>(typeof(global::Steamworks.SteamGameServer).GetMethod("GetAuthSessionTicket", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(byte[]), typeof(int), typeof(uint).MakeByRefType() }, null), value);
            }
        }
        
        /// <summary>
        /// Returns the EBeginAuthSessionResult enum. A hook that skips orig must choose an enum
        /// value itself, and that value is what callers branch on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate EBeginAuthSessionResult orig_BeginAuthSession(byte[] pAuthTicket, int cbAuthTicket, global::Steamworks.CSteamID steamID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate EBeginAuthSessionResult hook_BeginAuthSession(orig_BeginAuthSession orig, byte[] pAuthTicket, int cbAuthTicket, global::Steamworks.CSteamID steamID);
        /// <summary>
        /// The hook receives the same pAuthTicket array reference, along with cbAuthTicket and
        /// steamID exactly as passed.
        /// </summary>
        public static event hook_BeginAuthSession BeginAuthSession {
            add {
                HookEndpointManager.Add<hook_BeginAuthSession>(typeof(global::Steamworks.SteamGameServer).GetMethod("BeginAuthSession", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(byte[]), typeof(int), typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_BeginAuthSession>(typeof(global::Steamworks.SteamGameServer).GetMethod("BeginAuthSession", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(byte[]), typeof(int), typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        
        /// <summary>
        /// Single CSteamID parameter, no return. Skipping orig here means the original never runs
        /// for that steamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_EndAuthSession(global::Steamworks.CSteamID steamID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_EndAuthSession(orig_EndAuthSession orig, global::Steamworks.CSteamID steamID);
        public static event hook_EndAuthSession EndAuthSession {
            add {
                HookEndpointManager.Add<hook_EndAuthSession>(typeof(global::Steamworks.SteamGameServer).GetMethod("EndAuthSession", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_EndAuthSession>(typeof(global::Steamworks.SteamGameServer).GetMethod("EndAuthSession", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        
        /// <summary>
        /// HAuthTicket needs no global:: prefix because only the using Steamworks directive brings
        /// that name into scope.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_CancelAuthTicket(HAuthTicket hAuthTicket);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_CancelAuthTicket(orig_CancelAuthTicket orig, HAuthTicket hAuthTicket);
        public static event hook_CancelAuthTicket CancelAuthTicket {
            add {
                HookEndpointManager.Add<hook_CancelAuthTicket>(typeof(global::Steamworks.SteamGameServer).GetMethod("CancelAuthTicket", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(HAuthTicket) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_CancelAuthTicket>(typeof(global::Steamworks.SteamGameServer).GetMethod("CancelAuthTicket", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(HAuthTicket) }, null), value);
            }
        }
        
        /// <summary>
        /// Two parameters, CSteamID and AppId_t, returning an enum. The hook's returned value
        /// replaces the original result for every caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate EUserHasLicenseForAppResult orig_UserHasLicenseForApp(global::Steamworks.CSteamID steamID, AppId_t appID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate EUserHasLicenseForAppResult hook_UserHasLicenseForApp(orig_UserHasLicenseForApp orig, global::Steamworks.CSteamID steamID, AppId_t appID);
        public static event hook_UserHasLicenseForApp UserHasLicenseForApp {
            add {
                HookEndpointManager.Add<hook_UserHasLicenseForApp>(typeof(global::Steamworks.SteamGameServer).GetMethod("UserHasLicenseForApp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(AppId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_UserHasLicenseForApp>(typeof(global::Steamworks.SteamGameServer).GetMethod("UserHasLicenseForApp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(AppId_t) }, null), value);
            }
        }
        
        /// <summary>
        /// Two CSteamID parameters of the same type. orig must get them in the order steamIDUser,
        /// steamIDGroup, since swapping them still compiles.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_RequestUserGroupStatus(global::Steamworks.CSteamID steamIDUser, global::Steamworks.CSteamID steamIDGroup);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_RequestUserGroupStatus(orig_RequestUserGroupStatus orig, global::Steamworks.CSteamID steamIDUser, global::Steamworks.CSteamID steamIDGroup);
        public static event hook_RequestUserGroupStatus RequestUserGroupStatus {
            add {
                HookEndpointManager.Add<hook_RequestUserGroupStatus>(typeof(global::Steamworks.SteamGameServer).GetMethod("RequestUserGroupStatus", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RequestUserGroupStatus>(typeof(global::Steamworks.SteamGameServer).GetMethod("RequestUserGroupStatus", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        
        /// <summary>
        /// Parameterless and void, hooked the same way as ForceHeartbeat and ClearAllKeyValues.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_GetGameplayStats();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_GetGameplayStats(orig_GetGameplayStats orig);
        public static event hook_GetGameplayStats GetGameplayStats {
            add {
                HookEndpointManager.Add<hook_GetGameplayStats>(typeof(global::Steamworks.SteamGameServer).GetMethod("GetGameplayStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetGameplayStats>(typeof(global::Steamworks.SteamGameServer).GetMethod("GetGameplayStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// Returns SteamAPICall_t. A hook that does not call orig must return a value of that type
        /// itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t orig_GetServerReputation();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t hook_GetServerReputation(orig_GetServerReputation orig);
        public static event hook_GetServerReputation GetServerReputation {
            add {
                HookEndpointManager.Add<hook_GetServerReputation>(typeof(global::Steamworks.SteamGameServer).GetMethod("GetServerReputation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetServerReputation>(typeof(global::Steamworks.SteamGameServer).GetMethod("GetServerReputation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// Parameterless, returning SteamIPAddress_t. A pass-through hook, (orig) =&gt; orig(),
        /// leaves the result unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamIPAddress_t orig_GetPublicIP();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamIPAddress_t hook_GetPublicIP(orig_GetPublicIP orig);
        public static event hook_GetPublicIP GetPublicIP {
            add {
                HookEndpointManager.Add<hook_GetPublicIP>(typeof(global::Steamworks.SteamGameServer).GetMethod("GetPublicIP", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetPublicIP>(typeof(global::Steamworks.SteamGameServer).GetMethod("GetPublicIP", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// Four parameters: an array, an int, a uint and a ushort. pData is passed as the same
        /// reference, so any bytes the hook alters before calling orig are what the original
        /// processes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_HandleIncomingPacket(byte[] pData, int cbData, uint srcIP, ushort srcPort);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_HandleIncomingPacket(orig_HandleIncomingPacket orig, byte[] pData, int cbData, uint srcIP, ushort srcPort);
        public static event hook_HandleIncomingPacket HandleIncomingPacket {
            add {
                // The Type array has four entries matching the declared order. Changing any one of
                // them makes the lookup return null.
                HookEndpointManager.Add<hook_HandleIncomingPacket>(typeof(global::Steamworks.SteamGameServer).GetMethod("HandleIncomingPacket", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(byte[]), typeof(int), typeof(uint), typeof(ushort) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_HandleIncomingPacket>(typeof(global::Steamworks.SteamGameServer).GetMethod("HandleIncomingPacket", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(byte[]), typeof(int), typeof(uint), typeof(ushort) }, null), value);
            }
        }
        
        /// <summary>
        /// Returns int and has two out parameters. The hook must assign both pNetAdr and pPort on
        /// every return path, which calling orig with out pNetAdr, out pPort does.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetNextOutgoingPacket(byte[] pOut, int cbMaxOut, out uint pNetAdr, out ushort pPort);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetNextOutgoingPacket(orig_GetNextOutgoingPacket orig, byte[] pOut, int cbMaxOut, out uint pNetAdr, out ushort pPort);
        public static event hook_GetNextOutgoingPacket GetNextOutgoingPacket {
            add {
                // Both trailing entries use MakeByRefType because both are out parameters. Missing
                // either one stops the method from matching.
                HookEndpointManager.Add<hook_GetNextOutgoingPacket>(typeof(global::Steamworks.SteamGameServer).GetMethod("GetNextOutgoingPacket", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(byte[]), typeof(int), typeof(uint).MakeByRefType(), typeof(ushort).MakeByRefType() }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetNextOutgoingPacket>(typeof(global::Steamworks.SteamGameServer).GetMethod("GetNextOutgoingPacket", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(byte[]), typeof(int), typeof(uint).MakeByRefType(), typeof(ushort).MakeByRefType() }, null), value);
            }
        }
        
        /// <summary>
        /// bool parameter, no return. A hook can force a fixed value, for example orig(false), or
        /// drop the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_EnableHeartbeats(bool bActive);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_EnableHeartbeats(orig_EnableHeartbeats orig, bool bActive);
        public static event hook_EnableHeartbeats EnableHeartbeats {
            add {
                HookEndpointManager.Add<hook_EnableHeartbeats>(typeof(global::Steamworks.SteamGameServer).GetMethod("EnableHeartbeats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_EnableHeartbeats>(typeof(global::Steamworks.SteamGameServer).GetMethod("EnableHeartbeats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(bool) }, null), value);
            }
        }
        
        /// <summary>
        /// int parameter. A hook can clamp iHeartbeatInterval before forwarding, for example
        /// orig(Math.Max(i, 0)), which turns -5 into 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetHeartbeatInterval(int iHeartbeatInterval);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetHeartbeatInterval(orig_SetHeartbeatInterval orig, int iHeartbeatInterval);
        public static event hook_SetHeartbeatInterval SetHeartbeatInterval {
            add {
                HookEndpointManager.Add<hook_SetHeartbeatInterval>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetHeartbeatInterval", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetHeartbeatInterval>(typeof(global::Steamworks.SteamGameServer).GetMethod("SetHeartbeatInterval", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
        }
        
        /// <summary>
        /// Parameterless and void. Calling orig() from the hook is the only way the original runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ForceHeartbeat();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ForceHeartbeat(orig_ForceHeartbeat orig);
        public static event hook_ForceHeartbeat ForceHeartbeat {
            add {
                HookEndpointManager.Add<hook_ForceHeartbeat>(typeof(global::Steamworks.SteamGameServer).GetMethod("ForceHeartbeat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ForceHeartbeat>(typeof(global::Steamworks.SteamGameServer).GetMethod("ForceHeartbeat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// Takes a CSteamID and returns SteamAPICall_t. The hook returns either orig's result or a
        /// value it builds itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t orig_AssociateWithClan(global::Steamworks.CSteamID steamIDClan);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t hook_AssociateWithClan(orig_AssociateWithClan orig, global::Steamworks.CSteamID steamIDClan);
        public static event hook_AssociateWithClan AssociateWithClan {
            add {
                HookEndpointManager.Add<hook_AssociateWithClan>(typeof(global::Steamworks.SteamGameServer).GetMethod("AssociateWithClan", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AssociateWithClan>(typeof(global::Steamworks.SteamGameServer).GetMethod("AssociateWithClan", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        
        /// <summary>
        /// Same shape as AssociateWithClan: one CSteamID parameter and a SteamAPICall_t result that
        /// the hook must supply on every path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t orig_ComputeNewPlayerCompatibility(global::Steamworks.CSteamID steamIDNewPlayer);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SteamAPICall_t hook_ComputeNewPlayerCompatibility(orig_ComputeNewPlayerCompatibility orig, global::Steamworks.CSteamID steamIDNewPlayer);
        public static event hook_ComputeNewPlayerCompatibility ComputeNewPlayerCompatibility {
            add {
                // The lookup is by name and a single CSteamID parameter. Add and remove build
                // identical arguments, so both resolve the same method.
                HookEndpointManager.Add<hook_ComputeNewPlayerCompatibility>(typeof(global::Steamworks.SteamGameServer).GetMethod("ComputeNewPlayerCompatibility", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ComputeNewPlayerCompatibility>(typeof(global::Steamworks.SteamGameServer).GetMethod("ComputeNewPlayerCompatibility", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            }
        }
        #pragma warning restore CS1591
    }
}
