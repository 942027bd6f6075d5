/*
 * Lets callers attach and detach detours on the static methods of Steamworks.SteamParties by
 * subscribing to and unsubscribing from C# events. Each event's add accessor finds the target
 * method by reflection, using its name and an exact list of parameter types. It then hands that
 * MethodInfo and the subscriber's delegate to MonoMod's HookEndpointManager.Add, and the remove
 * accessor repeats the same lookup before calling Remove. The nested delegate pairs set the
 * handler shapes: an orig_ delegate mirrors the target signature, and a hook_ delegate takes that
 * orig_ delegate first, then the same parameters. No state is kept in this class, and the manager
 * holds the registrations.
 */
using System;
using System.Collections.Generic;
using MonoMod;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using Steamworks;

namespace On.Steamworks
{
	/// <summary>
	/// Holds one event per targeted method. Each event's name matches the method name passed to
	/// GetMethod, and its handler type is the hook_ delegate with the same suffix. The reflection
	/// lookup runs again on every add and remove, so nothing is cached between calls.
	/// </summary>
	public static class SteamParties
	{
		/// <summary>
		/// The handler returns the uint that callers of the target receive, either the value from
		/// orig() or one the handler supplies itself.
		/// </summary>
		public static event global::On.Steamworks.SteamParties.hook_GetNumActiveBeacons GetNumActiveBeacons
		{
			// A += on this event ends up here, and value is the handler being subscribed.
			add
			{
				// Static combined with both Public and NonPublic finds the method whatever its
				// visibility while excluding instance methods. The empty Type array limits the
				// match to an overload with no parameters, and the null binder and null modifiers
				// leave default matching to that array.
				HookEndpointManager.Add<global::On.Steamworks.SteamParties.hook_GetNumActiveBeacons>(typeof(global::Steamworks.SteamParties).GetMethod("GetNumActiveBeacons", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
			remove
			{
				// Remove repeats the exact lookup from add and passes the unsubscribing delegate,
				// so it works on the same method add registered against.
				HookEndpointManager.Remove<global::On.Steamworks.SteamParties.hook_GetNumActiveBeacons>(typeof(global::Steamworks.SteamParties).GetMethod("GetNumActiveBeacons", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
		}

		public static event global::On.Steamworks.SteamParties.hook_GetBeaconByIndex GetBeaconByIndex
		{
			add
			{
				// The Type array holds only uint, matching the single index parameter. A hook
				// receives unIndex as the caller passed it and may forward a different index to
				// orig.
				HookEndpointManager.Add<global::On.Steamworks.SteamParties.hook_GetBeaconByIndex>(typeof(global::Steamworks.SteamParties).GetMethod("GetBeaconByIndex", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(uint) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<global::On.Steamworks.SteamParties.hook_GetBeaconByIndex>(typeof(global::Steamworks.SteamParties).GetMethod("GetBeaconByIndex", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(uint) }, null), value);
			}
		}

		/// <summary>
		/// Three of this method's parameters are out, which makes its lookup list the longest in
		/// the class.
		/// </summary>
		public static event global::On.Steamworks.SteamParties.hook_GetBeaconDetails GetBeaconDetails
		{
			add
			{
				// Out parameters appear as by-ref types through MakeByRefType, because reflection
				// represents out and ref alike. The order is PartyBeaconID_t, by-ref CSteamID,
				// by-ref location, by-ref string, then int. Leaving out any MakeByRefType would
				// stop GetMethod from matching the method.
				HookEndpointManager.Add<global::On.Steamworks.SteamParties.hook_GetBeaconDetails>(typeof(global::Steamworks.SteamParties).GetMethod("GetBeaconDetails", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.PartyBeaconID_t), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(global::Steamworks.SteamPartyBeaconLocation_t).MakeByRefType(), typeof(string).MakeByRefType(), typeof(int) }, null), value);
			}
			remove
			{
				// This Type array must stay identical to the one in add. If the two drift apart,
				// remove resolves a different method from the one the handler was added to.
				HookEndpointManager.Remove<global::On.Steamworks.SteamParties.hook_GetBeaconDetails>(typeof(global::Steamworks.SteamParties).GetMethod("GetBeaconDetails", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.PartyBeaconID_t), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(global::Steamworks.SteamPartyBeaconLocation_t).MakeByRefType(), typeof(string).MakeByRefType(), typeof(int) }, null), value);
			}
		}

		public static event global::On.Steamworks.SteamParties.hook_JoinParty JoinParty
		{
			add
			{
				// The lookup uses a single by-value PartyBeaconID_t. The handler's SteamAPICall_t
				// becomes the target's result, so a hook that skips orig must produce one itself.
				HookEndpointManager.Add<global::On.Steamworks.SteamParties.hook_JoinParty>(typeof(global::Steamworks.SteamParties).GetMethod("JoinParty", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.PartyBeaconID_t) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<global::On.Steamworks.SteamParties.hook_JoinParty>(typeof(global::Steamworks.SteamParties).GetMethod("JoinParty", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.PartyBeaconID_t) }, null), value);
			}
		}

		public static event global::On.Steamworks.SteamParties.hook_GetNumAvailableBeaconLocations GetNumAvailableBeaconLocations
		{
			add
			{
				// The uint is matched by reference because the target's count parameter is out.
				// Both the bool return and the out count come back through the hook.
				HookEndpointManager.Add<global::On.Steamworks.SteamParties.hook_GetNumAvailableBeaconLocations>(typeof(global::Steamworks.SteamParties).GetMethod("GetNumAvailableBeaconLocations", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(uint).MakeByRefType() }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<global::On.Steamworks.SteamParties.hook_GetNumAvailableBeaconLocations>(typeof(global::Steamworks.SteamParties).GetMethod("GetNumAvailableBeaconLocations", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(uint).MakeByRefType() }, null), value);
			}
		}

		public static event global::On.Steamworks.SteamParties.hook_GetAvailableBeaconLocations GetAvailableBeaconLocations
		{
			add
			{
				// The array type is not wrapped in MakeByRefType because the array reference
				// itself is passed by value. The uint limit follows it in that order.
				HookEndpointManager.Add<global::On.Steamworks.SteamParties.hook_GetAvailableBeaconLocations>(typeof(global::Steamworks.SteamParties).GetMethod("GetAvailableBeaconLocations", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.SteamPartyBeaconLocation_t[]), typeof(uint) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<global::On.Steamworks.SteamParties.hook_GetAvailableBeaconLocations>(typeof(global::Steamworks.SteamParties).GetMethod("GetAvailableBeaconLocations", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.SteamPartyBeaconLocation_t[]), typeof(uint) }, null), value);
			}
		}

		public static event global::On.Steamworks.SteamParties.hook_CreateBeacon CreateBeacon
		{
			add
			{
				// Only the location is by-ref, matching the ref in the delegates. The slot count
				// and the two strings are ordinary by-value parameters, in the order uint, ref
				// location, string, string.
				HookEndpointManager.Add<global::On.Steamworks.SteamParties.hook_CreateBeacon>(typeof(global::Steamworks.SteamParties).GetMethod("CreateBeacon", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(uint),
					typeof(global::Steamworks.SteamPartyBeaconLocation_t).MakeByRefType(),
					typeof(string),
					typeof(string)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<global::On.Steamworks.SteamParties.hook_CreateBeacon>(typeof(global::Steamworks.SteamParties).GetMethod("CreateBeacon", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(uint),
					typeof(global::Steamworks.SteamPartyBeaconLocation_t).MakeByRefType(),
					typeof(string),
					typeof(string)
				}, null), value);
			}
		}

		public static event global::On.Steamworks.SteamParties.hook_OnReservationCompleted OnReservationCompleted
		{
			add
			{
				// The parameter pair is PartyBeaconID_t then CSteamID, in that order.
				// CancelReservation uses the same pair, so only the method name passed to
				// GetMethod tells these two lookups apart.
				HookEndpointManager.Add<global::On.Steamworks.SteamParties.hook_OnReservationCompleted>(typeof(global::Steamworks.SteamParties).GetMethod("OnReservationCompleted", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(global::Steamworks.PartyBeaconID_t),
					typeof(global::Steamworks.CSteamID)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<global::On.Steamworks.SteamParties.hook_OnReservationCompleted>(typeof(global::Steamworks.SteamParties).GetMethod("OnReservationCompleted", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(global::Steamworks.PartyBeaconID_t),
					typeof(global::Steamworks.CSteamID)
				}, null), value);
			}
		}

		public static event global::On.Steamworks.SteamParties.hook_CancelReservation CancelReservation
		{
			add
			{
				// Same parameter list as OnReservationCompleted. A mistyped name here would
				// resolve nothing, even though the types match.
				HookEndpointManager.Add<global::On.Steamworks.SteamParties.hook_CancelReservation>(typeof(global::Steamworks.SteamParties).GetMethod("CancelReservation", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(global::Steamworks.PartyBeaconID_t),
					typeof(global::Steamworks.CSteamID)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<global::On.Steamworks.SteamParties.hook_CancelReservation>(typeof(global::Steamworks.SteamParties).GetMethod("CancelReservation", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(global::Steamworks.PartyBeaconID_t),
					typeof(global::Steamworks.CSteamID)
				}, null), value);
			}
		}

		public static event global::On.Steamworks.SteamParties.hook_ChangeNumOpenSlots ChangeNumOpenSlots
		{
			add
			{
				// Both parameters are by value, so a hook that changes the beacon or slot count
				// before calling orig alters only the call it forwards, not the caller's
				// variables.
				HookEndpointManager.Add<global::On.Steamworks.SteamParties.hook_ChangeNumOpenSlots>(typeof(global::Steamworks.SteamParties).GetMethod("ChangeNumOpenSlots", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(global::Steamworks.PartyBeaconID_t),
					typeof(uint)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<global::On.Steamworks.SteamParties.hook_ChangeNumOpenSlots>(typeof(global::Steamworks.SteamParties).GetMethod("ChangeNumOpenSlots", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(global::Steamworks.PartyBeaconID_t),
					typeof(uint)
				}, null), value);
			}
		}

		public static event global::On.Steamworks.SteamParties.hook_DestroyBeacon DestroyBeacon
		{
			add
			{
				// One by-value PartyBeaconID_t, and the target returns bool.
				HookEndpointManager.Add<global::On.Steamworks.SteamParties.hook_DestroyBeacon>(typeof(global::Steamworks.SteamParties).GetMethod("DestroyBeacon", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.PartyBeaconID_t) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<global::On.Steamworks.SteamParties.hook_DestroyBeacon>(typeof(global::Steamworks.SteamParties).GetMethod("DestroyBeacon", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Steamworks.PartyBeaconID_t) }, null), value);
			}
		}

		public static event global::On.Steamworks.SteamParties.hook_GetBeaconLocationData GetBeaconLocationData
		{
			add
			{
				// The location struct and the enum are by value and only the output string is
				// by-ref, giving location, ESteamPartyBeaconLocationData, by-ref string, int. In
				// GetBeaconDetails, by contrast, the location is by-ref.
				HookEndpointManager.Add<global::On.Steamworks.SteamParties.hook_GetBeaconLocationData>(typeof(global::Steamworks.SteamParties).GetMethod("GetBeaconLocationData", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(global::Steamworks.SteamPartyBeaconLocation_t),
					typeof(global::Steamworks.ESteamPartyBeaconLocationData),
					typeof(string).MakeByRefType(),
					typeof(int)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<global::On.Steamworks.SteamParties.hook_GetBeaconLocationData>(typeof(global::Steamworks.SteamParties).GetMethod("GetBeaconLocationData", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(global::Steamworks.SteamPartyBeaconLocation_t),
					typeof(global::Steamworks.ESteamPartyBeaconLocationData),
					typeof(string).MakeByRefType(),
					typeof(int)
				}, null), value);
			}
		}

		/// <summary>
		/// EditorBrowsableState.Never hides these delegate types from IDE completion lists, but
		/// they stay public and usable. Each orig_ delegate mirrors one target's parameters and
		/// return type, and a hook calls it to continue into the original method.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate uint orig_GetNumActiveBeacons();

		/// <summary>
		/// A handler gets orig first. Calling orig() runs the original path and yields its count,
		/// while returning without calling it replaces the count outright.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate uint hook_GetNumActiveBeacons(global::On.Steamworks.SteamParties.orig_GetNumActiveBeacons orig);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate PartyBeaconID_t orig_GetBeaconByIndex(uint unIndex);

		/// <summary>
		/// The index is a plain uint. For example, a handler receiving 2 could call orig(2) and
		/// return that beacon, or return an ID of its own choosing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate PartyBeaconID_t hook_GetBeaconByIndex(global::On.Steamworks.SteamParties.orig_GetBeaconByIndex orig, uint unIndex);

		/// <summary>
		/// These out parameters match the by-ref types in the GetBeaconDetails lookup, and
		/// cchMetadata stays a plain int.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_GetBeaconDetails(PartyBeaconID_t ulBeaconID, out global::Steamworks.CSteamID pSteamIDBeaconOwner, out SteamPartyBeaconLocation_t pLocation, out string pchMetadata, int cchMetadata);

		/// <summary>
		/// Because three parameters are out, C# requires a handler to assign pSteamIDBeaconOwner,
		/// pLocation and pchMetadata on every return path. Forwarding them to orig with out
		/// satisfies that, and the handler can adjust the values afterwards.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_GetBeaconDetails(global::On.Steamworks.SteamParties.orig_GetBeaconDetails orig, PartyBeaconID_t ulBeaconID, out global::Steamworks.CSteamID pSteamIDBeaconOwner, out SteamPartyBeaconLocation_t pLocation, out string pchMetadata, int cchMetadata);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate SteamAPICall_t orig_JoinParty(PartyBeaconID_t ulBeaconID);

		/// <summary>
		/// Returns the SteamAPICall_t from orig or from the handler. The caller receives whichever
		/// the handler returns.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate SteamAPICall_t hook_JoinParty(global::On.Steamworks.SteamParties.orig_JoinParty orig, PartyBeaconID_t ulBeaconID);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_GetNumAvailableBeaconLocations(out uint puNumLocations);

		/// <summary>
		/// A handler must assign puNumLocations before returning, for example by calling orig(out
		/// puNumLocations) and then changing the value it got.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_GetNumAvailableBeaconLocations(global::On.Steamworks.SteamParties.orig_GetNumAvailableBeaconLocations orig, out uint puNumLocations);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_GetAvailableBeaconLocations(SteamPartyBeaconLocation_t[] pLocationList, uint uMaxNumLocations);

		/// <summary>
		/// pLocationList refers to the caller's own array, so entries a handler writes into it are
		/// visible to the caller whether or not orig is called.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_GetAvailableBeaconLocations(global::On.Steamworks.SteamParties.orig_GetAvailableBeaconLocations orig, SteamPartyBeaconLocation_t[] pLocationList, uint uMaxNumLocations);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate SteamAPICall_t orig_CreateBeacon(uint unOpenSlots, ref SteamPartyBeaconLocation_t pBeaconLocation, string pchConnectString, string pchMetadata);

		/// <summary>
		/// pBeaconLocation is ref, so a handler forwards it to orig as ref pBeaconLocation. Any
		/// change the handler or orig makes to that struct is seen by the caller.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate SteamAPICall_t hook_CreateBeacon(global::On.Steamworks.SteamParties.orig_CreateBeacon orig, uint unOpenSlots, ref SteamPartyBeaconLocation_t pBeaconLocation, string pchConnectString, string pchMetadata);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_OnReservationCompleted(PartyBeaconID_t ulBeacon, global::Steamworks.CSteamID steamIDUser);

		/// <summary>
		/// Returns void, so a handler that does not call orig simply suppresses the original call,
		/// with no result to substitute.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_OnReservationCompleted(global::On.Steamworks.SteamParties.orig_OnReservationCompleted orig, PartyBeaconID_t ulBeacon, global::Steamworks.CSteamID steamIDUser);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_CancelReservation(PartyBeaconID_t ulBeacon, global::Steamworks.CSteamID steamIDUser);

		/// <summary>
		/// Same shape as hook_OnReservationCompleted. Skipping orig drops the cancellation call
		/// entirely.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_CancelReservation(global::On.Steamworks.SteamParties.orig_CancelReservation orig, PartyBeaconID_t ulBeacon, global::Steamworks.CSteamID steamIDUser);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate SteamAPICall_t orig_ChangeNumOpenSlots(PartyBeaconID_t ulBeacon, uint unOpenSlots);

		/// <summary>
		/// The slot count is by value. For example, a handler given 4 can call orig(ulBeacon, 2),
		/// and the caller's variable still holds 4.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate SteamAPICall_t hook_ChangeNumOpenSlots(global::On.Steamworks.SteamParties.orig_ChangeNumOpenSlots orig, PartyBeaconID_t ulBeacon, uint unOpenSlots);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_DestroyBeacon(PartyBeaconID_t ulBeacon);

		/// <summary>
		/// A handler that skips orig returns its own bool in place of the target's result.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_DestroyBeacon(global::On.Steamworks.SteamParties.orig_DestroyBeacon orig, PartyBeaconID_t ulBeacon);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool orig_GetBeaconLocationData(SteamPartyBeaconLocation_t BeaconLocation, ESteamPartyBeaconLocationData eData, out string pchDataStringOut, int cchDataStringOut);

		/// <summary>
		/// pchDataStringOut is out and must be assigned on every path. cchDataStringOut is by
		/// value, so a handler can forward a different int to orig than the one it received.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate bool hook_GetBeaconLocationData(global::On.Steamworks.SteamParties.orig_GetBeaconLocationData orig, SteamPartyBeaconLocation_t BeaconLocation, ESteamPartyBeaconLocationData eData, out string pchDataStringOut, int cchDataStringOut);
	}
}
