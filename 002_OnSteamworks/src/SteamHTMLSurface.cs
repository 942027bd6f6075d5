/*
 * Exposes each static method of Steamworks.SteamHTMLSurface as a static event, so that code can
 * wrap that method with a MonoMod runtime hook by subscribing with +=. Each target method gets a
 * pair of delegates: orig_X, with the target's exact signature, and hook_X, which takes an orig_X
 * first and then the same arguments. Subscribing looks up the target by reflection, using its
 * name, the Static, Public and NonPublic flags and an exact parameter-type list, and passes the
 * MethodInfo and the handler to HookEndpointManager.Add. Unsubscribing repeats that lookup and
 * calls HookEndpointManager.Remove. The class holds no state of its own; any hook bookkeeping sits
 * behind HookEndpointManager, and the lookup is redone on every add and remove instead of being
 * cached.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks;

/// <summary>
/// The class sits in On.Steamworks and has the same name as its target, so every reference to the
/// real type is written with global::. Inside this namespace a plain Steamworks.SteamHTMLSurface
/// would resolve to On.Steamworks.SteamHTMLSurface, which is this class. The reflection lookups
/// would then search the wrong type.
/// </summary>
public static class SteamHTMLSurface
{
	/// <summary>
	/// EditorBrowsable(Never) hides the delegate from IntelliSense completion, but code can still
	/// name it. orig_Init must keep the target's shape, no parameters and a bool result, because
	/// the hook machinery invokes the original through a delegate of this type.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate bool orig_Init();

	/// <summary>
	/// A handler receives orig as its only argument. Calling orig() runs the original Init, or the
	/// next hook in line, and yields its bool. The handler may return that value, replace it, or
	/// return its own value without calling orig at all, in which case the original never runs.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate bool hook_Init(orig_Init orig);

	/// <summary>
	/// Usage: On.Steamworks.SteamHTMLSurface.Init += (orig) =&gt; { bool ok = orig(); return ok; };
	/// keep a reference to the handler if it must be removed later.
	/// </summary>
	public static event hook_Init Init
	{
		add
		{
			// new Type[0] selects the overload that takes no parameters. This GetMethod overload
			// does not accept null for the types argument, so an empty array is the way to ask for
			// zero parameters.
			HookEndpointManager.Add<hook_Init>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("Init", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
		}
		remove
		{
			// Removal needs the same delegate instance that was added, because delegates compare
			// by target and method. A second lambda written with the same body is a different
			// delegate and will not match the one registered in add.
			HookEndpointManager.Remove<hook_Init>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("Init", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
		}
	}

	/// <summary>
	/// Same shape as orig_Init: no parameters and a bool result. It must match the target's
	/// signature for the hook to bind to it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate bool orig_Shutdown();

	/// <summary>
	/// The handler decides whether the original Shutdown runs by calling orig(). The bool it
	/// returns is what callers of SteamHTMLSurface.Shutdown see.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate bool hook_Shutdown(orig_Shutdown orig);

	/// <summary>
	/// Subscribing wraps SteamHTMLSurface.Shutdown; the event itself stores no handler list, each
	/// += and -= goes straight to HookEndpointManager.
	/// </summary>
	public static event hook_Shutdown Shutdown
	{
		add
		{
			// As with Init, the empty Type array restricts the match to a parameterless Shutdown.
			HookEndpointManager.Add<hook_Shutdown>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("Shutdown", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
		}
		remove
		{
			// Performs the same reflection lookup as add, so the add and remove accessors must
			// stay identical in name, flags and types or removal targets a different method.
			HookEndpointManager.Remove<hook_Shutdown>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("Shutdown", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
		}
	}

	/// <summary>
	/// The return type is SteamAPICall_t, not bool, so a hook that skips orig must produce a
	/// SteamAPICall_t value itself.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate global::Steamworks.SteamAPICall_t orig_CreateBrowser(string pchUserAgent, string pchUserCSS);

	/// <summary>
	/// The handler sees both strings before the original does. For example, it can call
	/// orig(pchUserAgent, null) to forward the first string and replace the second. Whatever
	/// SteamAPICall_t it returns is what callers receive.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate global::Steamworks.SteamAPICall_t hook_CreateBrowser(orig_CreateBrowser orig, string pchUserAgent, string pchUserCSS);

	/// <summary>
	/// The event is keyed to the CreateBrowser overload taking (string, string); the delegate
	/// parameter order below must follow that same order.
	/// </summary>
	public static event hook_CreateBrowser CreateBrowser
	{
		add
		{
			// The Type array lists string, string in parameter order. GetMethod matches on these
			// exact types, so an overload with different parameter types would not be picked.
			HookEndpointManager.Add<hook_CreateBrowser>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("CreateBrowser", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(string),
				typeof(string)
			}, null), value);
		}
		// Must use the same two-string Type array as add, otherwise a differently resolved
		// MethodInfo would be passed to Remove.
		remove
		{
			HookEndpointManager.Remove<hook_CreateBrowser>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("CreateBrowser", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(string),
				typeof(string)
			}, null), value);
		}
	}

	/// <summary>
	/// Takes the browser handle by value as HHTMLBrowser and returns nothing, mirroring the target.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_RemoveBrowser(global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Because the return is void, a hook that does not call orig simply suppresses the original
	/// call; there is no result to fabricate.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_RemoveBrowser(orig_RemoveBrowser orig, global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Subscribes to the single-parameter RemoveBrowser(HHTMLBrowser) overload.
	/// </summary>
	public static event hook_RemoveBrowser RemoveBrowser
	{
		add
		{
			// A one-element Type array holding HHTMLBrowser pins the lookup to that parameter
			// list.
			HookEndpointManager.Add<hook_RemoveBrowser>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("RemoveBrowser", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
		remove
		{
			// Mirrors the add lookup exactly; pass the same handler instance that was subscribed.
			HookEndpointManager.Remove<hook_RemoveBrowser>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("RemoveBrowser", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
	}

	/// <summary>
	/// Three parameters in order: handle, then two strings. The hook and orig delegates must list
	/// them in the same order as the target.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_LoadURL(global::Steamworks.HHTMLBrowser unBrowserHandle, string pchURL, string pchPostData);

	/// <summary>
	/// A hook can rewrite any argument before forwarding. For example, it can call
	/// orig(unBrowserHandle, pchURL, null) to pass the handle and first string through while
	/// replacing the third with null.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_LoadURL(orig_LoadURL orig, global::Steamworks.HHTMLBrowser unBrowserHandle, string pchURL, string pchPostData);

	/// <summary>
	/// Keyed to LoadURL(HHTMLBrowser, string, string); other overloads of that name are not
	/// affected.
	/// </summary>
	public static event hook_LoadURL LoadURL
	{
		add
		{
			// The three types are listed in parameter order; swapping the two string entries would
			// still match, since both are string, but changing the first entry would not.
			HookEndpointManager.Add<hook_LoadURL>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("LoadURL", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(string),
				typeof(string)
			}, null), value);
		}
		// Repeats the three-type lookup from add so both accessors resolve the same MethodInfo.
		remove
		{
			HookEndpointManager.Remove<hook_LoadURL>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("LoadURL", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(string),
				typeof(string)
			}, null), value);
		}
	}

	/// <summary>
	/// Width and height are uint, so they cannot be negative by type; any value from 0 up to
	/// uint.MaxValue can reach the hook.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_SetSize(global::Steamworks.HHTMLBrowser unBrowserHandle, uint unWidth, uint unHeight);

	/// <summary>
	/// Example: a hook that receives 800 and 600 and calls orig(unBrowserHandle, unWidth * 2,
	/// unHeight * 2) forwards 1600 and 1200. In the default unchecked context, doubling a value
	/// above 2147483647 wraps around instead of throwing.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_SetSize(orig_SetSize orig, global::Steamworks.HHTMLBrowser unBrowserHandle, uint unWidth, uint unHeight);

	/// <summary>
	/// Subscribes to SetSize(HHTMLBrowser, uint, uint); an overload using int instead of uint would
	/// not be matched.
	/// </summary>
	public static event hook_SetSize SetSize
	{
		add
		{
			// The Type entries are uint, matching the orig_SetSize parameters; they must agree for
			// the hook delegate to bind.
			HookEndpointManager.Add<hook_SetSize>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetSize", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(uint),
				typeof(uint)
			}, null), value);
		}
		// Uses the same lookup as add; keep the two in step when editing.
		remove
		{
			HookEndpointManager.Remove<hook_SetSize>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetSize", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(uint),
				typeof(uint)
			}, null), value);
		}
	}

	/// <summary>
	/// Handle-only signature, void return, same as RemoveBrowser.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_StopLoad(global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Not calling orig skips the original StopLoad for that call.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_StopLoad(orig_StopLoad orig, global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Bound to the StopLoad(HHTMLBrowser) overload through the lookup below.
	/// </summary>
	public static event hook_StopLoad StopLoad
	{
		add
		{
			// The single HHTMLBrowser entry restricts the match to that one-parameter form.
			HookEndpointManager.Add<hook_StopLoad>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("StopLoad", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
		remove
		{
			// Pass the instance that was added; a new delegate will not match.
			HookEndpointManager.Remove<hook_StopLoad>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("StopLoad", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
	}

	/// <summary>
	/// Handle-only signature with void return; the orig delegate exists so a hook can forward to
	/// the original.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_Reload(global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// The handler can run logic before and after calling orig(unBrowserHandle), or replace the
	/// call entirely.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_Reload(orig_Reload orig, global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Subscribes to Reload(HHTMLBrowser).
	/// </summary>
	public static event hook_Reload Reload
	{
		add
		{
			// The lookup follows the same pattern as StopLoad, differing only in the method name
			// string.
			HookEndpointManager.Add<hook_Reload>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("Reload", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
		remove
		{
			// Removal resolves Reload again by the same name and types.
			HookEndpointManager.Remove<hook_Reload>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("Reload", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
	}

	/// <summary>
	/// Handle-only signature; void return.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_GoBack(global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Handlers receive the original as orig and the handle unchanged from the caller.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_GoBack(orig_GoBack orig, global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Bound to GoBack(HHTMLBrowser); the name string in the accessors below is what actually
	/// selects the target.
	/// </summary>
	public static event hook_GoBack GoBack
	{
		add
		{
			// If the name string and the event name ever differ, the hook attaches to whatever
			// method the string names.
			HookEndpointManager.Add<hook_GoBack>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("GoBack", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
		remove
		{
			// Same lookup as add.
			HookEndpointManager.Remove<hook_GoBack>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("GoBack", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
	}

	/// <summary>
	/// Handle-only signature; void return.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_GoForward(global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Skipping orig means callers' GoForward requests have no effect for as long as the hook is
	/// subscribed.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_GoForward(orig_GoForward orig, global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Bound to GoForward(HHTMLBrowser).
	/// </summary>
	public static event hook_GoForward GoForward
	{
		add
		{
			// One-parameter HHTMLBrowser lookup, as for GoBack.
			HookEndpointManager.Add<hook_GoForward>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("GoForward", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
		remove
		{
			// Mirrors add.
			HookEndpointManager.Remove<hook_GoForward>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("GoForward", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
	}

	/// <summary>
	/// Handle plus two strings, the same parameter types as LoadURL, so the two are told apart only
	/// by the name string.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_AddHeader(global::Steamworks.HHTMLBrowser unBrowserHandle, string pchKey, string pchValue);

	/// <summary>
	/// The hook can inspect or change both strings. For example, it can forward
	/// orig(unBrowserHandle, pchKey, pchValue) only when pchKey is not null.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_AddHeader(orig_AddHeader orig, global::Steamworks.HHTMLBrowser unBrowserHandle, string pchKey, string pchValue);

	/// <summary>
	/// Subscribes to AddHeader(HHTMLBrowser, string, string).
	/// </summary>
	public static event hook_AddHeader AddHeader
	{
		add
		{
			// Three types in parameter order, identical to the LoadURL lookup apart from the name.
			HookEndpointManager.Add<hook_AddHeader>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("AddHeader", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(string),
				typeof(string)
			}, null), value);
		}
		// Same three-type lookup as add.
		remove
		{
			HookEndpointManager.Remove<hook_AddHeader>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("AddHeader", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(string),
				typeof(string)
			}, null), value);
		}
	}

	/// <summary>
	/// Handle plus one string; void return.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_ExecuteJavascript(global::Steamworks.HHTMLBrowser unBrowserHandle, string pchScript);

	/// <summary>
	/// Whatever string the hook passes to orig is what the original receives; the caller's
	/// pchScript is not forwarded automatically.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_ExecuteJavascript(orig_ExecuteJavascript orig, global::Steamworks.HHTMLBrowser unBrowserHandle, string pchScript);

	/// <summary>
	/// Bound to ExecuteJavascript(HHTMLBrowser, string).
	/// </summary>
	public static event hook_ExecuteJavascript ExecuteJavascript
	{
		add
		{
			// A two-element Type array: HHTMLBrowser then string.
			HookEndpointManager.Add<hook_ExecuteJavascript>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("ExecuteJavascript", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(string)
			}, null), value);
		}
		// Mirrors the add lookup.
		remove
		{
			HookEndpointManager.Remove<hook_ExecuteJavascript>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("ExecuteJavascript", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(string)
			}, null), value);
		}
	}

	/// <summary>
	/// The second parameter is the EHTMLMouseButton enum, carried through unchanged unless the hook
	/// alters it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_MouseUp(global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.EHTMLMouseButton eMouseButton);

	/// <summary>
	/// A hook can pass a different EHTMLMouseButton value to orig; any value of the enum's
	/// underlying type can be cast in, including ones without a named member.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_MouseUp(orig_MouseUp orig, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.EHTMLMouseButton eMouseButton);

	/// <summary>
	/// Subscribes to MouseUp(HHTMLBrowser, EHTMLMouseButton).
	/// </summary>
	public static event hook_MouseUp MouseUp
	{
		add
		{
			// The enum type itself, not its underlying integer type, must appear here to match the
			// target's parameter.
			HookEndpointManager.Add<hook_MouseUp>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("MouseUp", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(global::Steamworks.EHTMLMouseButton)
			}, null), value);
		}
		// Same lookup as add.
		remove
		{
			HookEndpointManager.Remove<hook_MouseUp>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("MouseUp", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(global::Steamworks.EHTMLMouseButton)
			}, null), value);
		}
	}

	/// <summary>
	/// Same parameter list as MouseUp; only the method name separates them.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_MouseDown(global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.EHTMLMouseButton eMouseButton);

	/// <summary>
	/// Handlers get the handle and button and decide whether to forward them through orig.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_MouseDown(orig_MouseDown orig, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.EHTMLMouseButton eMouseButton);

	/// <summary>
	/// Bound to MouseDown(HHTMLBrowser, EHTMLMouseButton).
	/// </summary>
	public static event hook_MouseDown MouseDown
	{
		add
		{
			// Two entries in parameter order, like MouseUp.
			HookEndpointManager.Add<hook_MouseDown>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("MouseDown", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(global::Steamworks.EHTMLMouseButton)
			}, null), value);
		}
		// Mirrors add.
		remove
		{
			HookEndpointManager.Remove<hook_MouseDown>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("MouseDown", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(global::Steamworks.EHTMLMouseButton)
			}, null), value);
		}
	}

	/// <summary>
	/// Same handle-and-button shape as MouseUp and MouseDown.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_MouseDoubleClick(global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.EHTMLMouseButton eMouseButton);

	/// <summary>
	/// The hook sees each call with its own arguments; it holds no memory of earlier MouseDown or
	/// MouseUp calls unless the handler keeps some itself.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_MouseDoubleClick(orig_MouseDoubleClick orig, global::Steamworks.HHTMLBrowser unBrowserHandle, global::Steamworks.EHTMLMouseButton eMouseButton);

	/// <summary>
	/// Subscribes to MouseDoubleClick(HHTMLBrowser, EHTMLMouseButton).
	/// </summary>
	public static event hook_MouseDoubleClick MouseDoubleClick
	{
		add
		{
			// Two-type lookup identical in shape to the other button methods.
			HookEndpointManager.Add<hook_MouseDoubleClick>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("MouseDoubleClick", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(global::Steamworks.EHTMLMouseButton)
			}, null), value);
		}
		// Same lookup as add.
		remove
		{
			HookEndpointManager.Remove<hook_MouseDoubleClick>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("MouseDoubleClick", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(global::Steamworks.EHTMLMouseButton)
			}, null), value);
		}
	}

	/// <summary>
	/// Coordinates are signed int, so negative values can be passed through.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_MouseMove(global::Steamworks.HHTMLBrowser unBrowserHandle, int x, int y);

	/// <summary>
	/// Example: forwarding orig(unBrowserHandle, x - 10, y) with x = 5 passes -5. Nothing in this
	/// layer clamps the result.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_MouseMove(orig_MouseMove orig, global::Steamworks.HHTMLBrowser unBrowserHandle, int x, int y);

	/// <summary>
	/// Bound to MouseMove(HHTMLBrowser, int, int).
	/// </summary>
	public static event hook_MouseMove MouseMove
	{
		add
		{
			// HHTMLBrowser, int, int in parameter order; GetLinkAtPosition has the same list, and
			// the name string keeps them apart.
			HookEndpointManager.Add<hook_MouseMove>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("MouseMove", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(int),
				typeof(int)
			}, null), value);
		}
		// Mirrors add.
		remove
		{
			HookEndpointManager.Remove<hook_MouseMove>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("MouseMove", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(int),
				typeof(int)
			}, null), value);
		}
	}

	/// <summary>
	/// A single signed int follows the handle.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_MouseWheel(global::Steamworks.HHTMLBrowser unBrowserHandle, int nDelta);

	/// <summary>
	/// A hook can negate nDelta before calling orig. For example, 120 would become -120. Negating
	/// int.MinValue wraps back to int.MinValue in unchecked arithmetic.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_MouseWheel(orig_MouseWheel orig, global::Steamworks.HHTMLBrowser unBrowserHandle, int nDelta);

	/// <summary>
	/// Subscribes to MouseWheel(HHTMLBrowser, int).
	/// </summary>
	public static event hook_MouseWheel MouseWheel
	{
		add
		{
			// Two entries: HHTMLBrowser and int.
			HookEndpointManager.Add<hook_MouseWheel>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("MouseWheel", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(int)
			}, null), value);
		}
		// Same lookup as add.
		remove
		{
			HookEndpointManager.Remove<hook_MouseWheel>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("MouseWheel", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(int)
			}, null), value);
		}
	}

	/// <summary>
	/// Four parameters: handle, uint key code, EHTMLKeyModifiers and a bool. KeyUp has only the
	/// first three, so the two delegate sets are not interchangeable.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_KeyDown(global::Steamworks.HHTMLBrowser unBrowserHandle, uint nNativeKeyCode, global::Steamworks.EHTMLKeyModifiers eHTMLKeyModifiers, bool bIsSystemKey);

	/// <summary>
	/// The handler must forward all four arguments to orig; dropping the bool would not compile
	/// against orig_KeyDown.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_KeyDown(orig_KeyDown orig, global::Steamworks.HHTMLBrowser unBrowserHandle, uint nNativeKeyCode, global::Steamworks.EHTMLKeyModifiers eHTMLKeyModifiers, bool bIsSystemKey);

	/// <summary>
	/// Bound to KeyDown with the four-parameter list below.
	/// </summary>
	public static event hook_KeyDown KeyDown
	{
		add
		{
			// Four types in order; leaving out typeof(bool) would make GetMethod look for a
			// three-parameter KeyDown instead.
			HookEndpointManager.Add<hook_KeyDown>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("KeyDown", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[4]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(uint),
				typeof(global::Steamworks.EHTMLKeyModifiers),
				typeof(bool)
			}, null), value);
		}
		// Mirrors the four-type lookup in add.
		remove
		{
			HookEndpointManager.Remove<hook_KeyDown>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("KeyDown", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[4]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(uint),
				typeof(global::Steamworks.EHTMLKeyModifiers),
				typeof(bool)
			}, null), value);
		}
	}

	/// <summary>
	/// Three parameters: handle, uint key code and modifiers. There is no trailing bool, unlike
	/// orig_KeyDown.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_KeyUp(global::Steamworks.HHTMLBrowser unBrowserHandle, uint nNativeKeyCode, global::Steamworks.EHTMLKeyModifiers eHTMLKeyModifiers);

	/// <summary>
	/// The hook receives the modifier flags as an enum value and may pass a different combination
	/// to orig.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_KeyUp(orig_KeyUp orig, global::Steamworks.HHTMLBrowser unBrowserHandle, uint nNativeKeyCode, global::Steamworks.EHTMLKeyModifiers eHTMLKeyModifiers);

	/// <summary>
	/// Subscribes to KeyUp(HHTMLBrowser, uint, EHTMLKeyModifiers).
	/// </summary>
	public static event hook_KeyUp KeyUp
	{
		add
		{
			// Three types in parameter order; KeyChar uses the same list.
			HookEndpointManager.Add<hook_KeyUp>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("KeyUp", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(uint),
				typeof(global::Steamworks.EHTMLKeyModifiers)
			}, null), value);
		}
		// Same lookup as add.
		remove
		{
			HookEndpointManager.Remove<hook_KeyUp>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("KeyUp", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(uint),
				typeof(global::Steamworks.EHTMLKeyModifiers)
			}, null), value);
		}
	}

	/// <summary>
	/// The uint parameter is named cUnicodeChar; its shape matches KeyUp exactly.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_KeyChar(global::Steamworks.HHTMLBrowser unBrowserHandle, uint cUnicodeChar, global::Steamworks.EHTMLKeyModifiers eHTMLKeyModifiers);

	/// <summary>
	/// The handler can substitute a different uint before calling orig; nothing here checks that
	/// the value is a valid code point.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_KeyChar(orig_KeyChar orig, global::Steamworks.HHTMLBrowser unBrowserHandle, uint cUnicodeChar, global::Steamworks.EHTMLKeyModifiers eHTMLKeyModifiers);

	/// <summary>
	/// Bound to KeyChar(HHTMLBrowser, uint, EHTMLKeyModifiers).
	/// </summary>
	public static event hook_KeyChar KeyChar
	{
		add
		{
			// The type list matches KeyUp's; only the name string differs.
			HookEndpointManager.Add<hook_KeyChar>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("KeyChar", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(uint),
				typeof(global::Steamworks.EHTMLKeyModifiers)
			}, null), value);
		}
		// Mirrors add.
		remove
		{
			HookEndpointManager.Remove<hook_KeyChar>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("KeyChar", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(uint),
				typeof(global::Steamworks.EHTMLKeyModifiers)
			}, null), value);
		}
	}

	/// <summary>
	/// The scroll amount is a uint, so it cannot be negative by type.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_SetHorizontalScroll(global::Steamworks.HHTMLBrowser unBrowserHandle, uint nAbsolutePixelScroll);

	/// <summary>
	/// A hook forwarding orig(unBrowserHandle, nAbsolutePixelScroll + 100) with an input near
	/// uint.MaxValue wraps around to a small value under unchecked arithmetic.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_SetHorizontalScroll(orig_SetHorizontalScroll orig, global::Steamworks.HHTMLBrowser unBrowserHandle, uint nAbsolutePixelScroll);

	/// <summary>
	/// Subscribes to SetHorizontalScroll(HHTMLBrowser, uint).
	/// </summary>
	public static event hook_SetHorizontalScroll SetHorizontalScroll
	{
		add
		{
			// HHTMLBrowser then uint.
			HookEndpointManager.Add<hook_SetHorizontalScroll>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetHorizontalScroll", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(uint)
			}, null), value);
		}
		// Same lookup as add.
		remove
		{
			HookEndpointManager.Remove<hook_SetHorizontalScroll>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetHorizontalScroll", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(uint)
			}, null), value);
		}
	}

	/// <summary>
	/// Same shape as SetHorizontalScroll: handle and uint.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_SetVerticalScroll(global::Steamworks.HHTMLBrowser unBrowserHandle, uint nAbsolutePixelScroll);

	/// <summary>
	/// The hook and orig parameter lists must match SetVerticalScroll exactly for the bind to
	/// succeed.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_SetVerticalScroll(orig_SetVerticalScroll orig, global::Steamworks.HHTMLBrowser unBrowserHandle, uint nAbsolutePixelScroll);

	/// <summary>
	/// Bound to SetVerticalScroll(HHTMLBrowser, uint).
	/// </summary>
	public static event hook_SetVerticalScroll SetVerticalScroll
	{
		add
		{
			// Two-type lookup, as for the horizontal variant.
			HookEndpointManager.Add<hook_SetVerticalScroll>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetVerticalScroll", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(uint)
			}, null), value);
		}
		// Mirrors add.
		remove
		{
			HookEndpointManager.Remove<hook_SetVerticalScroll>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetVerticalScroll", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(uint)
			}, null), value);
		}
	}

	/// <summary>
	/// Handle plus a bool flag; void return.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_SetKeyFocus(global::Steamworks.HHTMLBrowser unBrowserHandle, bool bHasKeyFocus);

	/// <summary>
	/// A hook can force the flag, for example always calling orig(unBrowserHandle, false) whatever
	/// the caller passed.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_SetKeyFocus(orig_SetKeyFocus orig, global::Steamworks.HHTMLBrowser unBrowserHandle, bool bHasKeyFocus);

	/// <summary>
	/// Subscribes to SetKeyFocus(HHTMLBrowser, bool).
	/// </summary>
	public static event hook_SetKeyFocus SetKeyFocus
	{
		add
		{
			// HHTMLBrowser then bool; SetBackgroundMode, AllowStartRequest and JSDialogResponse
			// use the same list.
			HookEndpointManager.Add<hook_SetKeyFocus>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetKeyFocus", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(bool)
			}, null), value);
		}
		// Same lookup as add.
		remove
		{
			HookEndpointManager.Remove<hook_SetKeyFocus>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetKeyFocus", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(bool)
			}, null), value);
		}
	}

	/// <summary>
	/// Handle-only signature; void return.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_ViewSource(global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// The handler gets the original as orig and may call it zero, one or several times.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_ViewSource(orig_ViewSource orig, global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Bound to ViewSource(HHTMLBrowser).
	/// </summary>
	public static event hook_ViewSource ViewSource
	{
		add
		{
			// Single HHTMLBrowser entry.
			HookEndpointManager.Add<hook_ViewSource>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("ViewSource", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
		remove
		{
			// Mirrors add.
			HookEndpointManager.Remove<hook_ViewSource>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("ViewSource", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
	}

	/// <summary>
	/// Handle-only signature; void return.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_CopyToClipboard(global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Skipping orig suppresses the original CopyToClipboard for that call.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_CopyToClipboard(orig_CopyToClipboard orig, global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Subscribes to CopyToClipboard(HHTMLBrowser).
	/// </summary>
	public static event hook_CopyToClipboard CopyToClipboard
	{
		add
		{
			// One-parameter lookup, as for the other handle-only methods.
			HookEndpointManager.Add<hook_CopyToClipboard>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("CopyToClipboard", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
		remove
		{
			// Same lookup as add.
			HookEndpointManager.Remove<hook_CopyToClipboard>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("CopyToClipboard", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
	}

	/// <summary>
	/// Handle-only signature; void return.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_PasteFromClipboard(global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// The handler receives only the handle; nothing else from the caller reaches it.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_PasteFromClipboard(orig_PasteFromClipboard orig, global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Bound to PasteFromClipboard(HHTMLBrowser).
	/// </summary>
	public static event hook_PasteFromClipboard PasteFromClipboard
	{
		add
		{
			// Single HHTMLBrowser entry.
			HookEndpointManager.Add<hook_PasteFromClipboard>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("PasteFromClipboard", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
		remove
		{
			// Mirrors add.
			HookEndpointManager.Remove<hook_PasteFromClipboard>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("PasteFromClipboard", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
	}

	/// <summary>
	/// Handle, search string and two bools, in that order. The two bools share a type, so swapping
	/// them in a hook's orig call compiles but changes their meaning.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_Find(global::Steamworks.HHTMLBrowser unBrowserHandle, string pchSearchStr, bool bCurrentlyInFind, bool bReverse);

	/// <summary>
	/// Example: a hook calling orig(unBrowserHandle, pchSearchStr, bCurrentlyInFind, !bReverse)
	/// passes every argument through except the last bool, which it inverts.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_Find(orig_Find orig, global::Steamworks.HHTMLBrowser unBrowserHandle, string pchSearchStr, bool bCurrentlyInFind, bool bReverse);

	/// <summary>
	/// Subscribes to Find(HHTMLBrowser, string, bool, bool).
	/// </summary>
	public static event hook_Find Find
	{
		add
		{
			// Four types in parameter order.
			HookEndpointManager.Add<hook_Find>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("Find", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[4]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(string),
				typeof(bool),
				typeof(bool)
			}, null), value);
		}
		// Same four-type lookup as add.
		remove
		{
			HookEndpointManager.Remove<hook_Find>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("Find", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[4]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(string),
				typeof(bool),
				typeof(bool)
			}, null), value);
		}
	}

	/// <summary>
	/// Handle-only signature; void return.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_StopFind(global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Handlers may forward to orig or drop the call.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_StopFind(orig_StopFind orig, global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Bound to StopFind(HHTMLBrowser).
	/// </summary>
	public static event hook_StopFind StopFind
	{
		add
		{
			// Single HHTMLBrowser entry.
			HookEndpointManager.Add<hook_StopFind>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("StopFind", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
		remove
		{
			// Mirrors add.
			HookEndpointManager.Remove<hook_StopFind>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("StopFind", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
	}

	/// <summary>
	/// The return type is void, so the original returns no value here and a hook has none to
	/// replace.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_GetLinkAtPosition(global::Steamworks.HHTMLBrowser unBrowserHandle, int x, int y);

	/// <summary>
	/// Coordinates are signed int and are passed to orig exactly as the hook chooses.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_GetLinkAtPosition(orig_GetLinkAtPosition orig, global::Steamworks.HHTMLBrowser unBrowserHandle, int x, int y);

	/// <summary>
	/// Subscribes to GetLinkAtPosition(HHTMLBrowser, int, int).
	/// </summary>
	public static event hook_GetLinkAtPosition GetLinkAtPosition
	{
		add
		{
			// Same type list as MouseMove; the name string selects this method.
			HookEndpointManager.Add<hook_GetLinkAtPosition>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("GetLinkAtPosition", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(int),
				typeof(int)
			}, null), value);
		}
		// Same lookup as add.
		remove
		{
			HookEndpointManager.Remove<hook_GetLinkAtPosition>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("GetLinkAtPosition", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[3]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(int),
				typeof(int)
			}, null), value);
		}
	}

	/// <summary>
	/// The only method here besides Init, Shutdown and CreateBrowser with no HHTMLBrowser
	/// parameter. It has seven parameters: four strings, a uint, then two bools.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_SetCookie(string pchHostname, string pchKey, string pchValue, string pchPath, uint nExpires, bool bSecure, bool bHTTPOnly);

	/// <summary>
	/// The handler must pass all seven values to orig in the declared order. The four strings share
	/// a type, as do the two bools, so a misordered call still compiles.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_SetCookie(orig_SetCookie orig, string pchHostname, string pchKey, string pchValue, string pchPath, uint nExpires, bool bSecure, bool bHTTPOnly);

	/// <summary>
	/// Bound to SetCookie with the seven-parameter list below.
	/// </summary>
	public static event hook_SetCookie SetCookie
	{
		add
		{
			// The seven types must follow the target's parameter order exactly; GetMethod compares
			// position by position.
			HookEndpointManager.Add<hook_SetCookie>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetCookie", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[7]
			{
				typeof(string),
				typeof(string),
				typeof(string),
				typeof(string),
				typeof(uint),
				typeof(bool),
				typeof(bool)
			}, null), value);
		}
		// Mirrors the seven-type lookup in add.
		remove
		{
			HookEndpointManager.Remove<hook_SetCookie>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetCookie", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[7]
			{
				typeof(string),
				typeof(string),
				typeof(string),
				typeof(string),
				typeof(uint),
				typeof(bool),
				typeof(bool)
			}, null), value);
		}
	}

	/// <summary>
	/// A float followed by two ints after the handle.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_SetPageScaleFactor(global::Steamworks.HHTMLBrowser unBrowserHandle, float flZoom, int nPointX, int nPointY);

	/// <summary>
	/// Example: a hook receiving flZoom 1.5 can call orig(unBrowserHandle, flZoom * 2f, nPointX,
	/// nPointY) to forward 3.0. The float arithmetic yields infinity or NaN rather than throwing on
	/// extreme inputs.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_SetPageScaleFactor(orig_SetPageScaleFactor orig, global::Steamworks.HHTMLBrowser unBrowserHandle, float flZoom, int nPointX, int nPointY);

	/// <summary>
	/// Subscribes to SetPageScaleFactor(HHTMLBrowser, float, int, int).
	/// </summary>
	public static event hook_SetPageScaleFactor SetPageScaleFactor
	{
		add
		{
			// The first numeric entry is float; writing double there would fail to match.
			HookEndpointManager.Add<hook_SetPageScaleFactor>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetPageScaleFactor", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[4]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(float),
				typeof(int),
				typeof(int)
			}, null), value);
		}
		// Same lookup as add.
		remove
		{
			HookEndpointManager.Remove<hook_SetPageScaleFactor>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetPageScaleFactor", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[4]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(float),
				typeof(int),
				typeof(int)
			}, null), value);
		}
	}

	/// <summary>
	/// Handle plus a bool; void return.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_SetBackgroundMode(global::Steamworks.HHTMLBrowser unBrowserHandle, bool bBackgroundMode);

	/// <summary>
	/// The hook can force or flip bBackgroundMode before forwarding to orig.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_SetBackgroundMode(orig_SetBackgroundMode orig, global::Steamworks.HHTMLBrowser unBrowserHandle, bool bBackgroundMode);

	/// <summary>
	/// Bound to SetBackgroundMode(HHTMLBrowser, bool).
	/// </summary>
	public static event hook_SetBackgroundMode SetBackgroundMode
	{
		add
		{
			// HHTMLBrowser then bool.
			HookEndpointManager.Add<hook_SetBackgroundMode>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetBackgroundMode", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(bool)
			}, null), value);
		}
		// Mirrors add.
		remove
		{
			HookEndpointManager.Remove<hook_SetBackgroundMode>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetBackgroundMode", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(bool)
			}, null), value);
		}
	}

	/// <summary>
	/// Handle plus a single float.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_SetDPIScalingFactor(global::Steamworks.HHTMLBrowser unBrowserHandle, float flDPIScaling);

	/// <summary>
	/// Whatever float the hook passes, including 0, negative values or NaN, reaches the original
	/// unchanged by this layer.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_SetDPIScalingFactor(orig_SetDPIScalingFactor orig, global::Steamworks.HHTMLBrowser unBrowserHandle, float flDPIScaling);

	/// <summary>
	/// Subscribes to SetDPIScalingFactor(HHTMLBrowser, float).
	/// </summary>
	public static event hook_SetDPIScalingFactor SetDPIScalingFactor
	{
		add
		{
			// HHTMLBrowser then float.
			HookEndpointManager.Add<hook_SetDPIScalingFactor>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetDPIScalingFactor", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(float)
			}, null), value);
		}
		// Same lookup as add.
		remove
		{
			HookEndpointManager.Remove<hook_SetDPIScalingFactor>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("SetDPIScalingFactor", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(float)
			}, null), value);
		}
	}

	/// <summary>
	/// Handle-only signature; void return.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_OpenDeveloperTools(global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// The handler decides whether the original OpenDeveloperTools runs by calling orig.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_OpenDeveloperTools(orig_OpenDeveloperTools orig, global::Steamworks.HHTMLBrowser unBrowserHandle);

	/// <summary>
	/// Bound to OpenDeveloperTools(HHTMLBrowser).
	/// </summary>
	public static event hook_OpenDeveloperTools OpenDeveloperTools
	{
		add
		{
			// Single HHTMLBrowser entry.
			HookEndpointManager.Add<hook_OpenDeveloperTools>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("OpenDeveloperTools", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
		remove
		{
			// Mirrors add.
			HookEndpointManager.Remove<hook_OpenDeveloperTools>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("OpenDeveloperTools", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(global::Steamworks.HHTMLBrowser) }, null), value);
		}
	}

	/// <summary>
	/// Handle plus a bool; void return.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_AllowStartRequest(global::Steamworks.HHTMLBrowser unBrowserHandle, bool bAllowed);

	/// <summary>
	/// A hook can override bAllowed, for example forwarding false regardless of the caller's value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_AllowStartRequest(orig_AllowStartRequest orig, global::Steamworks.HHTMLBrowser unBrowserHandle, bool bAllowed);

	/// <summary>
	/// Subscribes to AllowStartRequest(HHTMLBrowser, bool).
	/// </summary>
	public static event hook_AllowStartRequest AllowStartRequest
	{
		add
		{
			// HHTMLBrowser then bool.
			HookEndpointManager.Add<hook_AllowStartRequest>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("AllowStartRequest", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(bool)
			}, null), value);
		}
		// Same lookup as add.
		remove
		{
			HookEndpointManager.Remove<hook_AllowStartRequest>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("AllowStartRequest", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(bool)
			}, null), value);
		}
	}

	/// <summary>
	/// Handle plus a bool; void return.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_JSDialogResponse(global::Steamworks.HHTMLBrowser unBrowserHandle, bool bResult);

	/// <summary>
	/// The handler may change bResult before calling orig.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_JSDialogResponse(orig_JSDialogResponse orig, global::Steamworks.HHTMLBrowser unBrowserHandle, bool bResult);

	/// <summary>
	/// Bound to JSDialogResponse(HHTMLBrowser, bool).
	/// </summary>
	public static event hook_JSDialogResponse JSDialogResponse
	{
		add
		{
			// HHTMLBrowser then bool.
			HookEndpointManager.Add<hook_JSDialogResponse>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("JSDialogResponse", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(bool)
			}, null), value);
		}
		// Mirrors add.
		remove
		{
			HookEndpointManager.Remove<hook_JSDialogResponse>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("JSDialogResponse", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(bool)
			}, null), value);
		}
	}

	/// <summary>
	/// The second parameter is a raw IntPtr. These delegates pass the pointer value as-is and do
	/// not read or marshal what it points to.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void orig_FileLoadDialogResponse(global::Steamworks.HHTMLBrowser unBrowserHandle, IntPtr pchSelectedFiles);

	/// <summary>
	/// A hook receives the same IntPtr the caller passed, possibly IntPtr.Zero. Reading through it
	/// is up to the handler.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public delegate void hook_FileLoadDialogResponse(orig_FileLoadDialogResponse orig, global::Steamworks.HHTMLBrowser unBrowserHandle, IntPtr pchSelectedFiles);

	/// <summary>
	/// Subscribes to FileLoadDialogResponse(HHTMLBrowser, IntPtr).
	/// </summary>
	public static event hook_FileLoadDialogResponse FileLoadDialogResponse
	{
		add
		{
			// typeof(IntPtr) must appear here; a string or byte-array parameter type would not
			// match the target.
			HookEndpointManager.Add<hook_FileLoadDialogResponse>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("FileLoadDialogResponse", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(IntPtr)
			}, null), value);
		}
		// Same lookup as add; pass the same handler instance that was subscribed.
		remove
		{
			HookEndpointManager.Remove<hook_FileLoadDialogResponse>(typeof(global::Steamworks.SteamHTMLSurface).GetMethod("FileLoadDialogResponse", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
			{
				typeof(global::Steamworks.HHTMLBrowser),
				typeof(IntPtr)
			}, null), value);
		}
	}
}
