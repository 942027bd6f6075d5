/*
 * Lets other code attach MonoMod detours to methods and constructors of Steamworks.InteropHelp,
 * its nested UTF8StringHandle and SteamParamStringArray types, MMKVPMarshaller and DllCheck. Each
 * static event in the On namespace finds its target through reflection, hands the subscribed hook
 * delegate to HookEndpointManager.Add, and on unsubscribe hands it to HookEndpointManager.Remove.
 * A hook is typed by a hook_ delegate whose first parameter is an orig_ delegate that runs the
 * target's own body. A hook can therefore run code before or after that body, change its arguments
 * or result, or skip it. The IL namespace adds events for MMKVPMarshaller that take ILContext
 * manipulators and pass them to Modify and Unmodify instead.
 */
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0414 // value assigned but never used
#pragma warning disable CS1591 // undocumented public member
#pragma warning disable IL1002,CS1573,CS0164,MM2001
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using MonoMod;
using MonoMod.Cil;
using MonoMod.RuntimeDetour.HookGen;
using Steamworks;

namespace On.Steamworks
{
	/// <summary>
	/// Mirrors Steamworks.InteropHelp. Inside this namespace an unqualified Steamworks would
	/// resolve to On.Steamworks, so every reference to the real type is written with global::.
	/// </summary>
	public static class InteropHelp
	{
		/// <summary>
		/// Subscribing with += installs the hook on the static, parameterless
		/// TestIfPlatformSupported. The lookup passes an empty Type array, so only the
		/// zero-argument overload matches.
		/// </summary>
		public static event InteropHelp.hook_TestIfPlatformSupported TestIfPlatformSupported
		{
			add
			{
				// The target is looked up again on every add and remove. Both Public and NonPublic
				// flags are passed so the hook reaches the method whatever its access level, and
				// the null binder and modifiers leave default overload matching.
				HookEndpointManager.Add<InteropHelp.hook_TestIfPlatformSupported>(typeof(global::Steamworks.InteropHelp).GetMethod("TestIfPlatformSupported", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
			}
			remove
			{
				// Remove repeats the exact lookup of add, so both resolve the same method. The
				// handler given with -= should be the one that was added.
				HookEndpointManager.Remove<InteropHelp.hook_TestIfPlatformSupported>(typeof(global::Steamworks.InteropHelp).GetMethod("TestIfPlatformSupported", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
			}
		}

		/// <summary>
		/// Same pattern for TestIfAvailableClient. A hook of type hook_TestIfAvailableClient gets
		/// only orig, since the target takes no arguments and returns nothing.
		/// </summary>
		public static event InteropHelp.hook_TestIfAvailableClient TestIfAvailableClient
		{
			add
			{
				HookEndpointManager.Add<InteropHelp.hook_TestIfAvailableClient>(typeof(global::Steamworks.InteropHelp).GetMethod("TestIfAvailableClient", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
			}
			remove
			{
				HookEndpointManager.Remove<InteropHelp.hook_TestIfAvailableClient>(typeof(global::Steamworks.InteropHelp).GetMethod("TestIfAvailableClient", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
			}
		}

		/// <summary>
		/// Hooks TestIfAvailableGameServer. If a hook never calls orig, that method's own body does
		/// not run for the call.
		/// </summary>
		public static event InteropHelp.hook_TestIfAvailableGameServer TestIfAvailableGameServer
		{
			add
			{
				HookEndpointManager.Add<InteropHelp.hook_TestIfAvailableGameServer>(typeof(global::Steamworks.InteropHelp).GetMethod("TestIfAvailableGameServer", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
			}
			remove
			{
				HookEndpointManager.Remove<InteropHelp.hook_TestIfAvailableGameServer>(typeof(global::Steamworks.InteropHelp).GetMethod("TestIfAvailableGameServer", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
			}
		}
		/// <summary>
		/// PtrToStringUTF8 is chosen by its single IntPtr parameter, matching
		/// hook_PtrToStringUTF8's parameters after orig.
		/// </summary>
		public static event InteropHelp.hook_PtrToStringUTF8 PtrToStringUTF8
		{
			add
			{
				HookEndpointManager.Add<InteropHelp.hook_PtrToStringUTF8>(typeof(global::Steamworks.InteropHelp).GetMethod("PtrToStringUTF8", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]
				{
					typeof(IntPtr)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<InteropHelp.hook_PtrToStringUTF8>(typeof(global::Steamworks.InteropHelp).GetMethod("PtrToStringUTF8", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]
				{
					typeof(IntPtr)
				}, null), value);
			}
		}

		/// <summary>
		/// Uses GetConstructor with Instance flags rather than GetMethod, targeting the
		/// parameterless instance constructor of Steamworks.InteropHelp. The hook receives the
		/// object under construction as self.
		/// </summary>
		public static event InteropHelp.hook_ctor ctor
		{
			add
			{
				HookEndpointManager.Add<InteropHelp.hook_ctor>(typeof(global::Steamworks.InteropHelp).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
			remove
			{
				HookEndpointManager.Remove<InteropHelp.hook_ctor>(typeof(global::Steamworks.InteropHelp).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
		}

		/// <summary>
		/// Nested to match Steamworks.InteropHelp.UTF8StringHandle, so hooks on that nested type
		/// are reached as On.Steamworks.InteropHelp.UTF8StringHandle.
		/// </summary>
		public static class UTF8StringHandle
		{
			public static event InteropHelp.UTF8StringHandle.hook_ctor ctor
			{
				add
				{
					// Selects the constructor taking one string. A hook may pass a different
					// string to orig, which then builds the handle from that value.
					HookEndpointManager.Add<InteropHelp.UTF8StringHandle.hook_ctor>(typeof(global::Steamworks.InteropHelp.UTF8StringHandle).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]
					{
						typeof(string)
					}, null), value);
				}
				remove
				{
					HookEndpointManager.Remove<InteropHelp.UTF8StringHandle.hook_ctor>(typeof(global::Steamworks.InteropHelp.UTF8StringHandle).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]
					{
						typeof(string)
					}, null), value);
				}
			}
			/// <summary>
			/// ReleaseHandle is an instance method, so the lookup uses Instance instead of Static
			/// and the delegates carry self.
			/// </summary>
			public static event InteropHelp.UTF8StringHandle.hook_ReleaseHandle ReleaseHandle
			{
				add
				{
					HookEndpointManager.Add<InteropHelp.UTF8StringHandle.hook_ReleaseHandle>(typeof(global::Steamworks.InteropHelp.UTF8StringHandle).GetMethod("ReleaseHandle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
				}
				remove
				{
					HookEndpointManager.Remove<InteropHelp.UTF8StringHandle.hook_ReleaseHandle>(typeof(global::Steamworks.InteropHelp.UTF8StringHandle).GetMethod("ReleaseHandle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
				}
			}
			/// <summary>
			/// orig_ReleaseHandle takes the handle as an explicit first parameter because the
			/// receiver of the instance call has to be passed in.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool orig_ReleaseHandle(global::Steamworks.InteropHelp.UTF8StringHandle self);
			/// <summary>
			/// Whatever bool the hook returns becomes the result of ReleaseHandle for the caller,
			/// whether or not it came from orig.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate bool hook_ReleaseHandle(InteropHelp.UTF8StringHandle.orig_ReleaseHandle orig, global::Steamworks.InteropHelp.UTF8StringHandle self);
			/// <summary>
			/// Constructors return void, so orig_ctor and hook_ctor return nothing. The string
			/// parameter follows self, in the same order as the constructor's own arguments.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_ctor(global::Steamworks.InteropHelp.UTF8StringHandle self, string str);
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void hook_ctor(InteropHelp.UTF8StringHandle.orig_ctor orig, global::Steamworks.InteropHelp.UTF8StringHandle self, string str);
		}

		/// <summary>
		/// Mirrors Steamworks.InteropHelp.SteamParamStringArray with hooks for its constructor and
		/// its finalizer.
		/// </summary>
		public static class SteamParamStringArray
		{
			public static event InteropHelp.SteamParamStringArray.hook_ctor ctor
			{
				add
				{
					// The constructor is matched on the IList<string> interface type itself. An
					// overload taking a concrete list or array would not be selected by this
					// lookup.
					HookEndpointManager.Add<InteropHelp.SteamParamStringArray.hook_ctor>(typeof(global::Steamworks.InteropHelp.SteamParamStringArray).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]
					{
						typeof(global::System.Collections.Generic.IList<string>)
					}, null), value);
				}
				remove
				{
					HookEndpointManager.Remove<InteropHelp.SteamParamStringArray.hook_ctor>(typeof(global::Steamworks.InteropHelp.SteamParamStringArray).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]
					{
						typeof(global::System.Collections.Generic.IList<string>)
					}, null), value);
				}
			}
			/// <summary>
			/// Named Finalize, this event hides the protected object.Finalize that every class
			/// inherits, which is the CS0108 warning turned off at the top.
			/// </summary>
			public static event InteropHelp.SteamParamStringArray.hook_Finalize Finalize
			{
				add
				{
					// In C# a finalizer is an override of object.Finalize with no parameters. That
					// is why this lookup by the name Finalize and an empty Type array finds it.
					HookEndpointManager.Add<InteropHelp.SteamParamStringArray.hook_Finalize>(typeof(global::Steamworks.InteropHelp.SteamParamStringArray).GetMethod("Finalize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
				}
				remove
				{
					HookEndpointManager.Remove<InteropHelp.SteamParamStringArray.hook_Finalize>(typeof(global::Steamworks.InteropHelp.SteamParamStringArray).GetMethod("Finalize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
				}
			}
			/// <summary>
			/// EditorBrowsableState.Never hides these delegate types from IntelliSense listings.
			/// They stay public because the events' signatures use them.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_Finalize(global::Steamworks.InteropHelp.SteamParamStringArray self);
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void hook_Finalize(InteropHelp.SteamParamStringArray.orig_Finalize orig, global::Steamworks.InteropHelp.SteamParamStringArray self);
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_ctor(global::Steamworks.InteropHelp.SteamParamStringArray self, global::System.Collections.Generic.IList<string> strings);
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void hook_ctor(InteropHelp.SteamParamStringArray.orig_ctor orig, global::Steamworks.InteropHelp.SteamParamStringArray self, global::System.Collections.Generic.IList<string> strings);
		}

		/// <summary>
		/// Calling orig_PtrToStringUTF8 runs the original conversion from a native pointer to a
		/// managed string.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate string orig_PtrToStringUTF8(IntPtr nativeUtf8);
		/// <summary>
		/// A hook gets the pointer alongside orig and returns the string callers will see, so it
		/// can alter or replace the converted text.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate string hook_PtrToStringUTF8(InteropHelp.orig_PtrToStringUTF8 orig, IntPtr nativeUtf8);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_TestIfAvailableClient();
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_TestIfAvailableClient(InteropHelp.orig_TestIfAvailableClient orig);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_TestIfAvailableGameServer();
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_TestIfAvailableGameServer(InteropHelp.orig_TestIfAvailableGameServer orig);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_TestIfPlatformSupported();
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_TestIfPlatformSupported(InteropHelp.orig_TestIfPlatformSupported orig);
		/// <summary>
		/// The outer type's orig_ctor takes only self because that constructor has no parameters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::Steamworks.InteropHelp self);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(InteropHelp.orig_ctor orig, global::Steamworks.InteropHelp self);
	}
	/// <summary>
	/// Mirrors Steamworks.MMKVPMarshaller with On hooks for its constructor, which takes an array
	/// of MatchMakingKeyValuePair_t, and for its finalizer.
	/// </summary>
	public static class MMKVPMarshaller
	{
		public static event MMKVPMarshaller.hook_ctor ctor
		{
			add
			{
				// The Type array lists the array type MatchMakingKeyValuePair_t[]. Only the
				// constructor taking that array is hooked, not one taking a single pair.
				HookEndpointManager.Add<MMKVPMarshaller.hook_ctor>(typeof(global::Steamworks.MMKVPMarshaller).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]
				{
					typeof(global::Steamworks.MatchMakingKeyValuePair_t[])
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<MMKVPMarshaller.hook_ctor>(typeof(global::Steamworks.MMKVPMarshaller).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]
				{
					typeof(global::Steamworks.MatchMakingKeyValuePair_t[])
				}, null), value);
			}
		}

		/// <summary>
		/// Like the SteamParamStringArray event, this Finalize hides object.Finalize. A hook that
		/// skips orig leaves the finalizer's own body unrun for that object.
		/// </summary>
		public static event MMKVPMarshaller.hook_Finalize Finalize
		{
			add
			{
				HookEndpointManager.Add<MMKVPMarshaller.hook_Finalize>(typeof(global::Steamworks.MMKVPMarshaller).GetMethod("Finalize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
			remove
			{
				HookEndpointManager.Remove<MMKVPMarshaller.hook_Finalize>(typeof(global::Steamworks.MMKVPMarshaller).GetMethod("Finalize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Finalize(global::Steamworks.MMKVPMarshaller self);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Finalize(MMKVPMarshaller.orig_Finalize orig, global::Steamworks.MMKVPMarshaller self);
		/// <summary>
		/// The filters array reaches orig unchanged unless the hook passes a different array.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::Steamworks.MMKVPMarshaller self, global::Steamworks.MatchMakingKeyValuePair_t[] filters);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(MMKVPMarshaller.orig_ctor orig, global::Steamworks.MMKVPMarshaller self, global::Steamworks.MatchMakingKeyValuePair_t[] filters);
	}
}
namespace IL.Steamworks
{
	/// <summary>
	/// Same class name as the On version, but in IL.Steamworks. Its events take
	/// ILContext.Manipulator callbacks that edit the target's IL body rather than wrapping the
	/// call.
	/// </summary>
	public static class MMKVPMarshaller
	{
		public static event ILContext.Manipulator ctor
		{
			add
			{
				// Modify is called with On.Steamworks.MMKVPMarshaller.hook_ctor as its type
				// argument, tying the manipulator to the hook delegate declared for this
				// constructor. The constructor lookup matches the On event's, so both kinds of
				// hook reach the same constructor.
				HookEndpointManager.Modify<On.Steamworks.MMKVPMarshaller.hook_ctor>(typeof(global::Steamworks.MMKVPMarshaller).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]
				{
					typeof(global::Steamworks.MatchMakingKeyValuePair_t[])
				}, null), value);
			}
			remove
			{
				// Unmodify gets the same lookup and manipulator as add, so it removes what add
				// registered for this constructor.
				HookEndpointManager.Unmodify<On.Steamworks.MMKVPMarshaller.hook_ctor>(typeof(global::Steamworks.MMKVPMarshaller).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]
				{
					typeof(global::Steamworks.MatchMakingKeyValuePair_t[])
				}, null), value);
			}
		}

		/// <summary>
		/// Manipulators given here edit the finalizer's IL. Like its On counterpart, this event
		/// hides object.Finalize.
		/// </summary>
		public static event ILContext.Manipulator Finalize
		{
			add
			{
				HookEndpointManager.Modify<On.Steamworks.MMKVPMarshaller.hook_Finalize>(typeof(global::Steamworks.MMKVPMarshaller).GetMethod("Finalize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
			remove
			{
				HookEndpointManager.Unmodify<On.Steamworks.MMKVPMarshaller.hook_Finalize>(typeof(global::Steamworks.MMKVPMarshaller).GetMethod("Finalize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
		}
	}
}
namespace On.Steamworks
{
	/// <summary>
	/// Mirrors Steamworks.DllCheck with hooks for its static Test method and its parameterless
	/// constructor.
	/// </summary>
	public static class DllCheck
	{
		/// <summary>
		/// Test is static, so BindingFlags.Static is used and hook_Test has no self parameter.
		/// </summary>
		public static event DllCheck.hook_Test Test
		{
			add
			{
				HookEndpointManager.Add<DllCheck.hook_Test>(typeof(global::Steamworks.DllCheck).GetMethod("Test", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
			}
			remove
			{
				HookEndpointManager.Remove<DllCheck.hook_Test>(typeof(global::Steamworks.DllCheck).GetMethod("Test", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[0], null), value);
			}
		}

		public static event DllCheck.hook_ctor ctor
		{
			add
			{
				HookEndpointManager.Add<DllCheck.hook_ctor>(typeof(global::Steamworks.DllCheck).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
			remove
			{
				HookEndpointManager.Remove<DllCheck.hook_ctor>(typeof(global::Steamworks.DllCheck).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_Test();
		/// <summary>
		/// The bool a hook_Test returns replaces Test's result, so a hook can report the check as
		/// passed or failed without calling orig.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_Test(DllCheck.orig_Test orig);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::Steamworks.DllCheck self);
		/// <summary>
		/// hook_ctor here receives the new DllCheck as self, like the other constructor hooks in
		/// this file.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(DllCheck.orig_ctor orig, global::Steamworks.DllCheck self);
	}
}
