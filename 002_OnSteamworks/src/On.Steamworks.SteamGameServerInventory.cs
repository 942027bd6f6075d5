/*
 * Lets callers hook each static method of the Steamworks game-server inventory class through a
 * public static event, with MonoMod doing the detouring. Every hooked method gets two delegate
 * types. The orig_ delegate has the target's own signature. The hook_ delegate takes an orig_
 * first, then the same parameters. Subscribing with += finds the target by reflection, using its
 * name and exact parameter types, and passes that MethodInfo and the handler to
 * HookEndpointManager.Add. Unsubscribing with -= repeats the same lookup and calls
 * HookEndpointManager.Remove. The class declares no fields, so all hook bookkeeping is held by
 * HookEndpointManager.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

#pragma warning disable CS1591

namespace On.Steamworks {
    /// <summary>
    /// The class name matches global::Steamworks.SteamGameServerInventory, so callers write
    /// On.Steamworks.SteamGameServerInventory.Member += handler. Inside namespace On.Steamworks, a
    /// bare Steamworks.X would resolve to this namespace first. That is why every reference to the
    /// real library is written with global::.
    /// </summary>
    public static class SteamGameServerInventory {
        /// <summary>
        /// The orig_ delegates are hidden from completion lists by EditorBrowsable Never but stay
        /// fully usable. They appear as the first parameter type of the matching hook_ delegate.
        /// Their parameter list must mirror the target exactly, because a handler forwards its
        /// arguments through them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult orig_GetResultStatus(global::Steamworks.SteamInventoryResult_t resultHandle);
        /// <summary>
        /// A handler gets orig plus the result handle and returns the EResult the caller will see.
        /// Calling orig(resultHandle) runs the original method and lets the handler inspect or
        /// change its value. Returning without calling orig replaces the original's result
        /// outright.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult hook_GetResultStatus(orig_GetResultStatus orig, global::Steamworks.SteamInventoryResult_t resultHandle);
        /// <summary>
        /// The event has custom add and remove accessors and no backing delegate field, so nothing
        /// here stores or raises the handlers. They run only when the game calls the hooked
        /// Steamworks method.
        /// </summary>
        public static event hook_GetResultStatus GetResultStatus {
            // GetMethod is called with name, binding flags, a null binder, an exact parameter type
            // array and null modifiers. Static must be in the flags: without Static or Instance,
            // reflection finds nothing. Public together with NonPublic finds the target whatever
            // its visibility. The array {SteamInventoryResult_t} picks the overload with that
            // single parameter.
            add => HookEndpointManager.Add<hook_GetResultStatus>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetResultStatus", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t)}, null), value);
            // Removal does the same reflection lookup as add, so it names the same target method.
            // Keep a reference to the handler you added and pass that same delegate to -=.
            remove => HookEndpointManager.Remove<hook_GetResultStatus>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetResultStatus", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t)}, null), value);
        }

        /// <summary>
        /// This delegate mirrors a call that takes a result handle, an item array and a count
        /// passed by ref. The array travels as a plain reference, so the original writes into the
        /// caller's own array elements. The count can change on the way back.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetResultItems(global::Steamworks.SteamInventoryResult_t resultHandle, global::Steamworks.SteamItemDetails_t[] @pOutItemsArray, ref uint punOutItemsArraySize);
        /// <summary>
        /// A handler that forwards should call orig(resultHandle, pOutItemsArray, ref
        /// punOutItemsArraySize). The count the original writes then reaches the caller. Passing a
        /// local copy instead would leave the caller's count unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetResultItems(orig_GetResultItems orig, global::Steamworks.SteamInventoryResult_t resultHandle, global::Steamworks.SteamItemDetails_t[] @pOutItemsArray, ref uint punOutItemsArraySize);
        public static event hook_GetResultItems GetResultItems {
            // typeof(uint).MakeByRefType() yields uint&, which is the reflection form of ref uint.
            // With plain typeof(uint) the type array would not match this method's third
            // parameter. The array parameter uses typeof(SteamItemDetails_t[]) without
            // MakeByRefType because it is not passed by ref.
            add => HookEndpointManager.Add<hook_GetResultItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetResultItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t), typeof(global::Steamworks.SteamItemDetails_t[]), typeof(uint).MakeByRefType()}, null), value);
            remove => HookEndpointManager.Remove<hook_GetResultItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetResultItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t), typeof(global::Steamworks.SteamItemDetails_t[]), typeof(uint).MakeByRefType()}, null), value);
        }

        /// <summary>
        /// The value is returned through out string and the buffer size through ref uint. C#
        /// requires a handler to assign pchValueBuffer on every return path. It can do so by
        /// calling orig with out pchValueBuffer or by setting the string itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetResultItemProperty(global::Steamworks.SteamInventoryResult_t resultHandle, uint unItemIndex, string pchPropertyName, out string @pchValueBuffer, ref uint punValueBufferSizeOut);
        /// <summary>
        /// Besides the result handle, the handler sees the item index and property name the caller
        /// asked for. It can rewrite either one before forwarding to orig, or answer for particular
        /// names without calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetResultItemProperty(orig_GetResultItemProperty orig, global::Steamworks.SteamInventoryResult_t resultHandle, uint unItemIndex, string pchPropertyName, out string @pchValueBuffer, ref uint punValueBufferSizeOut);
        public static event hook_GetResultItemProperty GetResultItemProperty {
            // Reflection has no separate type for out, so both the out string and the ref uint are
            // written with MakeByRefType: string& and uint&. The array keeps the declared order:
            // handle, uint index, string name, string&, uint&.
            add => HookEndpointManager.Add<hook_GetResultItemProperty>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetResultItemProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t), typeof(uint), typeof(string), typeof(string).MakeByRefType(), typeof(uint).MakeByRefType()}, null), value);
            remove => HookEndpointManager.Remove<hook_GetResultItemProperty>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetResultItemProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t), typeof(uint), typeof(string), typeof(string).MakeByRefType(), typeof(uint).MakeByRefType()}, null), value);
        }

        /// <summary>
        /// The timestamp is returned as a plain uint with no by-ref parameters. A handler's return
        /// value is what every caller of the hooked method receives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint orig_GetResultTimestamp(global::Steamworks.SteamInventoryResult_t resultHandle);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint hook_GetResultTimestamp(orig_GetResultTimestamp orig, global::Steamworks.SteamInventoryResult_t resultHandle);
        public static event hook_GetResultTimestamp GetResultTimestamp {
            // This lookup has the same single-parameter type array as GetResultStatus. Only the
            // name string "GetResultTimestamp" tells the two targets apart.
            add => HookEndpointManager.Add<hook_GetResultTimestamp>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetResultTimestamp", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t)}, null), value);
            remove => HookEndpointManager.Remove<hook_GetResultTimestamp>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetResultTimestamp", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t)}, null), value);
        }

        /// <summary>
        /// The original's answer is a bool for whether the result handle matches steamIDExpected. A
        /// handler can return true or false on its own, without calling orig, and that value goes
        /// back to the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_CheckResultSteamID(global::Steamworks.SteamInventoryResult_t resultHandle, global::Steamworks.CSteamID steamIDExpected);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_CheckResultSteamID(orig_CheckResultSteamID orig, global::Steamworks.SteamInventoryResult_t resultHandle, global::Steamworks.CSteamID steamIDExpected);
        public static event hook_CheckResultSteamID CheckResultSteamID {
            // The type array lists SteamInventoryResult_t and then CSteamID, in declaration order.
            // Both are passed by value, so neither needs MakeByRefType.
            add => HookEndpointManager.Add<hook_CheckResultSteamID>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("CheckResultSteamID", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t), typeof(global::Steamworks.CSteamID)}, null), value);
            remove => HookEndpointManager.Remove<hook_CheckResultSteamID>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("CheckResultSteamID", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t), typeof(global::Steamworks.CSteamID)}, null), value);
        }

        /// <summary>
        /// The target returns nothing. If a void handler never calls orig(resultHandle), the
        /// original body does not run for that handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DestroyResult(global::Steamworks.SteamInventoryResult_t resultHandle);
        /// <summary>
        /// Because the return type is void, calling orig is the only way a handler can let the
        /// original's work happen.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DestroyResult(orig_DestroyResult orig, global::Steamworks.SteamInventoryResult_t resultHandle);
        public static event hook_DestroyResult DestroyResult {
            add => HookEndpointManager.Add<hook_DestroyResult>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("DestroyResult", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t)}, null), value);
            remove => HookEndpointManager.Remove<hook_DestroyResult>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("DestroyResult", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t)}, null), value);
        }

        /// <summary>
        /// The result handle is the only parameter, and it is out. A handler must assign
        /// pResultHandle. The plain forwarding form is return orig(out pResultHandle);
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetAllItems(out global::Steamworks.SteamInventoryResult_t pResultHandle);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetAllItems(orig_GetAllItems orig, out global::Steamworks.SteamInventoryResult_t pResultHandle);
        public static event hook_GetAllItems GetAllItems {
            // typeof(SteamInventoryResult_t).MakeByRefType() stands for the out handle. Without it
            // the lookup would look for a by-value parameter and not match this method.
            add => HookEndpointManager.Add<hook_GetAllItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetAllItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType()}, null), value);
            remove => HookEndpointManager.Remove<hook_GetAllItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetAllItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType()}, null), value);
        }

        /// <summary>
        /// The handler receives the instance ID array and a separate unCountInstanceIDs and
        /// forwards both unchanged unless it rewrites them. Nothing here checks that the count
        /// agrees with the array's Length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetItemsByID(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t[] @pInstanceIDs, uint unCountInstanceIDs);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetItemsByID(orig_GetItemsByID orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t[] @pInstanceIDs, uint unCountInstanceIDs);
        public static event hook_GetItemsByID GetItemsByID {
            // The out handle comes first as a by-ref type, then the array and the uint count as
            // plain types, in the order the method declares them.
            add => HookEndpointManager.Add<hook_GetItemsByID>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetItemsByID", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint)}, null), value);
            remove => HookEndpointManager.Remove<hook_GetItemsByID>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetItemsByID", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint)}, null), value);
        }

        /// <summary>
        /// A caller-supplied byte array travels by reference so the original can fill it. The size
        /// comes back through out uint, which a handler must assign before returning.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SerializeResult(global::Steamworks.SteamInventoryResult_t resultHandle, byte[] @pOutBuffer, out uint punOutBufferSize);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SerializeResult(orig_SerializeResult orig, global::Steamworks.SteamInventoryResult_t resultHandle, byte[] @pOutBuffer, out uint punOutBufferSize);
        public static event hook_SerializeResult SerializeResult {
            // The buffer is typeof(byte[]) and the size is uint&. A handler that replaces the
            // original must still assign punOutBufferSize, even when it writes nothing into the
            // array.
            add => HookEndpointManager.Add<hook_SerializeResult>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SerializeResult", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t), typeof(byte[]), typeof(uint).MakeByRefType()}, null), value);
            remove => HookEndpointManager.Remove<hook_SerializeResult>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SerializeResult", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t), typeof(byte[]), typeof(uint).MakeByRefType()}, null), value);
        }

        /// <summary>
        /// Four parameters reach the handler: the out handle, the byte buffer, its length, and a
        /// trailing bool. The bool is passed to orig unchanged unless the handler itself changes
        /// it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_DeserializeResult(out global::Steamworks.SteamInventoryResult_t pOutResultHandle, byte[] @pBuffer, uint unBufferSize, bool bRESERVED_MUST_BE_FALSE);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_DeserializeResult(orig_DeserializeResult orig, out global::Steamworks.SteamInventoryResult_t pOutResultHandle, byte[] @pBuffer, uint unBufferSize, bool bRESERVED_MUST_BE_FALSE);
        public static event hook_DeserializeResult DeserializeResult {
            // The type array mixes a by-ref first entry with three by-value entries:
            // SteamInventoryResult_t&, byte[], uint, bool.
            add => HookEndpointManager.Add<hook_DeserializeResult>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("DeserializeResult", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(byte[]), typeof(uint), typeof(bool)}, null), value);
            remove => HookEndpointManager.Remove<hook_DeserializeResult>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("DeserializeResult", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(byte[]), typeof(uint), typeof(bool)}, null), value);
        }

        /// <summary>
        /// Item definitions and quantities arrive as two arrays with one shared length,
        /// unArrayLength. For example, defs {A, B}, quantities {1, 3} and length 2 reach the
        /// handler exactly as the caller passed them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GenerateItems(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t[] @pArrayItemDefs, uint[] @punArrayQuantity, uint unArrayLength);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GenerateItems(orig_GenerateItems orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t[] @pArrayItemDefs, uint[] @punArrayQuantity, uint unArrayLength);
        public static event hook_GenerateItems GenerateItems {
            // The by-ref handle comes first, then SteamItemDef_t[], uint[] and uint. Swapping the
            // uint[] and uint entries would make the lookup miss the method.
            add => HookEndpointManager.Add<hook_GenerateItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GenerateItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint[]), typeof(uint)}, null), value);
            remove => HookEndpointManager.Remove<hook_GenerateItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GenerateItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint[]), typeof(uint)}, null), value);
        }

        /// <summary>
        /// This has the same delegate shape as GetAllItems: one out handle and a bool return. It
        /// targets a different method, chosen only by the name string in GetMethod.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GrantPromoItems(out global::Steamworks.SteamInventoryResult_t pResultHandle);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GrantPromoItems(orig_GrantPromoItems orig, out global::Steamworks.SteamInventoryResult_t pResultHandle);
        public static event hook_GrantPromoItems GrantPromoItems {
            add => HookEndpointManager.Add<hook_GrantPromoItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GrantPromoItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType()}, null), value);
            remove => HookEndpointManager.Remove<hook_GrantPromoItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GrantPromoItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType()}, null), value);
        }

        /// <summary>
        /// This overload-free target takes a single SteamItemDef_t. The plural AddPromoItems below
        /// is a separately named method, so unlike the SetProperty group, no type suffix is needed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_AddPromoItem(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t itemDef);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_AddPromoItem(orig_AddPromoItem orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t itemDef);
        public static event hook_AddPromoItem AddPromoItem {
            // The type array holds SteamInventoryResult_t& and SteamItemDef_t, matching the
            // single-item signature.
            add => HookEndpointManager.Add<hook_AddPromoItem>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("AddPromoItem", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t)}, null), value);
            remove => HookEndpointManager.Remove<hook_AddPromoItem>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("AddPromoItem", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t)}, null), value);
        }

        /// <summary>
        /// This is the array form: definitions plus a length. The handler can trim or extend the
        /// list by passing a different array and length to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_AddPromoItems(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t[] @pArrayItemDefs, uint unArrayLength);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_AddPromoItems(orig_AddPromoItems orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t[] @pArrayItemDefs, uint unArrayLength);
        public static event hook_AddPromoItems AddPromoItems {
            add => HookEndpointManager.Add<hook_AddPromoItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("AddPromoItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint)}, null), value);
            remove => HookEndpointManager.Remove<hook_AddPromoItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("AddPromoItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint)}, null), value);
        }

        /// <summary>
        /// The handler sees which item instance is consumed and how many. It can change unQuantity
        /// before calling orig or refuse by not calling it, but it must still assign the out handle
        /// either way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ConsumeItem(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t itemConsume, uint unQuantity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ConsumeItem(orig_ConsumeItem orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t itemConsume, uint unQuantity);
        public static event hook_ConsumeItem ConsumeItem {
            // The type array is SteamInventoryResult_t&, then SteamItemInstanceID_t, then uint, in
            // declaration order.
            add => HookEndpointManager.Add<hook_ConsumeItem>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("ConsumeItem", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(uint)}, null), value);
            remove => HookEndpointManager.Remove<hook_ConsumeItem>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("ConsumeItem", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(uint)}, null), value);
        }

        /// <summary>
        /// This delegate has seven parameters. After the out handle come the generate group
        /// (definitions, quantities, length) and then the destroy group (instance IDs, quantities,
        /// length). Each group's length travels separately from its arrays.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ExchangeItems(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t[] @pArrayGenerate, uint[] @punArrayGenerateQuantity, uint unArrayGenerateLength, global::Steamworks.SteamItemInstanceID_t[] @pArrayDestroy, uint[] @punArrayDestroyQuantity, uint unArrayDestroyLength);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ExchangeItems(orig_ExchangeItems orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t[] @pArrayGenerate, uint[] @punArrayGenerateQuantity, uint unArrayGenerateLength, global::Steamworks.SteamItemInstanceID_t[] @pArrayDestroy, uint[] @punArrayDestroyQuantity, uint unArrayDestroyLength);
        public static event hook_ExchangeItems ExchangeItems {
            // The type array lists all seven parameter types in order. The two uint[] and uint
            // pairs occupy fixed positions, and any reordering makes GetMethod find no match.
            add => HookEndpointManager.Add<hook_ExchangeItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("ExchangeItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint[]), typeof(uint), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint[]), typeof(uint)}, null), value);
            remove => HookEndpointManager.Remove<hook_ExchangeItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("ExchangeItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint[]), typeof(uint), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint[]), typeof(uint)}, null), value);
        }

        /// <summary>
        /// Source and destination are both SteamItemInstanceID_t, so only their position tells them
        /// apart. The handler sees itemIdSource second and itemIdDest last, with unQuantity between
        /// them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_TransferItemQuantity(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t itemIdSource, uint unQuantity, global::Steamworks.SteamItemInstanceID_t itemIdDest);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_TransferItemQuantity(orig_TransferItemQuantity orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemInstanceID_t itemIdSource, uint unQuantity, global::Steamworks.SteamItemInstanceID_t itemIdDest);
        public static event hook_TransferItemQuantity TransferItemQuantity {
            // The type array contains SteamItemInstanceID_t twice, in the slots before and after
            // the uint quantity.
            add => HookEndpointManager.Add<hook_TransferItemQuantity>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("TransferItemQuantity", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(uint), typeof(global::Steamworks.SteamItemInstanceID_t)}, null), value);
            remove => HookEndpointManager.Remove<hook_TransferItemQuantity>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("TransferItemQuantity", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(uint), typeof(global::Steamworks.SteamItemInstanceID_t)}, null), value);
        }

        /// <summary>
        /// The target takes no parameters and returns nothing. Its hook receives only orig, and
        /// skipping orig() means the original does not run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SendItemDropHeartbeat();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SendItemDropHeartbeat(orig_SendItemDropHeartbeat orig);
        public static event hook_SendItemDropHeartbeat SendItemDropHeartbeat {
            // new Type[]{} is an empty array that matches only the zero-parameter overload.
            // GetMethod with this argument list rejects a null types array with
            // ArgumentNullException, so the empty array is required.
            add => HookEndpointManager.Add<hook_SendItemDropHeartbeat>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SendItemDropHeartbeat", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_SendItemDropHeartbeat>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SendItemDropHeartbeat", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
        }

        /// <summary>
        /// The handler gets the out handle and one SteamItemDef_t, and must assign pResultHandle
        /// before returning.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_TriggerItemDrop(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t dropListDefinition);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_TriggerItemDrop(orig_TriggerItemDrop orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.SteamItemDef_t dropListDefinition);
        public static event hook_TriggerItemDrop TriggerItemDrop {
            add => HookEndpointManager.Add<hook_TriggerItemDrop>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("TriggerItemDrop", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t)}, null), value);
            remove => HookEndpointManager.Remove<hook_TriggerItemDrop>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("TriggerItemDrop", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.SteamItemDef_t)}, null), value);
        }

        /// <summary>
        /// This delegate has eight parameters. The out handle is followed by a CSteamID partner, a
        /// give group (IDs, quantities, length) and a get group (IDs, quantities, length).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_TradeItems(out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.CSteamID steamIDTradePartner, global::Steamworks.SteamItemInstanceID_t[] @pArrayGive, uint[] @pArrayGiveQuantity, uint nArrayGiveLength, global::Steamworks.SteamItemInstanceID_t[] @pArrayGet, uint[] @pArrayGetQuantity, uint nArrayGetLength);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_TradeItems(orig_TradeItems orig, out global::Steamworks.SteamInventoryResult_t pResultHandle, global::Steamworks.CSteamID steamIDTradePartner, global::Steamworks.SteamItemInstanceID_t[] @pArrayGive, uint[] @pArrayGiveQuantity, uint nArrayGiveLength, global::Steamworks.SteamItemInstanceID_t[] @pArrayGet, uint[] @pArrayGetQuantity, uint nArrayGetLength);
        public static event hook_TradeItems TradeItems {
            // The type array is CSteamID after the by-ref handle, then the two groups of
            // SteamItemInstanceID_t[], uint[] and uint.
            add => HookEndpointManager.Add<hook_TradeItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("TradeItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint[]), typeof(uint), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint[]), typeof(uint)}, null), value);
            remove => HookEndpointManager.Remove<hook_TradeItems>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("TradeItems", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType(), typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint[]), typeof(uint), typeof(global::Steamworks.SteamItemInstanceID_t[]), typeof(uint[]), typeof(uint)}, null), value);
        }

        /// <summary>
        /// The target takes no parameters and returns a bool. A handler can return its own bool or
        /// forward with return orig();
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_LoadItemDefinitions();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_LoadItemDefinitions(orig_LoadItemDefinitions orig);
        public static event hook_LoadItemDefinitions LoadItemDefinitions {
            add => HookEndpointManager.Add<hook_LoadItemDefinitions>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("LoadItemDefinitions", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_LoadItemDefinitions>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("LoadItemDefinitions", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
        }

        /// <summary>
        /// The caller passes a definition ID array and a ref size. As with GetResultItems, forward
        /// the size by ref so the original's update reaches the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetItemDefinitionIDs(global::Steamworks.SteamItemDef_t[] @pItemDefIDs, ref uint punItemDefIDsArraySize);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetItemDefinitionIDs(orig_GetItemDefinitionIDs orig, global::Steamworks.SteamItemDef_t[] @pItemDefIDs, ref uint punItemDefIDsArraySize);
        public static event hook_GetItemDefinitionIDs GetItemDefinitionIDs {
            // typeof(SteamItemDef_t[]) is a plain array type and uint& is the by-ref count.
            add => HookEndpointManager.Add<hook_GetItemDefinitionIDs>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetItemDefinitionIDs", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint).MakeByRefType()}, null), value);
            remove => HookEndpointManager.Remove<hook_GetItemDefinitionIDs>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetItemDefinitionIDs", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint).MakeByRefType()}, null), value);
        }

        /// <summary>
        /// This has the same out string and ref uint pattern as GetResultItemProperty, but the
        /// lookup key is a SteamItemDef_t instead of a result handle plus index. pchValueBuffer
        /// must be assigned on every return.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetItemDefinitionProperty(global::Steamworks.SteamItemDef_t iDefinition, string pchPropertyName, out string @pchValueBuffer, ref uint punValueBufferSizeOut);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetItemDefinitionProperty(orig_GetItemDefinitionProperty orig, global::Steamworks.SteamItemDef_t iDefinition, string pchPropertyName, out string @pchValueBuffer, ref uint punValueBufferSizeOut);
        public static event hook_GetItemDefinitionProperty GetItemDefinitionProperty {
            // The type array is SteamItemDef_t, string, string& and uint&, in that order.
            add => HookEndpointManager.Add<hook_GetItemDefinitionProperty>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetItemDefinitionProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamItemDef_t), typeof(string), typeof(string).MakeByRefType(), typeof(uint).MakeByRefType()}, null), value);
            remove => HookEndpointManager.Remove<hook_GetItemDefinitionProperty>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetItemDefinitionProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamItemDef_t), typeof(string), typeof(string).MakeByRefType(), typeof(uint).MakeByRefType()}, null), value);
        }

        /// <summary>
        /// The return type is SteamAPICall_t. A handler's return value replaces the value the
        /// original would have handed back for this CSteamID.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_RequestEligiblePromoItemDefinitionsIDs(global::Steamworks.CSteamID steamID);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_RequestEligiblePromoItemDefinitionsIDs(orig_RequestEligiblePromoItemDefinitionsIDs orig, global::Steamworks.CSteamID steamID);
        public static event hook_RequestEligiblePromoItemDefinitionsIDs RequestEligiblePromoItemDefinitionsIDs {
            // The name string here reads "DefinitionsIDs", while the next target's reads
            // "DefinitionIDs". Each GetMethod string must match its own target's name exactly.
            add => HookEndpointManager.Add<hook_RequestEligiblePromoItemDefinitionsIDs>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("RequestEligiblePromoItemDefinitionsIDs", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.CSteamID)}, null), value);
            remove => HookEndpointManager.Remove<hook_RequestEligiblePromoItemDefinitionsIDs>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("RequestEligiblePromoItemDefinitionsIDs", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.CSteamID)}, null), value);
        }

        /// <summary>
        /// The handler receives a CSteamID, a definition ID array and a ref size. It should forward
        /// the size by ref so that count changes reach the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetEligiblePromoItemDefinitionIDs(global::Steamworks.CSteamID steamID, global::Steamworks.SteamItemDef_t[] @pItemDefIDs, ref uint punItemDefIDsArraySize);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetEligiblePromoItemDefinitionIDs(orig_GetEligiblePromoItemDefinitionIDs orig, global::Steamworks.CSteamID steamID, global::Steamworks.SteamItemDef_t[] @pItemDefIDs, ref uint punItemDefIDsArraySize);
        public static event hook_GetEligiblePromoItemDefinitionIDs GetEligiblePromoItemDefinitionIDs {
            add => HookEndpointManager.Add<hook_GetEligiblePromoItemDefinitionIDs>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetEligiblePromoItemDefinitionIDs", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint).MakeByRefType()}, null), value);
            remove => HookEndpointManager.Remove<hook_GetEligiblePromoItemDefinitionIDs>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetEligiblePromoItemDefinitionIDs", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint).MakeByRefType()}, null), value);
        }

        /// <summary>
        /// The call returns SteamAPICall_t and takes parallel definition and quantity arrays with
        /// one shared length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_StartPurchase(global::Steamworks.SteamItemDef_t[] @pArrayItemDefs, uint[] @punArrayQuantity, uint unArrayLength);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_StartPurchase(orig_StartPurchase orig, global::Steamworks.SteamItemDef_t[] @pArrayItemDefs, uint[] @punArrayQuantity, uint unArrayLength);
        public static event hook_StartPurchase StartPurchase {
            add => HookEndpointManager.Add<hook_StartPurchase>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("StartPurchase", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint[]), typeof(uint)}, null), value);
            remove => HookEndpointManager.Remove<hook_StartPurchase>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("StartPurchase", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamItemDef_t[]), typeof(uint[]), typeof(uint)}, null), value);
        }

        /// <summary>
        /// The target has no parameters and returns SteamAPICall_t. Its hook receives only orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t orig_RequestPrices();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamAPICall_t hook_RequestPrices(orig_RequestPrices orig);
        public static event hook_RequestPrices RequestPrices {
            // The empty Type array limits the match to a parameterless RequestPrices.
            add => HookEndpointManager.Add<hook_RequestPrices>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("RequestPrices", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_RequestPrices>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("RequestPrices", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
        }

        /// <summary>
        /// The target has no parameters and returns a uint count. A handler's uint replaces the
        /// count for every caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint orig_GetNumItemsWithPrices();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate uint hook_GetNumItemsWithPrices(orig_GetNumItemsWithPrices orig);
        public static event hook_GetNumItemsWithPrices GetNumItemsWithPrices {
            add => HookEndpointManager.Add<hook_GetNumItemsWithPrices>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetNumItemsWithPrices", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_GetNumItemsWithPrices>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetNumItemsWithPrices", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
        }

        /// <summary>
        /// Three arrays (definitions, current prices, base prices) share one unArrayLength. The
        /// price arrays are typeof(ulong[]) by reference, so the original can write into the
        /// caller's arrays.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetItemsWithPrices(global::Steamworks.SteamItemDef_t[] @pArrayItemDefs, ulong[] @pCurrentPrices, ulong[] @pBasePrices, uint unArrayLength);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetItemsWithPrices(orig_GetItemsWithPrices orig, global::Steamworks.SteamItemDef_t[] @pArrayItemDefs, ulong[] @pCurrentPrices, ulong[] @pBasePrices, uint unArrayLength);
        public static event hook_GetItemsWithPrices GetItemsWithPrices {
            // The type array lists SteamItemDef_t[], ulong[] twice and then uint, with no by-ref
            // entries because none of the parameters is ref or out.
            add => HookEndpointManager.Add<hook_GetItemsWithPrices>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetItemsWithPrices", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamItemDef_t[]), typeof(ulong[]), typeof(ulong[]), typeof(uint)}, null), value);
            remove => HookEndpointManager.Remove<hook_GetItemsWithPrices>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetItemsWithPrices", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamItemDef_t[]), typeof(ulong[]), typeof(ulong[]), typeof(uint)}, null), value);
        }

        /// <summary>
        /// There are two out ulong prices. A handler must assign both pCurrentPrice and pBasePrice
        /// before it returns, whether or not it calls orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetItemPrice(global::Steamworks.SteamItemDef_t iDefinition, out ulong pCurrentPrice, out ulong pBasePrice);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetItemPrice(orig_GetItemPrice orig, global::Steamworks.SteamItemDef_t iDefinition, out ulong pCurrentPrice, out ulong pBasePrice);
        public static event hook_GetItemPrice GetItemPrice {
            // Both out ulong parameters appear as ulong&, since reflection treats out and ref
            // alike.
            add => HookEndpointManager.Add<hook_GetItemPrice>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetItemPrice", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamItemDef_t), typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType()}, null), value);
            remove => HookEndpointManager.Remove<hook_GetItemPrice>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("GetItemPrice", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamItemDef_t), typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType()}, null), value);
        }

        /// <summary>
        /// The target returns a SteamInventoryUpdateHandle_t. That handle type is the first
        /// parameter of RemoveProperty, of each SetProperty overload and of SubmitUpdateProperties
        /// below. A handler that returns a different handle therefore changes what those later
        /// calls receive.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamInventoryUpdateHandle_t orig_StartUpdateProperties();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamInventoryUpdateHandle_t hook_StartUpdateProperties(orig_StartUpdateProperties orig);
        public static event hook_StartUpdateProperties StartUpdateProperties {
            add => HookEndpointManager.Add<hook_StartUpdateProperties>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("StartUpdateProperties", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_StartUpdateProperties>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("StartUpdateProperties", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
        }

        /// <summary>
        /// The handler gets the update handle, the item instance and the property name to remove,
        /// and returns whether the original, or its own replacement, accepted it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_RemoveProperty(global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_RemoveProperty(orig_RemoveProperty orig, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName);
        public static event hook_RemoveProperty RemoveProperty {
            add => HookEndpointManager.Add<hook_RemoveProperty>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("RemoveProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string)}, null), value);
            remove => HookEndpointManager.Remove<hook_RemoveProperty>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("RemoveProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string)}, null), value);
        }

        /// <summary>
        /// The target class has four SetProperty overloads that differ only in the type of the last
        /// parameter. An event name cannot repeat, so each delegate and event carries the full
        /// parameter types as a suffix. This one is the string-valued overload.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string(global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, string pchPropertyValue);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string(orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string orig, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, string pchPropertyValue);
        public static event hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string {
            // GetMethod still searches for "SetProperty", and the type array picks the overload.
            // Here {UpdateHandle, InstanceID, string, string} selects the string version. Changing
            // the last entry to typeof(bool) would attach this handler to the bool overload
            // instead.
            add => HookEndpointManager.Add<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SetProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(string)}, null), value);
            remove => HookEndpointManager.Remove<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_string>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SetProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(string)}, null), value);
        }

        /// <summary>
        /// This is the bool-valued overload. Its parameters match the string overload except that
        /// bValue replaces pchPropertyValue.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool(global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, bool bValue);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool(orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool orig, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, bool bValue);
        public static event hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool {
            // The final typeof(bool) is the only entry that separates this lookup from the other
            // three SetProperty lookups.
            add => HookEndpointManager.Add<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SetProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(bool)}, null), value);
            remove => HookEndpointManager.Remove<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_bool>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SetProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(bool)}, null), value);
        }

        /// <summary>
        /// This is the long-valued overload. long is System.Int64, so a caller passing an int
        /// literal reaches this overload only if the compiler picks it at the call site.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long(global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, long nValue);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long(orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long orig, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, long nValue);
        public static event hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long {
            // The final typeof(long) selects the Int64 overload of SetProperty.
            add => HookEndpointManager.Add<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SetProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(long)}, null), value);
            remove => HookEndpointManager.Remove<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_long>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SetProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(long)}, null), value);
        }

        /// <summary>
        /// This is the float-valued overload. float is System.Single and does not match a double
        /// parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float(global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, float flValue);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float(orig_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float orig, global::Steamworks.SteamInventoryUpdateHandle_t handle, global::Steamworks.SteamItemInstanceID_t nItemID, string pchPropertyName, float flValue);
        public static event hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float {
            // The final typeof(float) selects the Single overload. The other three entries are
            // shared with every SetProperty lookup.
            add => HookEndpointManager.Add<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SetProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(float)}, null), value);
            remove => HookEndpointManager.Remove<hook_SetProperty_SteamInventoryUpdateHandle_t_SteamItemInstanceID_t_string_float>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SetProperty", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamItemInstanceID_t), typeof(string), typeof(float)}, null), value);
        }

        /// <summary>
        /// The target takes the update handle from StartUpdateProperties and returns a
        /// SteamInventoryResult_t through out. That result handle is the type that GetResultStatus,
        /// GetResultItems and DestroyResult accept.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SubmitUpdateProperties(global::Steamworks.SteamInventoryUpdateHandle_t handle, out global::Steamworks.SteamInventoryResult_t pResultHandle);
        /// <summary>
        /// A handler must assign pResultHandle before returning, for example with return
        /// orig(handle, out pResultHandle);
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SubmitUpdateProperties(orig_SubmitUpdateProperties orig, global::Steamworks.SteamInventoryUpdateHandle_t handle, out global::Steamworks.SteamInventoryResult_t pResultHandle);
        public static event hook_SubmitUpdateProperties SubmitUpdateProperties {
            // The type array is SteamInventoryUpdateHandle_t by value and SteamInventoryResult_t&
            // for the out handle, in declaration order.
            add => HookEndpointManager.Add<hook_SubmitUpdateProperties>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SubmitUpdateProperties", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType()}, null), value);
            // Removal repeats the same two-entry lookup, so the target method it resolves is the
            // same one that add hooked.
            remove => HookEndpointManager.Remove<hook_SubmitUpdateProperties>(typeof(global::Steamworks.SteamGameServerInventory).GetMethod("SubmitUpdateProperties", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{typeof(global::Steamworks.SteamInventoryUpdateHandle_t), typeof(global::Steamworks.SteamInventoryResult_t).MakeByRefType()}, null), value);
        }
    }
}
