/*
 * Lets callers intercept the static methods of Steamworks.SteamInventory through MonoMod's
 * HookEndpointManager. For each target method there are two delegate types and one event: orig_X
 * has the target's own signature, hook_X takes an orig_X followed by the same parameters, and
 * subscribing a hook_X to event X registers it as a detour on that method. Each add or remove
 * accessor finds the target by reflection, using its name and exact parameter types, then passes
 * that MethodInfo and the subscribed delegate to HookEndpointManager.Add or Remove. The class
 * keeps no state of its own, and unsubscribing takes the same event and an equal delegate.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;
namespace On.Steamworks {
    /// <summary>
    /// Hooks for <see cref="global::Steamworks.SteamInventory"/>, auto-generated via MMHOOK.
    /// </summary>
    public static class SteamInventory {
        /// <summary>
        /// Has the same signature as SteamInventory.GetResultStatus; a hook receives an instance of
        /// this type as orig, and invoking it passes the call on with whatever resultHandle the
        /// hook chooses, which need not be the one the caller gave.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult orig_GetResultStatus(global::Steamworks.SteamInventoryResult_t resultHandle);

        /// <summary>
        /// Handler shape for GetResultStatus, with orig first and then the target's parameters in
        /// order. The EResult the handler returns is what the caller receives, so a handler that
        /// never calls orig must produce that value itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult hook_GetResultStatus(orig_GetResultStatus orig, global::Steamworks.SteamInventoryResult_t resultHandle);

        /// <summary>
        /// Using += registers the handler as a detour on GetResultStatus and -= unregisters it.
        /// Both accessors hand the same value to HookEndpointManager, so removal needs a delegate
        /// equal to the one that was added.
        /// </summary>
        public static event hook_GetResultStatus GetResultStatus {
            // GetMethod with this name, Public | NonPublic | Static, no binder, a one-entry Type
            // array and no modifiers selects the static GetResultStatus taking exactly one
            // SteamInventoryResult_t, whatever its visibility; an instance method of the same name
            // would not match.
            add => HookEndpointManager.Add<hook_GetResultStatus>(typeof(global::Steamworks.SteamInventory).GetMethod("GetResultStatus", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t) }, null), value);
            // Repeats the lookup from add instead of reusing a stored MethodInfo, so add and
            // remove both target whichever method this name and Type array resolve to when each
            // runs.
            remove => HookEndpointManager.Remove<hook_GetResultStatus>(typeof(global::Steamworks.SteamInventory).GetMethod("GetResultStatus", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t) }, null), value);
        }


        /// <summary>
        /// Signature of GetResultItems, where the caller supplies the pOutItemsArray buffer and
        /// passes its size by ref. Because the size travels by reference through orig, the value it
        /// holds when the hook returns is what the caller reads afterwards.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetResultItems(global::Steamworks.SteamInventoryResult_t resultHandle, global::Steamworks.SteamItemDetails_t[] pOutItemsArray, ref uint punOutItemsArraySize);

        /// <summary>
        /// A handler may inspect or change pOutItemsArray after calling orig. Arrays are reference
        /// types, so writes to its elements reach the caller's array, while assigning a new array
        /// to the parameter does not.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetResultItems(orig_GetResultItems orig, global::Steamworks.SteamInventoryResult_t resultHandle, global::Steamworks.SteamItemDetails_t[] pOutItemsArray, ref uint punOutItemsArraySize);

        /// <summary>
        /// Attaches hook_GetResultItems to the three-parameter GetResultItems selected by the Type
        /// array below.
        /// </summary>
        public static event hook_GetResultItems GetResultItems {
            // typeof(uint).MakeByRefType() stands for the ref uint parameter; a plain typeof(uint)
            // in that position would not match the target's third parameter, since by-ref and
            // by-value uint are different types to reflection.
            add => HookEndpointManager.Add<hook_GetResultItems>(typeof(global::Steamworks.SteamInventory).GetMethod("GetResultItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t), typeof(global::Steamworks.SteamItemDetails_t[]), typeof(uint).MakeByRefType() }, null), value);
            // Uses the same three-entry Type array as add, so an edit to one accessor has to be
            // copied to the other or add and remove would act on different methods.
            remove => HookEndpointManager.Remove<hook_GetResultItems>(typeof(global::Steamworks.SteamInventory).GetMethod("GetResultItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t), typeof(global::Steamworks.SteamItemDetails_t[]), typeof(uint).MakeByRefType() }, null), value);
        }


        /// <summary>
        /// Signature of GetResultItemProperty, which combines an out string and a ref uint. C#
        /// requires every return path of a hook to assign pchValueBuffer, either by calling orig or
        /// by setting it directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetResultItemProperty(global::Steamworks.SteamInventoryResult_t resultHandle, uint unItemIndex, string pchPropertyName, out string pchValueBuffer, ref uint punValueBufferSizeOut);

        /// <summary>
        /// unItemIndex and pchPropertyName arrive as the caller passed them; a handler can hand
        /// orig different ones, for example index 0 in place of 3, and the caller only sees the
        /// outputs that come back through the out and ref parameters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetResultItemProperty(orig_GetResultItemProperty orig, global::Steamworks.SteamInventoryResult_t resultHandle, uint unItemIndex, string pchPropertyName, out string pchValueBuffer, ref uint punValueBufferSizeOut);

        /// <summary>
        /// Attaches hook_GetResultItemProperty to the five-parameter GetResultItemProperty.
        /// </summary>
        public static event hook_GetResultItemProperty GetResultItemProperty {
            // Five entries in parameter order; the fourth and fifth both use MakeByRefType,
            // because reflection gives out and ref parameters the same by-ref type and only the
            // element type, string or uint, tells them apart.
            add => HookEndpointManager.Add<hook_GetResultItemProperty>(typeof(global::Steamworks.SteamInventory).GetMethod("GetResultItemProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t), typeof(uint), typeof(string), typeof(string).MakeByRefType(), typeof(uint).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetResultItemProperty>(typeof(global::Steamworks.SteamInventory).GetMethod("GetResultItemProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t), typeof(uint), typeof(string), typeof(string).MakeByRefType(), typeof(uint).MakeByRefType() }, null), value);
        }


        /// <summary>
        /// Signature of GetResultTimestamp, taking a result handle and returning a uint.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint orig_GetResultTimestamp(global::Steamworks.SteamInventoryResult_t resultHandle);

        /// <summary>
        /// The uint the caller receives is the one this handler returns, which may differ from what
        /// orig returned if the handler adjusts it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint hook_GetResultTimestamp(orig_GetResultTimestamp orig, global::Steamworks.SteamInventoryResult_t resultHandle);

        /// <summary>
        /// Attaches hook_GetResultTimestamp to the one-parameter GetResultTimestamp.
        /// </summary>
        public static event hook_GetResultTimestamp GetResultTimestamp {
            // Same single-entry Type array as GetResultStatus; the two lookups differ only by
            // name, and the return type plays no part in GetMethod's matching.
            add => HookEndpointManager.Add<hook_GetResultTimestamp>(typeof(global::Steamworks.SteamInventory).GetMethod("GetResultTimestamp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetResultTimestamp>(typeof(global::Steamworks.SteamInventory).GetMethod("GetResultTimestamp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t) }, null), value);
        }


        /// <summary>
        /// Signature of CheckResultSteamID, taking a result handle and a CSteamID by value and
        /// returning a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_CheckResultSteamID(global::Steamworks.SteamInventoryResult_t resultHandle, global::Steamworks.CSteamID steamIDExpected);

        /// <summary>
        /// Both arguments are value types passed by value, so a handler that changes
        /// steamIDExpected before calling orig affects only that call, never the caller's variable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_CheckResultSteamID(orig_CheckResultSteamID orig, global::Steamworks.SteamInventoryResult_t resultHandle, global::Steamworks.CSteamID steamIDExpected);

        /// <summary>
        /// Attaches hook_CheckResultSteamID to the two-parameter CheckResultSteamID.
        /// </summary>
        public static event hook_CheckResultSteamID CheckResultSteamID {
            // Two entries, in parameter order: SteamInventoryResult_t and then CSteamID.
            add => HookEndpointManager.Add<hook_CheckResultSteamID>(typeof(global::Steamworks.SteamInventory).GetMethod("CheckResultSteamID", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t), typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_CheckResultSteamID>(typeof(global::Steamworks.SteamInventory).GetMethod("CheckResultSteamID", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t), typeof(global::Steamworks.CSteamID) }, null), value);
        }


        /// <summary>
        /// Signature of DestroyResult, which returns nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DestroyResult(global::Steamworks.SteamInventoryResult_t resultHandle);

        /// <summary>
        /// With a void target, a handler that skips orig leaves the call with no effect beyond the
        /// handler's own work, since there is no return value for the caller to inspect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DestroyResult(orig_DestroyResult orig, global::Steamworks.SteamInventoryResult_t resultHandle);

        /// <summary>
        /// Attaches hook_DestroyResult to the one-parameter DestroyResult.
        /// </summary>
        public static event hook_DestroyResult DestroyResult {
            // Matched by a single SteamInventoryResult_t parameter, the same shape as
            // GetResultStatus and GetResultTimestamp.
            add => HookEndpointManager.Add<hook_DestroyResult>(typeof(global::Steamworks.SteamInventory).GetMethod("DestroyResult", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t) }, null), value);
            remove => HookEndpointManager.Remove<hook_DestroyResult>(typeof(global::Steamworks.SteamInventory).GetMethod("DestroyResult", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t) }, null), value);
        }


        /// <summary>
        /// Signature of GetAllItems, whose only parameter is an out result handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetAllItems(out global::Steamworks.SteamInventoryResult_t pResultHandle);

        /// <summary>
        /// The out handle has to be assigned on every return path of the handler; calling orig with
        /// the same out argument satisfies that, and otherwise the handler must set pResultHandle
        /// itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetAllItems(orig_GetAllItems orig, out global::Steamworks.SteamInventoryResult_t pResultHandle);

        /// <summary>
        /// Attaches hook_GetAllItems to the GetAllItems that takes one by-ref
        /// SteamInventoryResult_t.
        /// </summary>
        public static event hook_GetAllItems GetAllItems {
            // MakeByRefType on SteamInventoryResult_t marks the out parameter; without it the
            // lookup would search for a by-value handle, the shape DestroyResult uses.
            add => HookEndpointManager.Add<hook_GetAllItems>(typeof(global::Steamworks.SteamInventory).GetMethod("GetAllItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetAllItems>(typeof(global::Steamworks.SteamInventory).GetMethod("GetAllItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType() }, null), value);
        }


        /// <summary>
        /// Signature of GetItemsByID, which takes an out handle, an array of instance IDs and a
        /// separate uint count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetItemsByID(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t[] pInstanceIDs, uint unCountInstanceIDs);

        /// <summary>
        /// The array and its count reach the handler independently, so nothing here ties
        /// unCountInstanceIDs to pInstanceIDs.Length; a handler passing, say, a 2-element array
        /// with a count of 2 keeps the two consistent when it forwards them to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetItemsByID(orig_GetItemsByID orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t[] pInstanceIDs, uint unCountInstanceIDs);

        /// <summary>
        /// Attaches hook_GetItemsByID to the three-parameter GetItemsByID.
        /// </summary>
        public static event hook_GetItemsByID GetItemsByID {
            // The first entry is by-ref for the out handle, followed by the array type and uint in
            // declaration order.
            add => HookEndpointManager.Add<hook_GetItemsByID>(typeof(global::Steamworks.SteamInventory).GetMethod("GetItemsByID", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetItemsByID>(typeof(global::Steamworks.SteamInventory).GetMethod("GetItemsByID", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint) }, null), value);
        }


        /// <summary>
        /// Signature of SerializeResult, where the caller provides pOutBuffer and receives the size
        /// through an out uint.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SerializeResult(global::Steamworks.SteamInventoryResult_t resultHandle, byte[] pOutBuffer, out uint punOutBufferSize);

        /// <summary>
        /// Bytes written into pOutBuffer by orig land in the caller's array, while punOutBufferSize
        /// must be assigned on every return path of the handler, either through orig or directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SerializeResult(orig_SerializeResult orig, global::Steamworks.SteamInventoryResult_t resultHandle, byte[] pOutBuffer, out uint punOutBufferSize);

        /// <summary>
        /// Attaches hook_SerializeResult to the three-parameter SerializeResult.
        /// </summary>
        public static event hook_SerializeResult SerializeResult {
            // typeof(byte[]) matches the buffer and typeof(uint).MakeByRefType() the out size.
            add => HookEndpointManager.Add<hook_SerializeResult>(typeof(global::Steamworks.SteamInventory).GetMethod("SerializeResult", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t), typeof(byte[]), typeof(uint).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_SerializeResult>(typeof(global::Steamworks.SteamInventory).GetMethod("SerializeResult", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t), typeof(byte[]), typeof(uint).MakeByRefType() }, null), value);
        }


        /// <summary>
        /// Signature of DeserializeResult, which takes a byte buffer with its length and a bool,
        /// and returns an out handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_DeserializeResult(out global::Steamworks.SteamInventoryResult_t pOutResultHandle, byte[] pBuffer, uint unBufferSize, bool bRESERVED_MUST_BE_FALSE);

        /// <summary>
        /// pBuffer, unBufferSize and bRESERVED_MUST_BE_FALSE are passed to the handler unchanged,
        /// and whatever the handler passes to orig is what the target receives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_DeserializeResult(orig_DeserializeResult orig, out global::Steamworks.SteamInventoryResult_t pOutResultHandle, byte[] pBuffer, uint unBufferSize, bool bRESERVED_MUST_BE_FALSE);

        /// <summary>
        /// Attaches hook_DeserializeResult to the four-parameter DeserializeResult.
        /// </summary>
        public static event hook_DeserializeResult DeserializeResult {
            // The Type array is by-ref handle, byte[], uint, bool, which is the declared order of
            // the parameters.
            add => HookEndpointManager.Add<hook_DeserializeResult>(typeof(global::Steamworks.SteamInventory).GetMethod("DeserializeResult", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(byte[]), typeof(uint), typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_DeserializeResult>(typeof(global::Steamworks.SteamInventory).GetMethod("DeserializeResult", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(byte[]), typeof(uint), typeof(bool) }, null), value);
        }


        /// <summary>
        /// Signature of GenerateItems, which takes two parallel arrays, item definitions and
        /// quantities, that share one length argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GenerateItems(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t[] pArrayItemDefs, uint[] punArrayQuantity, uint unArrayLength);

        /// <summary>
        /// A handler forwarding to orig decides which arrays and which unArrayLength the target
        /// sees; for example, passing a length of 1 with two-element arrays forwards only the first
        /// pairing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GenerateItems(orig_GenerateItems orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t[] pArrayItemDefs, uint[] punArrayQuantity, uint unArrayLength);

        /// <summary>
        /// Attaches hook_GenerateItems to the four-parameter GenerateItems.
        /// </summary>
        public static event hook_GenerateItems GenerateItems {
            // typeof(uint[]) matches the quantity array and typeof(uint) the shared length; the
            // two differ only in being an array.
            add => HookEndpointManager.Add<hook_GenerateItems>(typeof(global::Steamworks.SteamInventory).GetMethod("GenerateItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint[]), typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_GenerateItems>(typeof(global::Steamworks.SteamInventory).GetMethod("GenerateItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint[]), typeof(uint) }, null), value);
        }


        /// <summary>
        /// Signature of GrantPromoItems, with a single out handle, the same shape as GetAllItems.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GrantPromoItems(out global::Steamworks.SteamInventoryResult_t pResultHandle);

        /// <summary>
        /// As with GetAllItems, the handler has to assign pResultHandle before every return.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GrantPromoItems(orig_GrantPromoItems orig, out global::Steamworks.SteamInventoryResult_t pResultHandle);

        /// <summary>
        /// Attaches hook_GrantPromoItems to GrantPromoItems; its Type array is identical to
        /// GetAllItems', so only the name string decides which method is hooked.
        /// </summary>
        public static event hook_GrantPromoItems GrantPromoItems {
            add => HookEndpointManager.Add<hook_GrantPromoItems>(typeof(global::Steamworks.SteamInventory).GetMethod("GrantPromoItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GrantPromoItems>(typeof(global::Steamworks.SteamInventory).GetMethod("GrantPromoItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType() }, null), value);
        }


        /// <summary>
        /// Signature of AddPromoItem, which takes an out handle and one item definition by value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_AddPromoItem(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t itemDef);

        /// <summary>
        /// Handler shape for the single-definition AddPromoItem; AddPromoItems is a separate method
        /// with its own events.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_AddPromoItem(orig_AddPromoItem orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t itemDef);

        /// <summary>
        /// Attaches hook_AddPromoItem to the two-parameter AddPromoItem.
        /// </summary>
        public static event hook_AddPromoItem AddPromoItem {
            // The name differs from AddPromoItems by one letter; the Type array here lists a
            // single SteamItemDef_t, not an array.
            add => HookEndpointManager.Add<hook_AddPromoItem>(typeof(global::Steamworks.SteamInventory).GetMethod("AddPromoItem", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t) }, null), value);
            remove => HookEndpointManager.Remove<hook_AddPromoItem>(typeof(global::Steamworks.SteamInventory).GetMethod("AddPromoItem", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t) }, null), value);
        }


        /// <summary>
        /// Signature of AddPromoItems, which takes an out handle, a definition array and its
        /// length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_AddPromoItems(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t[] pArrayItemDefs, uint unArrayLength);

        /// <summary>
        /// As with GetItemsByID, the array and unArrayLength are forwarded separately, and the
        /// handler controls whether they stay consistent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_AddPromoItems(orig_AddPromoItems orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t[] pArrayItemDefs, uint unArrayLength);

        /// <summary>
        /// Attaches hook_AddPromoItems to the three-parameter AddPromoItems.
        /// </summary>
        public static event hook_AddPromoItems AddPromoItems {
            // typeof(SteamItemDef_t[]) rather than typeof(SteamItemDef_t) is what separates this
            // lookup from AddPromoItem's.
            add => HookEndpointManager.Add<hook_AddPromoItems>(typeof(global::Steamworks.SteamInventory).GetMethod("AddPromoItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_AddPromoItems>(typeof(global::Steamworks.SteamInventory).GetMethod("AddPromoItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint) }, null), value);
        }


        /// <summary>
        /// Signature of ConsumeItem, which takes an out handle, one instance ID and a quantity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ConsumeItem(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t itemConsume, uint unQuantity);

        /// <summary>
        /// unQuantity is a uint, so a handler that computes a smaller quantity by subtraction wraps
        /// around on underflow, for example 0 - 1 gives 4294967295, unless it checks first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ConsumeItem(orig_ConsumeItem orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t itemConsume, uint unQuantity);

        /// <summary>
        /// Attaches hook_ConsumeItem to the three-parameter ConsumeItem.
        /// </summary>
        public static event hook_ConsumeItem ConsumeItem {
            // Three entries: by-ref handle, SteamItemInstanceID_t, then uint.
            add => HookEndpointManager.Add<hook_ConsumeItem>(typeof(global::Steamworks.SteamInventory).GetMethod("ConsumeItem", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_ConsumeItem>(typeof(global::Steamworks.SteamInventory).GetMethod("ConsumeItem", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(uint) }, null), value);
        }


        /// <summary>
        /// Signature of ExchangeItems, which takes two groups of parallel arrays, one to generate
        /// and one to destroy, each with its own length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ExchangeItems(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t[] pArrayGenerate, uint[] punArrayGenerateQuantity, uint unArrayGenerateLength, global::Steamworks.SteamItemInstanceID_t[] pArrayDestroy, uint[] punArrayDestroyQuantity, uint unArrayDestroyLength);

        /// <summary>
        /// The handler receives all seven arguments in order and can forward, drop or alter either
        /// group before calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ExchangeItems(orig_ExchangeItems orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t[] pArrayGenerate, uint[] punArrayGenerateQuantity, uint unArrayGenerateLength, global::Steamworks.SteamItemInstanceID_t[] pArrayDestroy, uint[] punArrayDestroyQuantity, uint unArrayDestroyLength);

        /// <summary>
        /// Attaches hook_ExchangeItems to the seven-parameter ExchangeItems.
        /// </summary>
        public static event hook_ExchangeItems ExchangeItems {
            // Seven entries in parameter order; two uint[] entries appear in the array, at
            // positions three and six, because the generate and destroy quantity arrays have the
            // same type.
            add => HookEndpointManager.Add<hook_ExchangeItems>(typeof(global::Steamworks.SteamInventory).GetMethod("ExchangeItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint[]), typeof(uint), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint[]), typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_ExchangeItems>(typeof(global::Steamworks.SteamInventory).GetMethod("ExchangeItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint[]), typeof(uint), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint[]), typeof(uint) }, null), value);
        }


        /// <summary>
        /// Signature of TransferItemQuantity, which takes an out handle, a source instance, a
        /// quantity and a destination instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_TransferItemQuantity(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t itemIdSource, uint unQuantity, global::Steamworks.SteamItemInstanceID_t itemIdDest);

        /// <summary>
        /// itemIdSource and itemIdDest share a type, so a handler that swaps them before calling
        /// orig still matches the delegate signature; nothing in the types catches that.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_TransferItemQuantity(orig_TransferItemQuantity orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t itemIdSource, uint unQuantity, global::Steamworks.SteamItemInstanceID_t itemIdDest);

        /// <summary>
        /// Attaches hook_TransferItemQuantity to the four-parameter TransferItemQuantity.
        /// </summary>
        public static event hook_TransferItemQuantity TransferItemQuantity {
            // SteamItemInstanceID_t appears twice in the Type array, at the second and fourth
            // positions, mirroring source and destination.
            add => HookEndpointManager.Add<hook_TransferItemQuantity>(typeof(global::Steamworks.SteamInventory).GetMethod("TransferItemQuantity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(uint), typeof(global::Steamworks.SteamItemInstanceID_t) }, null), value);
            remove => HookEndpointManager.Remove<hook_TransferItemQuantity>(typeof(global::Steamworks.SteamInventory).GetMethod("TransferItemQuantity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(uint), typeof(global::Steamworks.SteamItemInstanceID_t) }, null), value);
        }


        /// <summary>
        /// Signature of SendItemDropHeartbeat, which takes no arguments and returns nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SendItemDropHeartbeat();

        /// <summary>
        /// With no parameters and no result, a handler can only run code around orig or skip it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SendItemDropHeartbeat(orig_SendItemDropHeartbeat orig);

        /// <summary>
        /// Attaches hook_SendItemDropHeartbeat to the parameterless SendItemDropHeartbeat.
        /// </summary>
        public static event hook_SendItemDropHeartbeat SendItemDropHeartbeat {
            // Type.EmptyTypes restricts the lookup to the overload with no parameters.
            add => HookEndpointManager.Add<hook_SendItemDropHeartbeat>(typeof(global::Steamworks.SteamInventory).GetMethod("SendItemDropHeartbeat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null), value);
            remove => HookEndpointManager.Remove<hook_SendItemDropHeartbeat>(typeof(global::Steamworks.SteamInventory).GetMethod("SendItemDropHeartbeat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null), value);
        }


        /// <summary>
        /// Signature of TriggerItemDrop, which takes an out handle and one item definition.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_TriggerItemDrop(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t dropListDefinition);

        /// <summary>
        /// Same parameter shape as AddPromoItem, so the handler has to assign pResultHandle before
        /// every return.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_TriggerItemDrop(orig_TriggerItemDrop orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t dropListDefinition);

        /// <summary>
        /// Attaches hook_TriggerItemDrop to the two-parameter TriggerItemDrop.
        /// </summary>
        public static event hook_TriggerItemDrop TriggerItemDrop {
            // The Type array equals AddPromoItem's; the name string alone decides which method is
            // hooked.
            add => HookEndpointManager.Add<hook_TriggerItemDrop>(typeof(global::Steamworks.SteamInventory).GetMethod("TriggerItemDrop", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t) }, null), value);
            remove => HookEndpointManager.Remove<hook_TriggerItemDrop>(typeof(global::Steamworks.SteamInventory).GetMethod("TriggerItemDrop", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t) }, null), value);
        }


        /// <summary>
        /// Signature of TradeItems, which takes an out handle, a trade partner ID and two groups of
        /// parallel arrays for giving and getting, each with its own length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_TradeItems(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.CSteamID steamIDTradePartner, global::Steamworks.SteamItemInstanceID_t[] pArrayGive, uint[] pArrayGiveQuantity, uint nArrayGiveLength, global::Steamworks.SteamItemInstanceID_t[] pArrayGet, uint[] pArrayGetQuantity, uint nArrayGetLength);

        /// <summary>
        /// All eight arguments reach the handler as the caller passed them, and whatever it
        /// forwards to orig is what the target receives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_TradeItems(orig_TradeItems orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.CSteamID steamIDTradePartner, global::Steamworks.SteamItemInstanceID_t[] pArrayGive, uint[] pArrayGiveQuantity, uint nArrayGiveLength, global::Steamworks.SteamItemInstanceID_t[] pArrayGet, uint[] pArrayGetQuantity, uint nArrayGetLength);

        /// <summary>
        /// Attaches hook_TradeItems to the eight-parameter TradeItems.
        /// </summary>
        public static event hook_TradeItems TradeItems {
            // Eight entries, with CSteamID second; the give and get groups each contribute
            // SteamItemInstanceID_t[], uint[] and uint in that order.
            add => HookEndpointManager.Add<hook_TradeItems>(typeof(global::Steamworks.SteamInventory).GetMethod("TradeItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint[]), typeof(uint), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint[]), typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_TradeItems>(typeof(global::Steamworks.SteamInventory).GetMethod("TradeItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint[]), typeof(uint), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint[]), typeof(uint) }, null), value);
        }


        /// <summary>
        /// Signature of LoadItemDefinitions, which takes no arguments and returns a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_LoadItemDefinitions();

        /// <summary>
        /// A handler that skips orig must return the bool the caller sees.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_LoadItemDefinitions(orig_LoadItemDefinitions orig);

        /// <summary>
        /// Attaches hook_LoadItemDefinitions to the parameterless LoadItemDefinitions, selected
        /// with Type.EmptyTypes.
        /// </summary>
        public static event hook_LoadItemDefinitions LoadItemDefinitions {
            add => HookEndpointManager.Add<hook_LoadItemDefinitions>(typeof(global::Steamworks.SteamInventory).GetMethod("LoadItemDefinitions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null), value);
            remove => HookEndpointManager.Remove<hook_LoadItemDefinitions>(typeof(global::Steamworks.SteamInventory).GetMethod("LoadItemDefinitions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null), value);
        }


        /// <summary>
        /// Signature of GetItemDefinitionIDs, which takes a caller-provided definition array and
        /// its size by ref.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetItemDefinitionIDs(global::Steamworks.SteamItemDef_t[] pItemDefIDs, ref uint punItemDefIDsArraySize);

        /// <summary>
        /// As with GetResultItems, the ref size and the array elements carry values back to the
        /// caller, while reassigning the array parameter does not.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetItemDefinitionIDs(orig_GetItemDefinitionIDs orig, global::Steamworks.SteamItemDef_t[] pItemDefIDs, ref uint punItemDefIDsArraySize);

        /// <summary>
        /// Attaches hook_GetItemDefinitionIDs to the two-parameter GetItemDefinitionIDs.
        /// </summary>
        public static event hook_GetItemDefinitionIDs GetItemDefinitionIDs {
            // A definition array and a by-ref uint form the two-entry Type array.
            add => HookEndpointManager.Add<hook_GetItemDefinitionIDs>(typeof(global::Steamworks.SteamInventory).GetMethod("GetItemDefinitionIDs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetItemDefinitionIDs>(typeof(global::Steamworks.SteamInventory).GetMethod("GetItemDefinitionIDs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint).MakeByRefType() }, null), value);
        }


        /// <summary>
        /// Signature of GetItemDefinitionProperty, which has the same property-lookup outputs as
        /// GetResultItemProperty but is keyed by a definition instead of a result handle and index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetItemDefinitionProperty(global::Steamworks.SteamItemDef_t iDefinition, string pchPropertyName, out string pchValueBuffer, ref uint punValueBufferSizeOut);

        /// <summary>
        /// pchValueBuffer is out and must be assigned on every return path of the handler;
        /// punValueBufferSizeOut is ref and carries its final value back to the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetItemDefinitionProperty(orig_GetItemDefinitionProperty orig, global::Steamworks.SteamItemDef_t iDefinition, string pchPropertyName, out string pchValueBuffer, ref uint punValueBufferSizeOut);

        /// <summary>
        /// Attaches hook_GetItemDefinitionProperty to the four-parameter GetItemDefinitionProperty.
        /// </summary>
        public static event hook_GetItemDefinitionProperty GetItemDefinitionProperty {
            // Four entries; the last two are by-ref string and by-ref uint for the out and ref
            // outputs.
            add => HookEndpointManager.Add<hook_GetItemDefinitionProperty>(typeof(global::Steamworks.SteamInventory).GetMethod("GetItemDefinitionProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamItemDef_t), typeof(string), typeof(string).MakeByRefType(), typeof(uint).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetItemDefinitionProperty>(typeof(global::Steamworks.SteamInventory).GetMethod("GetItemDefinitionProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamItemDef_t), typeof(string), typeof(string).MakeByRefType(), typeof(uint).MakeByRefType() }, null), value);
        }


        /// <summary>
        /// Signature of RequestEligiblePromoItemDefinitionsIDs, which takes a CSteamID and returns
        /// a SteamAPICall_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_RequestEligiblePromoItemDefinitionsIDs(global::Steamworks.CSteamID steamID);

        /// <summary>
        /// The SteamAPICall_t the handler returns is what the caller gets, whether it came from
        /// orig or not.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_RequestEligiblePromoItemDefinitionsIDs(orig_RequestEligiblePromoItemDefinitionsIDs orig, global::Steamworks.CSteamID steamID);

        /// <summary>
        /// Attaches hook_RequestEligiblePromoItemDefinitionsIDs to the one-parameter method; its
        /// name has "Definitions" where the next method has "Definition".
        /// </summary>
        public static event hook_RequestEligiblePromoItemDefinitionsIDs RequestEligiblePromoItemDefinitionsIDs {
            // Matched by a single CSteamID parameter.
            add => HookEndpointManager.Add<hook_RequestEligiblePromoItemDefinitionsIDs>(typeof(global::Steamworks.SteamInventory).GetMethod("RequestEligiblePromoItemDefinitionsIDs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            remove => HookEndpointManager.Remove<hook_RequestEligiblePromoItemDefinitionsIDs>(typeof(global::Steamworks.SteamInventory).GetMethod("RequestEligiblePromoItemDefinitionsIDs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
        }


        /// <summary>
        /// Signature of GetEligiblePromoItemDefinitionIDs, which takes a CSteamID, a definition
        /// array and its size by ref.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetEligiblePromoItemDefinitionIDs(global::Steamworks.CSteamID steamID, global::Steamworks.SteamItemDef_t[] pItemDefIDs, ref uint punItemDefIDsArraySize);

        /// <summary>
        /// Same array-plus-ref-size pattern as GetItemDefinitionIDs, with a leading CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetEligiblePromoItemDefinitionIDs(orig_GetEligiblePromoItemDefinitionIDs orig, global::Steamworks.CSteamID steamID, global::Steamworks.SteamItemDef_t[] pItemDefIDs, ref uint punItemDefIDsArraySize);

        /// <summary>
        /// Attaches hook_GetEligiblePromoItemDefinitionIDs to the three-parameter method.
        /// </summary>
        public static event hook_GetEligiblePromoItemDefinitionIDs GetEligiblePromoItemDefinitionIDs {
            // The name here uses "Definition" and "IDs"; any difference from the target's real
            // name would leave GetMethod with no match.
            add => HookEndpointManager.Add<hook_GetEligiblePromoItemDefinitionIDs>(typeof(global::Steamworks.SteamInventory).GetMethod("GetEligiblePromoItemDefinitionIDs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetEligiblePromoItemDefinitionIDs>(typeof(global::Steamworks.SteamInventory).GetMethod("GetEligiblePromoItemDefinitionIDs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint).MakeByRefType() }, null), value);
        }


        /// <summary>
        /// Signature of StartPurchase, which takes parallel definition and quantity arrays with one
        /// shared length and returns a SteamAPICall_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_StartPurchase(global::Steamworks.SteamItemDef_t[] pArrayItemDefs, uint[] punArrayQuantity, uint unArrayLength);

        /// <summary>
        /// A handler sees the arrays and length exactly as passed and returns the call handle the
        /// caller receives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_StartPurchase(orig_StartPurchase orig, global::Steamworks.SteamItemDef_t[] pArrayItemDefs, uint[] punArrayQuantity, uint unArrayLength);

        /// <summary>
        /// Attaches hook_StartPurchase to the three-parameter StartPurchase.
        /// </summary>
        public static event hook_StartPurchase StartPurchase {
            // Three entries: SteamItemDef_t[], uint[], uint.
            add => HookEndpointManager.Add<hook_StartPurchase>(typeof(global::Steamworks.SteamInventory).GetMethod("StartPurchase", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint[]), typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_StartPurchase>(typeof(global::Steamworks.SteamInventory).GetMethod("StartPurchase", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint[]), typeof(uint) }, null), value);
        }


        /// <summary>
        /// Signature of RequestPrices, which takes no arguments and returns a SteamAPICall_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_RequestPrices();

        /// <summary>
        /// A handler that skips orig must supply the SteamAPICall_t itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_RequestPrices(orig_RequestPrices orig);

        /// <summary>
        /// Attaches hook_RequestPrices to the parameterless RequestPrices.
        /// </summary>
        public static event hook_RequestPrices RequestPrices {
            add => HookEndpointManager.Add<hook_RequestPrices>(typeof(global::Steamworks.SteamInventory).GetMethod("RequestPrices", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null), value);
            remove => HookEndpointManager.Remove<hook_RequestPrices>(typeof(global::Steamworks.SteamInventory).GetMethod("RequestPrices", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null), value);
        }


        /// <summary>
        /// Signature of GetNumItemsWithPrices, which takes no arguments and returns a uint count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint orig_GetNumItemsWithPrices();

        /// <summary>
        /// The count the handler returns is what callers receive, so a caller that sizes the
        /// GetItemsWithPrices arrays from it, say 5, receives arrays sized from the handler's
        /// number, not orig's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint hook_GetNumItemsWithPrices(orig_GetNumItemsWithPrices orig);

        /// <summary>
        /// Attaches hook_GetNumItemsWithPrices to the parameterless GetNumItemsWithPrices.
        /// </summary>
        public static event hook_GetNumItemsWithPrices GetNumItemsWithPrices {
            add => HookEndpointManager.Add<hook_GetNumItemsWithPrices>(typeof(global::Steamworks.SteamInventory).GetMethod("GetNumItemsWithPrices", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null), value);
            remove => HookEndpointManager.Remove<hook_GetNumItemsWithPrices>(typeof(global::Steamworks.SteamInventory).GetMethod("GetNumItemsWithPrices", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null), value);
        }


        /// <summary>
        /// Signature of GetItemsWithPrices, which takes three caller-provided parallel arrays and
        /// one length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetItemsWithPrices(global::Steamworks.SteamItemDef_t[] pArrayItemDefs, ulong[] pCurrentPrices, ulong[] pBasePrices, uint unArrayLength);

        /// <summary>
        /// Elements written by orig into pArrayItemDefs, pCurrentPrices and pBasePrices reach the
        /// caller's arrays, since all three are passed by reference type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetItemsWithPrices(orig_GetItemsWithPrices orig, global::Steamworks.SteamItemDef_t[] pArrayItemDefs, ulong[] pCurrentPrices, ulong[] pBasePrices, uint unArrayLength);

        /// <summary>
        /// Attaches hook_GetItemsWithPrices to the four-parameter GetItemsWithPrices.
        /// </summary>
        public static event hook_GetItemsWithPrices GetItemsWithPrices {
            // The two ulong[] entries match the current and base price arrays, and the uint
            // matches the length.
            add => HookEndpointManager.Add<hook_GetItemsWithPrices>(typeof(global::Steamworks.SteamInventory).GetMethod("GetItemsWithPrices", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamItemDef_t[]), typeof(ulong[]), typeof(ulong[]), typeof(uint) }, null), value);
            remove => HookEndpointManager.Remove<hook_GetItemsWithPrices>(typeof(global::Steamworks.SteamInventory).GetMethod("GetItemsWithPrices", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamItemDef_t[]), typeof(ulong[]), typeof(ulong[]), typeof(uint) }, null), value);
        }


        /// <summary>
        /// Signature of GetItemPrice, which takes a definition and returns two prices through out
        /// ulong parameters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetItemPrice(global::Steamworks.SteamItemDef_t iDefinition, out ulong pCurrentPrice, out ulong pBasePrice);

        /// <summary>
        /// Both pCurrentPrice and pBasePrice must be assigned on every return path of the handler.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetItemPrice(orig_GetItemPrice orig, global::Steamworks.SteamItemDef_t iDefinition, out ulong pCurrentPrice, out ulong pBasePrice);

        /// <summary>
        /// Attaches hook_GetItemPrice to the three-parameter GetItemPrice.
        /// </summary>
        public static event hook_GetItemPrice GetItemPrice {
            // Each out ulong is written as typeof(ulong).MakeByRefType().
            add => HookEndpointManager.Add<hook_GetItemPrice>(typeof(global::Steamworks.SteamInventory).GetMethod("GetItemPrice", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamItemDef_t), typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_GetItemPrice>(typeof(global::Steamworks.SteamInventory).GetMethod("GetItemPrice", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamItemDef_t), typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType() }, null), value);
        }


        /// <summary>
        /// Signature of StartUpdateProperties, which takes no arguments and returns a
        /// SteamInventoryUpdateHandle_t.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamInventoryUpdateHandle_t orig_StartUpdateProperties();

        /// <summary>
        /// The handle the handler returns is the one the caller goes on to pass to RemoveProperty,
        /// the SetProperty overloads and SubmitUpdateProperties, so a substituted handle travels
        /// into those calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamInventoryUpdateHandle_t hook_StartUpdateProperties(orig_StartUpdateProperties orig);

        /// <summary>
        /// Attaches hook_StartUpdateProperties to the parameterless StartUpdateProperties.
        /// </summary>
        public static event hook_StartUpdateProperties StartUpdateProperties {
            add => HookEndpointManager.Add<hook_StartUpdateProperties>(typeof(global::Steamworks.SteamInventory).GetMethod("StartUpdateProperties", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null), value);
            remove => HookEndpointManager.Remove<hook_StartUpdateProperties>(typeof(global::Steamworks.SteamInventory).GetMethod("StartUpdateProperties", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null), value);
        }


        /// <summary>
        /// Signature of RemoveProperty, which takes an update handle, an instance ID and a property
        /// name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_RemoveProperty(global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName);

        /// <summary>
        /// A handler can forward a different property name to orig; the caller only sees the
        /// returned bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_RemoveProperty(orig_RemoveProperty orig, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName);

        /// <summary>
        /// Attaches hook_RemoveProperty to the three-parameter RemoveProperty.
        /// </summary>
        public static event hook_RemoveProperty RemoveProperty {
            // Three entries: update handle, instance ID, string.
            add => HookEndpointManager.Add<hook_RemoveProperty>(typeof(global::Steamworks.SteamInventory).GetMethod("RemoveProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_RemoveProperty>(typeof(global::Steamworks.SteamInventory).GetMethod("RemoveProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string) }, null), value);
        }


        /// <summary>
        /// Signature of the SetProperty overload whose value is a string; the type suffix in the
        /// name tells the four SetProperty overloads apart, since C# does not allow delegates or
        /// events with the same name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string(global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, string pchPropertyValue);

        /// <summary>
        /// Handler shape for the string-valued SetProperty only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string(orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string orig, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, string pchPropertyValue);

        /// <summary>
        /// A hook here fires only for calls bound to the string overload; a call such as
        /// SetProperty(h, id, "x", 1.5f) binds to the float overload and does not reach this
        /// handler.
        /// </summary>
        public static event hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string {
            // The reflection name is just "SetProperty", so the fourth Type entry, typeof(string),
            // is what selects this overload among the four.
            add => HookEndpointManager.Add<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string>(typeof(global::Steamworks.SteamInventory).GetMethod("SetProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(string) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string>(typeof(global::Steamworks.SteamInventory).GetMethod("SetProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(string) }, null), value);
        }


        /// <summary>
        /// Signature of the bool-valued SetProperty overload.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool(global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, bool bValue);

        /// <summary>
        /// Handler shape for the bool-valued SetProperty; the other overloads have separate events.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool(orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool orig, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, bool bValue);

        /// <summary>
        /// Attaches to the SetProperty whose last parameter is bool.
        /// </summary>
        public static event hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool {
            // The same name and first three types as the string overload; typeof(bool) in the last
            // position picks this one.
            add => HookEndpointManager.Add<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool>(typeof(global::Steamworks.SteamInventory).GetMethod("SetProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool>(typeof(global::Steamworks.SteamInventory).GetMethod("SetProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(bool) }, null), value);
        }


        /// <summary>
        /// Signature of the long-valued SetProperty overload.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long(global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, long nValue);

        /// <summary>
        /// Calls passing an int argument, such as 7, can bind to this long overload through
        /// implicit conversion, and then reach this handler.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long(orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long orig, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, long nValue);

        /// <summary>
        /// Attaches to the SetProperty whose last parameter is long.
        /// </summary>
        public static event hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long {
            // typeof(long) as the fourth entry selects this overload; GetMethod with a Type array
            // matches exact types, not conversions.
            add => HookEndpointManager.Add<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long>(typeof(global::Steamworks.SteamInventory).GetMethod("SetProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(long) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long>(typeof(global::Steamworks.SteamInventory).GetMethod("SetProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(long) }, null), value);
        }


        /// <summary>
        /// Signature of the float-valued SetProperty overload.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float(global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, float flValue);

        /// <summary>
        /// Handler shape for the float-valued SetProperty; a double argument does not bind here
        /// without a cast, since double does not convert implicitly to float.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float(orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float orig, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, float flValue);

        /// <summary>
        /// Attaches to the SetProperty whose last parameter is float.
        /// </summary>
        public static event hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float {
            // typeof(float) as the fourth entry selects this overload.
            add => HookEndpointManager.Add<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float>(typeof(global::Steamworks.SteamInventory).GetMethod("SetProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(float) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float>(typeof(global::Steamworks.SteamInventory).GetMethod("SetProperty", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(float) }, null), value);
        }


        /// <summary>
        /// Signature of SubmitUpdateProperties, which takes the update handle and returns an out
        /// result handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SubmitUpdateProperties(global::Steamworks.SteamInventoryUpdateHandle_t handle, out global::Steamworks.SteamInventoryResult_t pResultHandle);

        /// <summary>
        /// The handler must assign pResultHandle before every return; calling orig with the same
        /// out argument does so.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SubmitUpdateProperties(orig_SubmitUpdateProperties orig, global::Steamworks.SteamInventoryUpdateHandle_t handle, out global::Steamworks.SteamInventoryResult_t pResultHandle);

        /// <summary>
        /// Attaches hook_SubmitUpdateProperties to the two-parameter SubmitUpdateProperties.
        /// </summary>
        public static event hook_SubmitUpdateProperties SubmitUpdateProperties {
            // The update handle comes first by value, then the result handle by ref for the out
            // parameter.
            add => HookEndpointManager.Add<hook_SubmitUpdateProperties>(typeof(global::Steamworks.SteamInventory).GetMethod("SubmitUpdateProperties", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType() }, null), value);
            remove => HookEndpointManager.Remove<hook_SubmitUpdateProperties>(typeof(global::Steamworks.SteamInventory).GetMethod("SubmitUpdateProperties", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType() }, null), value);
        }
    }
}
