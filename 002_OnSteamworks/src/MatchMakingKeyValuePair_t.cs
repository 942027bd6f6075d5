/*
 * Lets callers hook the two-string constructor of Steamworks.MatchMakingKeyValuePair_t through a
 * ctor event. The add accessor finds that constructor by reflection and registers the handler with
 * HookEndpointManager.Add. The remove accessor resolves it again and calls Remove.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using System.Reflection;

#pragma warning disable
namespace On.Steamworks {
	public static class MatchMakingKeyValuePair_t {
        public static event hook_ctor ctor {
            add {
                // Instance plus NonPublic flags let the lookup find the (string, string)
                // constructor even if it is not public.
                HookEndpointManager.Add<hook_ctor>(typeof(global::Steamworks.MatchMakingKeyValuePair_t).GetConstructor(
                                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic 
                                    , null
                                    , new System.Type[] {
                                        typeof(string)
                                        , typeof(string)
                                    }
                                    , null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::Steamworks.MatchMakingKeyValuePair_t).GetConstructor(
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new System.Type[] {
                        typeof(string)
                        , typeof(string) }, null), value);
            }
        }


        /// <summary>
        /// Calling orig runs the constructor's own body on self with the given key and value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(ref global::Steamworks.MatchMakingKeyValuePair_t self, string strKey, string strValue);


        /// <summary>
        /// A handler gets orig and chooses whether and when to call it. If it never calls orig, the
        /// constructor's own body does not run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, ref global::Steamworks.MatchMakingKeyValuePair_t self, string strKey, string strValue);

	}
}
