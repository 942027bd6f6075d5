/*
 * Exposes one static event per SteamParties method, and each event's accessors attach or detach an
 * ILContext.Manipulator on that method through MonoMod's HookEndpointManager. Each add accessor
 * finds the target with reflection, using the method name, static public-or-non-public binding and
 * an exact parameter type list, then passes that MethodInfo and the manipulator to Modify. The
 * remove accessor repeats the same lookup and calls Unmodify, so a manipulator is detached only
 * when the same delegate is removed from the same event. The class holds no state of its own; the
 * registrations live inside HookEndpointManager.
 */
using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System;
using System.Reflection;
using Steamworks;

namespace IL.Steamworks {
    /// <summary>
    /// Manipulators for all methods using SteamParties.
    /// Add a delegate to manipulate the IL code.
    /// </summary>
    public static class SteamParties {
        /// <summary>
        /// Manipulate the IL code of all methods directly calling SteamParties.GetNumActiveBeacons.
        /// </summary>
        public static event ILContext.Manipulator GetNumActiveBeacons {
            // The empty Type array selects only the parameterless overload. The MethodInfo found
            // here is the one whose IL body the manipulator is given to edit. The On.Steamworks
            // hook_ delegate type supplies the generic argument, tying this IL event to the
            // matching On hook type.
            add => HookEndpointManager.Modify<On.Steamworks.SteamParties.hook_GetNumActiveBeacons>(typeof(global::Steamworks.SteamParties).GetMethod("GetNumActiveBeacons", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
            // The lookup is not cached but repeated on every remove, with arguments identical to
            // the add accessor's. Keeping both in step is what lets Unmodify find the registration
            // made by Modify.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamParties.hook_GetNumActiveBeacons>(typeof(global::Steamworks.SteamParties).GetMethod("GetNumActiveBeacons", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
        }
        /// <summary>
        /// Manipulate the IL code of all methods directly calling SteamParties.GetBeaconByIndex.
        /// </summary>
        public static event ILContext.Manipulator GetBeaconByIndex {
            // The single uint entry must match the declared parameter type exactly. For example,
            // passing typeof(int) here would make GetMethod find no method, because the binder is
            // null and the types are compared as given.
            add => HookEndpointManager.Modify<On.Steamworks.SteamParties.hook_GetBeaconByIndex>(typeof(global::Steamworks.SteamParties).GetMethod("GetBeaconByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(uint) }, null), value);
            // Mirrors the add lookup, so changing the uint in one accessor without the other would
            // detach from a different method than the one attached.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamParties.hook_GetBeaconByIndex>(typeof(global::Steamworks.SteamParties).GetMethod("GetBeaconByIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(uint) }, null), value);
        }
        /// <summary>
        /// Manipulate the IL code of all methods directly calling SteamParties.GetBeaconDetails.
        /// </summary>
        public static event ILContext.Manipulator GetBeaconDetails {
            // Three of the five parameters are passed by reference, so their types are built with
            // MakeByRefType, and reflection does not distinguish ref from out. The string is
            // by-ref as well, so a plain typeof(string) in third position would fail to match. The
            // trailing int is by value.
            add => HookEndpointManager.Modify<On.Steamworks.SteamParties.hook_GetBeaconDetails>(typeof(global::Steamworks.SteamParties).GetMethod("GetBeaconDetails", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.PartyBeaconID_t), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(global::Steamworks.SteamPartyBeaconLocation_t).MakeByRefType(), typeof(string).MakeByRefType(), typeof(int) }, null), value);
            // Uses the same five-entry signature as the add accessor, in the same order, since
            // parameter order is part of the match.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamParties.hook_GetBeaconDetails>(typeof(global::Steamworks.SteamParties).GetMethod("GetBeaconDetails", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.PartyBeaconID_t), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(global::Steamworks.SteamPartyBeaconLocation_t).MakeByRefType(), typeof(string).MakeByRefType(), typeof(int) }, null), value);
        }
        /// <summary>
        /// Manipulate the IL code of all methods directly calling SteamParties.JoinParty.
        /// </summary>
        public static event ILContext.Manipulator JoinParty {
            // The lookup takes one PartyBeaconID_t by value. DestroyBeacon has the same parameter
            // list, so only the name string separates these two targets.
            add => HookEndpointManager.Modify<On.Steamworks.SteamParties.hook_JoinParty>(typeof(global::Steamworks.SteamParties).GetMethod("JoinParty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.PartyBeaconID_t) }, null), value);
            // Same name-and-type lookup as the add accessor; the manipulator passed in must be the
            // instance that was added.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamParties.hook_JoinParty>(typeof(global::Steamworks.SteamParties).GetMethod("JoinParty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.PartyBeaconID_t) }, null), value);
        }
        /// <summary>
        /// Manipulate the IL code of all methods directly calling SteamParties.GetNumAvailableBeaconLocations.
        /// </summary>
        public static event ILContext.Manipulator GetNumAvailableBeaconLocations {
            // The only parameter is a by-ref uint. typeof(uint).MakeByRefType() is needed because
            // a by-value uint would not match that parameter.
            add => HookEndpointManager.Modify<On.Steamworks.SteamParties.hook_GetNumAvailableBeaconLocations>(typeof(global::Steamworks.SteamParties).GetMethod("GetNumAvailableBeaconLocations", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(uint).MakeByRefType() }, null), value);
            // Repeats the by-ref uint lookup so the removal addresses the same method.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamParties.hook_GetNumAvailableBeaconLocations>(typeof(global::Steamworks.SteamParties).GetMethod("GetNumAvailableBeaconLocations", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(uint).MakeByRefType() }, null), value);
        }
        /// <summary>
        /// Manipulate the IL code of all methods directly calling SteamParties.GetAvailableBeaconLocations.
        /// </summary>
        public static event ILContext.Manipulator GetAvailableBeaconLocations {
            // The array parameter is matched by its array type and is not by-ref, followed by a
            // by-value uint. Swapping the two entries would find nothing, since order counts.
            add => HookEndpointManager.Modify<On.Steamworks.SteamParties.hook_GetAvailableBeaconLocations>(typeof(global::Steamworks.SteamParties).GetMethod("GetAvailableBeaconLocations", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.SteamPartyBeaconLocation_t[]), typeof(uint) }, null), value);
            // Mirrors the array and uint signature of the add accessor.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamParties.hook_GetAvailableBeaconLocations>(typeof(global::Steamworks.SteamParties).GetMethod("GetAvailableBeaconLocations", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.SteamPartyBeaconLocation_t[]), typeof(uint) }, null), value);
        }
        /// <summary>
        /// Manipulate the IL code of all methods directly calling SteamParties.CreateBeacon.
        /// </summary>
        public static event ILContext.Manipulator CreateBeacon {
            // The four-entry signature has the location passed by reference between a leading uint
            // and two by-value strings. Only the location entry uses MakeByRefType.
            add => HookEndpointManager.Modify<On.Steamworks.SteamParties.hook_CreateBeacon>(typeof(global::Steamworks.SteamParties).GetMethod("CreateBeacon", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(uint), typeof(global::Steamworks.SteamPartyBeaconLocation_t).MakeByRefType(), typeof(string), typeof(string) }, null), value);
            // Must keep the same four types as the add accessor, including the by-ref location, or
            // Unmodify targets another method.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamParties.hook_CreateBeacon>(typeof(global::Steamworks.SteamParties).GetMethod("CreateBeacon", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(uint), typeof(global::Steamworks.SteamPartyBeaconLocation_t).MakeByRefType(), typeof(string), typeof(string) }, null), value);
        }
        /// <summary>
        /// Manipulate the IL code of all methods directly calling SteamParties.OnReservationCompleted.
        /// </summary>
        public static event ILContext.Manipulator OnReservationCompleted {
            // The lookup takes a PartyBeaconID_t followed by a CSteamID, both by value.
            // CancelReservation has the identical parameter list, so the name string alone picks
            // this method.
            add => HookEndpointManager.Modify<On.Steamworks.SteamParties.hook_OnReservationCompleted>(typeof(global::Steamworks.SteamParties).GetMethod("OnReservationCompleted", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.PartyBeaconID_t), typeof(global::Steamworks.CSteamID) }, null), value);
            // Same lookup as the add accessor; detaching succeeds only for a manipulator
            // previously added through this event.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamParties.hook_OnReservationCompleted>(typeof(global::Steamworks.SteamParties).GetMethod("OnReservationCompleted", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.PartyBeaconID_t), typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// Manipulate the IL code of all methods directly calling SteamParties.CancelReservation.
        /// </summary>
        public static event ILContext.Manipulator CancelReservation {
            // Shares the (PartyBeaconID_t, CSteamID) signature with OnReservationCompleted.
            // Copying an accessor between the two therefore needs only the name and the hook_ type
            // changed.
            add => HookEndpointManager.Modify<On.Steamworks.SteamParties.hook_CancelReservation>(typeof(global::Steamworks.SteamParties).GetMethod("CancelReservation", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.PartyBeaconID_t), typeof(global::Steamworks.CSteamID) }, null), value);
            // Mirrors the add lookup for the same target.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamParties.hook_CancelReservation>(typeof(global::Steamworks.SteamParties).GetMethod("CancelReservation", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.PartyBeaconID_t), typeof(global::Steamworks.CSteamID) }, null), value);
        }
        /// <summary>
        /// Manipulate the IL code of all methods directly calling SteamParties.ChangeNumOpenSlots.
        /// </summary>
        public static event ILContext.Manipulator ChangeNumOpenSlots {
            // The lookup takes a PartyBeaconID_t followed by a by-value uint. Because the binder
            // is null, the uint must match exactly, with no widening from other integer types.
            add => HookEndpointManager.Modify<On.Steamworks.SteamParties.hook_ChangeNumOpenSlots>(typeof(global::Steamworks.SteamParties).GetMethod("ChangeNumOpenSlots", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.PartyBeaconID_t), typeof(uint) }, null), value);
            // Repeats the two-entry signature so the same method is unmodified.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamParties.hook_ChangeNumOpenSlots>(typeof(global::Steamworks.SteamParties).GetMethod("ChangeNumOpenSlots", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.PartyBeaconID_t), typeof(uint) }, null), value);
        }
        /// <summary>
        /// Manipulate the IL code of all methods directly calling SteamParties.DestroyBeacon.
        /// </summary>
        public static event ILContext.Manipulator DestroyBeacon {
            // The lookup takes a single by-value PartyBeaconID_t, the same parameter list as
            // JoinParty, so the name string distinguishes them.
            add => HookEndpointManager.Modify<On.Steamworks.SteamParties.hook_DestroyBeacon>(typeof(global::Steamworks.SteamParties).GetMethod("DestroyBeacon", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.PartyBeaconID_t) }, null), value);
            // Same lookup as the add accessor, paired with the DestroyBeacon hook type.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamParties.hook_DestroyBeacon>(typeof(global::Steamworks.SteamParties).GetMethod("DestroyBeacon", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.PartyBeaconID_t) }, null), value);
        }
        /// <summary>
        /// Manipulate the IL code of all methods directly calling SteamParties.GetBeaconLocationData.
        /// </summary>
        public static event ILContext.Manipulator GetBeaconLocationData {
            // The location is passed by value here, unlike in CreateBeacon, and is followed by the
            // enum, a by-ref string and an int. Only the string entry uses MakeByRefType.
            add => HookEndpointManager.Modify<On.Steamworks.SteamParties.hook_GetBeaconLocationData>(typeof(global::Steamworks.SteamParties).GetMethod("GetBeaconLocationData", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.SteamPartyBeaconLocation_t), typeof(global::Steamworks.ESteamPartyBeaconLocationData), typeof(string).MakeByRefType(), typeof(int) }, null), value);
            // Mirrors the four-entry signature of the add accessor, so the manipulator is detached
            // from the same GetBeaconLocationData method.
            remove => HookEndpointManager.Unmodify<On.Steamworks.SteamParties.hook_GetBeaconLocationData>(typeof(global::Steamworks.SteamParties).GetMethod("GetBeaconLocationData", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{ typeof(global::Steamworks.SteamPartyBeaconLocation_t), typeof(global::Steamworks.ESteamPartyBeaconLocationData), typeof(string).MakeByRefType(), typeof(int) }, null), value);
        }
    }
}
