/*
 * Lets code intercept the parameterless static methods of
 * global::Steamworks.CSteamGameServerAPIContext through MonoMod's HookEndpointManager, with each
 * interception exposed as an ordinary C# event. Subscribing a handler to one of these events finds
 * the target method by reflection and registers the handler with HookEndpointManager against it.
 * Unsubscribing repeats the same lookup and removes the handler. Each handler has a hook_ delegate
 * type whose only parameter is the matching orig_ delegate, so the handler decides whether to run
 * the original and what result to pass back. The class keeps no state of its own, and all hook
 * registration lives inside HookEndpointManager.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks
{
	/// <summary>
	/// Inside namespace On.Steamworks, the name Steamworks binds to On.Steamworks before the root
	/// namespace, and the bare class name binds to this class. For that reason every lookup spells
	/// the target as global::Steamworks.CSteamGameServerAPIContext. Without the global qualifier,
	/// reflection would search this class instead of the target.
	/// </summary>
	public static class CSteamGameServerAPIContext
	{
		/// <summary>
		/// The Clear handler receives orig_Clear and returns nothing, so a handler that never calls
		/// orig stops the original Clear body from running for that call.
		/// </summary>
		public static event CSteamGameServerAPIContext.hook_Clear Clear
		{
			add
			{
				// The flags Static, Public and NonPublic find the method whatever its visibility.
				// The empty Type array restricts the match to an overload with no parameters, and
				// the null binder and modifiers keep default binding.
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_Clear>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("Clear", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				// Removal repeats the exact lookup used by add, so it targets the same method the
				// handler was registered against. The handler passed here must be the one that was
				// added, or no registration will match it.
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_Clear>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("Clear", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		/// <summary>
		/// Init's handler returns bool. It can pass on orig()'s result, change it, or return a
		/// value without calling orig at all.
		/// </summary>
		public static event CSteamGameServerAPIContext.hook_Init Init
		{
			add
			{
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_Init>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("Init", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_Init>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("Init", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		/// <summary>
		/// This event and every GetSteam* event after it share one shape: the handler returns an
		/// IntPtr, and that value is what callers of the original method receive. A handler that
		/// returns anything other than orig()'s value changes the result for every caller.
		/// </summary>
		public static event CSteamGameServerAPIContext.hook_GetSteamClient GetSteamClient
		{
			add
			{
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_GetSteamClient>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamClient", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_GetSteamClient>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamClient", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		/// <summary>
		/// Nothing caches the MethodInfo, so the reflection lookup runs again on every += and every
		/// -=.
		/// </summary>
		public static event CSteamGameServerAPIContext.hook_GetSteamGameServer GetSteamGameServer
		{
			add
			{
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_GetSteamGameServer>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamGameServer", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_GetSteamGameServer>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamGameServer", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		public static event CSteamGameServerAPIContext.hook_GetSteamUtils GetSteamUtils
		{
			add
			{
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_GetSteamUtils>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamUtils", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_GetSteamUtils>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamUtils", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		/// <summary>
		/// Only the string passed to GetMethod selects the target method; the event's own name
		/// plays no part in the lookup, so the two must be kept matching by hand.
		/// </summary>
		public static event CSteamGameServerAPIContext.hook_GetSteamNetworking GetSteamNetworking
		{
			add
			{
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_GetSteamNetworking>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamNetworking", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_GetSteamNetworking>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamNetworking", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		public static event CSteamGameServerAPIContext.hook_GetSteamGameServerStats GetSteamGameServerStats
		{
			add
			{
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_GetSteamGameServerStats>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamGameServerStats", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_GetSteamGameServerStats>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamGameServerStats", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		/// <summary>
		/// If the target type has no parameterless static method by this name, GetMethod finds
		/// nothing for HookEndpointManager to attach to.
		/// </summary>
		public static event CSteamGameServerAPIContext.hook_GetSteamHTTP GetSteamHTTP
		{
			add
			{
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_GetSteamHTTP>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamHTTP", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_GetSteamHTTP>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamHTTP", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		public static event CSteamGameServerAPIContext.hook_GetSteamInventory GetSteamInventory
		{
			add
			{
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_GetSteamInventory>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamInventory", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_GetSteamInventory>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamInventory", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		public static event CSteamGameServerAPIContext.hook_GetSteamUGC GetSteamUGC
		{
			add
			{
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_GetSteamUGC>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamUGC", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_GetSteamUGC>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamUGC", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		/// <summary>
		/// Add and remove both use the hook_GetSteamApps type argument, so the handler type is the
		/// same on both sides of the registration.
		/// </summary>
		public static event CSteamGameServerAPIContext.hook_GetSteamApps GetSteamApps
		{
			add
			{
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_GetSteamApps>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamApps", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_GetSteamApps>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamApps", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		public static event CSteamGameServerAPIContext.hook_GetSteamNetworkingUtils GetSteamNetworkingUtils
		{
			add
			{
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_GetSteamNetworkingUtils>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamNetworkingUtils", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_GetSteamNetworkingUtils>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamNetworkingUtils", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		/// <summary>
		/// GetSteamNetworkingSockets is the last event and follows the same add and remove pattern
		/// as the events above.
		/// </summary>
		public static event CSteamGameServerAPIContext.hook_GetSteamNetworkingSockets GetSteamNetworkingSockets
		{
			add
			{
				HookEndpointManager.Add<CSteamGameServerAPIContext.hook_GetSteamNetworkingSockets>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamNetworkingSockets", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<CSteamGameServerAPIContext.hook_GetSteamNetworkingSockets>(typeof(global::Steamworks.CSteamGameServerAPIContext).GetMethod("GetSteamNetworkingSockets", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					
				}, null), value);
			}
		}

		/// <summary>
		/// Each orig_ delegate mirrors a target method's signature: no parameters and the same
		/// return type. EditorBrowsable(Never) hides these delegates from code completion without
		/// limiting their use.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Clear();

		/// <summary>
		/// Calling orig_Init yields the bool that the original Init, or the next hook in the chain,
		/// returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_Init();

		/// <summary>
		/// Each orig_GetSteam* delegate takes no arguments and returns the IntPtr produced by the
		/// original method or by the next hook in the chain.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_GetSteamClient();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_GetSteamGameServer();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_GetSteamUtils();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_GetSteamNetworking();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_GetSteamGameServerStats();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_GetSteamHTTP();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_GetSteamInventory();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_GetSteamUGC();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_GetSteamApps();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_GetSteamNetworkingUtils();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr orig_GetSteamNetworkingSockets();

		/// <summary>
		/// Each hook_ delegate is the type a subscribing handler must have. Its orig argument runs
		/// the original method or, when several hooks are registered, the next hook in the chain.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Clear(CSteamGameServerAPIContext.orig_Clear orig);

		/// <summary>
		/// As an example, a handler that returns false without calling orig skips the original Init
		/// body entirely, and its callers see false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_Init(CSteamGameServerAPIContext.orig_Init orig);

		/// <summary>
		/// The return type is IntPtr to match orig_GetSteamClient, so the handler's result replaces
		/// the original's result one-for-one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_GetSteamClient(CSteamGameServerAPIContext.orig_GetSteamClient orig);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_GetSteamGameServer(CSteamGameServerAPIContext.orig_GetSteamGameServer orig);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_GetSteamUtils(CSteamGameServerAPIContext.orig_GetSteamUtils orig);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_GetSteamNetworking(CSteamGameServerAPIContext.orig_GetSteamNetworking orig);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_GetSteamGameServerStats(CSteamGameServerAPIContext.orig_GetSteamGameServerStats orig);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_GetSteamHTTP(CSteamGameServerAPIContext.orig_GetSteamHTTP orig);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_GetSteamInventory(CSteamGameServerAPIContext.orig_GetSteamInventory orig);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_GetSteamUGC(CSteamGameServerAPIContext.orig_GetSteamUGC orig);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_GetSteamApps(CSteamGameServerAPIContext.orig_GetSteamApps orig);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_GetSteamNetworkingUtils(CSteamGameServerAPIContext.orig_GetSteamNetworkingUtils orig);

		/// <summary>
		/// The same pairing holds here: the orig_GetSteamNetworkingSockets parameter and the IntPtr
		/// return mirror the target method.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_GetSteamNetworkingSockets(CSteamGameServerAPIContext.orig_GetSteamNetworkingSockets orig);
	}
}
