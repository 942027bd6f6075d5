/*
 * Exposes each static method of Steamworks.SteamInput as a C# event: subscribing installs a
 * MonoMod hook on that method, and unsubscribing removes it. Every add and remove accessor
 * resolves its target through GetMethodInfo, using the method name and its exact parameter types.
 * It then hands the resulting MethodBase and the caller's delegate to HookEndpointManager. Each
 * hook delegate takes an orig delegate first, then the target's own parameters and return type, so
 * a handler can run code around orig, change arguments or results, or skip the original entirely.
 * The class keeps no state of its own; MonoMod holds the registry of installed hooks.
 */
using System;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks
{
    public static class SteamInput
    {
        /// <summary>
        /// Finds one method on Steamworks.SteamInput by name and exact parameter list, searching
        /// both public and non-public static members. Because parameterTypes is a params array, a
        /// call that passes only a name sends an empty Type[]. That selects the overload taking no
        /// arguments, not just any overload with that name. Reflection returns null when no method
        /// matches both the name and the types, so every name and type list below must agree
        /// exactly with the Steamworks signature.
        /// </summary>
        private static MethodBase GetMethodInfo(string name, params Type[] parameterTypes)
        {
            // The first null leaves binding to the default binder, and the trailing null is the
            // parameter-modifier array, which this lookup does not use. BindingFlags.Static
            // excludes instance methods, so only static members of that type can be hooked through
            // here.
            return typeof(global::Steamworks.SteamInput).GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, parameterTypes, null);
        }

        /// <summary>
        /// Subscribing with += installs the handler around SteamInput.Init, and -= takes it off
        /// again. The event has no backing field, so it cannot be raised or enumerated from this
        /// class. A handler added after the game has already called Init only affects later calls.
        /// </summary>
        public static event hook_Init Init
        {
            // Runs on each +=. It resolves the method again through reflection every time instead
            // of caching the MethodBase, so each subscription pays for one lookup.
            add
            {
                // No parameter types are passed, so the lookup targets the parameterless Init. The
                // handler's bool result is what callers of Init receive from then on.
                HookEndpointManager.Add<hook_Init>(GetMethodInfo("Init"), value);
            }
            // Must resolve the same method as the add accessor, so its lookup arguments mirror the
            // ones above. If they differed, the removal would look for the handler on a different
            // method and leave the original hook in place.
            remove
            {
                HookEndpointManager.Remove<hook_Init>(GetMethodInfo("Init"), value);
            }
        }

        /// <summary>
        /// Hooks the parameterless Shutdown. A handler that does not call orig keeps the original
        /// shutdown code from running and must supply the bool result itself.
        /// </summary>
        public static event hook_Shutdown Shutdown
        {
            add
            {
                HookEndpointManager.Add<hook_Shutdown>(GetMethodInfo("Shutdown"), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Shutdown>(GetMethodInfo("Shutdown"), value);
            }
        }

        /// <summary>
        /// RunFrame takes no arguments and returns nothing, so its handler only decides what runs
        /// before or after orig. The handler runs on every call the game makes to RunFrame, so any
        /// work placed in it repeats at that rate.
        /// </summary>
        public static event hook_RunFrame RunFrame
        {
            add
            {
                HookEndpointManager.Add<hook_RunFrame>(GetMethodInfo("RunFrame"), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_RunFrame>(GetMethodInfo("RunFrame"), value);
            }
        }

        /// <summary>
        /// The array type in the lookup is what identifies this method. The handler receives the
        /// caller's own array object, so anything orig or the handler writes into it is visible to
        /// the caller after the call returns.
        /// </summary>
        public static event hook_GetConnectedControllers GetConnectedControllers
        {
            add
            {
                HookEndpointManager.Add<hook_GetConnectedControllers>(GetMethodInfo("GetConnectedControllers", typeof(global::Steamworks.InputHandle_t[])), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetConnectedControllers>(GetMethodInfo("GetConnectedControllers", typeof(global::Steamworks.InputHandle_t[])), value);
            }
        }

        /// <summary>
        /// Looks up the method by its single string parameter. A handler may rewrite the action set
        /// name before passing it to orig, or return a different handle without calling orig at
        /// all.
        /// </summary>
        public static event hook_GetActionSetHandle GetActionSetHandle
        {
            add
            {
                HookEndpointManager.Add<hook_GetActionSetHandle>(GetMethodInfo("GetActionSetHandle", typeof(string)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetActionSetHandle>(GetMethodInfo("GetActionSetHandle", typeof(string)), value);
            }
        }

        /// <summary>
        /// Two parameter types are needed, in this order: input handle, then action set handle. The
        /// same order must appear in the Steamworks method and in orig_ActivateActionSet, or the
        /// lookup and the hook delegate fall out of step.
        /// </summary>
        public static event hook_ActivateActionSet ActivateActionSet
        {
            add
            {
                HookEndpointManager.Add<hook_ActivateActionSet>(GetMethodInfo("ActivateActionSet", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputActionSetHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ActivateActionSet>(GetMethodInfo("ActivateActionSet", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputActionSetHandle_t)), value);
            }
        }

        /// <summary>
        /// Returns the current set for one input handle. A handler can report a different set here
        /// without changing which set the original actually activated.
        /// </summary>
        public static event hook_GetCurrentActionSet GetCurrentActionSet
        {
            add
            {
                HookEndpointManager.Add<hook_GetCurrentActionSet>(GetMethodInfo("GetCurrentActionSet", typeof(global::Steamworks.InputHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetCurrentActionSet>(GetMethodInfo("GetCurrentActionSet", typeof(global::Steamworks.InputHandle_t)), value);
            }
        }

        /// <summary>
        /// ActivateActionSetLayer and DeactivateActionSetLayer below use identical parameter types,
        /// so only the name string decides which of the two gets hooked.
        /// </summary>
        public static event hook_ActivateActionSetLayer ActivateActionSetLayer
        {
            add
            {
                HookEndpointManager.Add<hook_ActivateActionSetLayer>(GetMethodInfo("ActivateActionSetLayer", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputActionSetHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ActivateActionSetLayer>(GetMethodInfo("ActivateActionSetLayer", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputActionSetHandle_t)), value);
            }
        }

        /// <summary>
        /// Each event attaches only to its own method. Tracking layer state through hooks therefore
        /// needs this event together with ActivateActionSetLayer and DeactivateAllActionSetLayers.
        /// </summary>
        public static event hook_DeactivateActionSetLayer DeactivateActionSetLayer
        {
            add
            {
                HookEndpointManager.Add<hook_DeactivateActionSetLayer>(GetMethodInfo("DeactivateActionSetLayer", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputActionSetHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_DeactivateActionSetLayer>(GetMethodInfo("DeactivateActionSetLayer", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputActionSetHandle_t)), value);
            }
        }

        /// <summary>
        /// Takes only the input handle. A handler on DeactivateActionSetLayer does not see this
        /// call, because each event covers a single method.
        /// </summary>
        public static event hook_DeactivateAllActionSetLayers DeactivateAllActionSetLayers
        {
            add
            {
                HookEndpointManager.Add<hook_DeactivateAllActionSetLayers>(GetMethodInfo("DeactivateAllActionSetLayers", typeof(global::Steamworks.InputHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_DeactivateAllActionSetLayers>(GetMethodInfo("DeactivateAllActionSetLayers", typeof(global::Steamworks.InputHandle_t)), value);
            }
        }

        /// <summary>
        /// Pairs an input handle with an output array. Both the int result and the array contents
        /// come back from orig, so a handler that filters layers must change the two together to
        /// keep them consistent.
        /// </summary>
        public static event hook_GetActiveActionSetLayers GetActiveActionSetLayers
        {
            add
            {
                HookEndpointManager.Add<hook_GetActiveActionSetLayers>(GetMethodInfo("GetActiveActionSetLayers", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputActionSetHandle_t[])), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetActiveActionSetLayers>(GetMethodInfo("GetActiveActionSetLayers", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputActionSetHandle_t[])), value);
            }
        }

        /// <summary>
        /// This and GetAnalogActionHandle below both take a single string, so only the method name
        /// tells them apart.
        /// </summary>
        public static event hook_GetDigitalActionHandle GetDigitalActionHandle
        {
            add
            {
                HookEndpointManager.Add<hook_GetDigitalActionHandle>(GetMethodInfo("GetDigitalActionHandle", typeof(string)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetDigitalActionHandle>(GetMethodInfo("GetDigitalActionHandle", typeof(string)), value);
            }
        }

        /// <summary>
        /// The digital action handle type in the second position separates this method from
        /// GetAnalogActionData, whose lookup uses the analog handle type instead.
        /// </summary>
        public static event hook_GetDigitalActionData GetDigitalActionData
        {
            add
            {
                HookEndpointManager.Add<hook_GetDigitalActionData>(GetMethodInfo("GetDigitalActionData", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputDigitalActionHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetDigitalActionData>(GetMethodInfo("GetDigitalActionData", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputDigitalActionHandle_t)), value);
            }
        }

        /// <summary>
        /// Four parameter types, ending with the origin array that receives the results. The lookup
        /// must follow the Steamworks parameter order exactly, or GetMethod returns no match.
        /// </summary>
        public static event hook_GetDigitalActionOrigins GetDigitalActionOrigins
        {
            add
            {
                HookEndpointManager.Add<hook_GetDigitalActionOrigins>(GetMethodInfo("GetDigitalActionOrigins", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputActionSetHandle_t), typeof(global::Steamworks.InputDigitalActionHandle_t), typeof(global::Steamworks.EInputActionOrigin[])), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetDigitalActionOrigins>(GetMethodInfo("GetDigitalActionOrigins", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputActionSetHandle_t), typeof(global::Steamworks.InputDigitalActionHandle_t), typeof(global::Steamworks.EInputActionOrigin[])), value);
            }
        }

        public static event hook_GetAnalogActionHandle GetAnalogActionHandle
        {
            add
            {
                HookEndpointManager.Add<hook_GetAnalogActionHandle>(GetMethodInfo("GetAnalogActionHandle", typeof(string)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetAnalogActionHandle>(GetMethodInfo("GetAnalogActionHandle", typeof(string)), value);
            }
        }

        /// <summary>
        /// The analog data comes back as the method's return value, so a handler that wants to
        /// change readings alters the value it returns, not the arguments.
        /// </summary>
        public static event hook_GetAnalogActionData GetAnalogActionData
        {
            add
            {
                HookEndpointManager.Add<hook_GetAnalogActionData>(GetMethodInfo("GetAnalogActionData", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputAnalogActionHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetAnalogActionData>(GetMethodInfo("GetAnalogActionData", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputAnalogActionHandle_t)), value);
            }
        }

        /// <summary>
        /// Same shape as GetDigitalActionOrigins apart from the third parameter type, which here is
        /// the analog action handle.
        /// </summary>
        public static event hook_GetAnalogActionOrigins GetAnalogActionOrigins
        {
            add
            {
                HookEndpointManager.Add<hook_GetAnalogActionOrigins>(GetMethodInfo("GetAnalogActionOrigins", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputActionSetHandle_t), typeof(global::Steamworks.InputAnalogActionHandle_t), typeof(global::Steamworks.EInputActionOrigin[])), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetAnalogActionOrigins>(GetMethodInfo("GetAnalogActionOrigins", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputActionSetHandle_t), typeof(global::Steamworks.InputAnalogActionHandle_t), typeof(global::Steamworks.EInputActionOrigin[])), value);
            }
        }

        /// <summary>
        /// Single-argument lookup on the action origin enum. If a handler does not call orig, its
        /// string result stands in for whatever the original would have returned.
        /// </summary>
        public static event hook_GetGlyphForActionOrigin GetGlyphForActionOrigin
        {
            add
            {
                HookEndpointManager.Add<hook_GetGlyphForActionOrigin>(GetMethodInfo("GetGlyphForActionOrigin", typeof(global::Steamworks.EInputActionOrigin)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetGlyphForActionOrigin>(GetMethodInfo("GetGlyphForActionOrigin", typeof(global::Steamworks.EInputActionOrigin)), value);
            }
        }

        /// <summary>
        /// Takes the same single parameter type as GetGlyphForActionOrigin, so again only the name
        /// selects the target.
        /// </summary>
        public static event hook_GetStringForActionOrigin GetStringForActionOrigin
        {
            add
            {
                HookEndpointManager.Add<hook_GetStringForActionOrigin>(GetMethodInfo("GetStringForActionOrigin", typeof(global::Steamworks.EInputActionOrigin)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetStringForActionOrigin>(GetMethodInfo("GetStringForActionOrigin", typeof(global::Steamworks.EInputActionOrigin)), value);
            }
        }

        /// <summary>
        /// Returns nothing, so a handler that skips orig drops the request without any result the
        /// caller could check.
        /// </summary>
        public static event hook_StopAnalogActionMomentum StopAnalogActionMomentum
        {
            add
            {
                HookEndpointManager.Add<hook_StopAnalogActionMomentum>(GetMethodInfo("StopAnalogActionMomentum", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputAnalogActionHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_StopAnalogActionMomentum>(GetMethodInfo("StopAnalogActionMomentum", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.InputAnalogActionHandle_t)), value);
            }
        }

        /// <summary>
        /// Takes just the input handle. The motion data returned by orig can be replaced or
        /// adjusted before it reaches the caller.
        /// </summary>
        public static event hook_GetMotionData GetMotionData
        {
            add
            {
                HookEndpointManager.Add<hook_GetMotionData>(GetMethodInfo("GetMotionData", typeof(global::Steamworks.InputHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetMotionData>(GetMethodInfo("GetMotionData", typeof(global::Steamworks.InputHandle_t)), value);
            }
        }

        /// <summary>
        /// The two ushort speeds after the handle each range from 0 to 65535. A handler that scales
        /// them must stay in that range; for example, halving 65535 with integer division gives
        /// 32767.
        /// </summary>
        public static event hook_TriggerVibration TriggerVibration
        {
            add
            {
                HookEndpointManager.Add<hook_TriggerVibration>(GetMethodInfo("TriggerVibration", typeof(global::Steamworks.InputHandle_t), typeof(ushort), typeof(ushort)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TriggerVibration>(GetMethodInfo("TriggerVibration", typeof(global::Steamworks.InputHandle_t), typeof(ushort), typeof(ushort)), value);
            }
        }

        /// <summary>
        /// Three byte color channels, each 0 to 255, followed by a uint flags value. byte is listed
        /// three times to match the red, green and blue parameters of orig_SetLEDColor, in that
        /// order.
        /// </summary>
        public static event hook_SetLEDColor SetLEDColor
        {
            add
            {
                HookEndpointManager.Add<hook_SetLEDColor>(GetMethodInfo("SetLEDColor", typeof(global::Steamworks.InputHandle_t), typeof(byte), typeof(byte), typeof(byte), typeof(uint)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_SetLEDColor>(GetMethodInfo("SetLEDColor", typeof(global::Steamworks.InputHandle_t), typeof(byte), typeof(byte), typeof(byte), typeof(uint)), value);
            }
        }

        /// <summary>
        /// The duration is a ushort in microseconds, so a single pulse passed through here can ask
        /// for at most 65535 microseconds, about 65.5 milliseconds.
        /// </summary>
        public static event hook_TriggerHapticPulse TriggerHapticPulse
        {
            add
            {
                HookEndpointManager.Add<hook_TriggerHapticPulse>(GetMethodInfo("TriggerHapticPulse", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.ESteamControllerPad), typeof(ushort)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TriggerHapticPulse>(GetMethodInfo("TriggerHapticPulse", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.ESteamControllerPad), typeof(ushort)), value);
            }
        }

        /// <summary>
        /// Six parameter types: handle, pad, three ushort values and a uint. Three ushorts in a row
        /// mean a wrong order in the lookup would still compile, so it must match the Steamworks
        /// declaration exactly.
        /// </summary>
        public static event hook_TriggerRepeatedHapticPulse TriggerRepeatedHapticPulse
        {
            add
            {
                HookEndpointManager.Add<hook_TriggerRepeatedHapticPulse>(GetMethodInfo("TriggerRepeatedHapticPulse", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.ESteamControllerPad), typeof(ushort), typeof(ushort), typeof(ushort), typeof(uint)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TriggerRepeatedHapticPulse>(GetMethodInfo("TriggerRepeatedHapticPulse", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.ESteamControllerPad), typeof(ushort), typeof(ushort), typeof(ushort), typeof(uint)), value);
            }
        }

        /// <summary>
        /// Callers get back the bool result. A handler that skips orig has to decide that value
        /// itself.
        /// </summary>
        public static event hook_ShowBindingPanel ShowBindingPanel
        {
            add
            {
                HookEndpointManager.Add<hook_ShowBindingPanel>(GetMethodInfo("ShowBindingPanel", typeof(global::Steamworks.InputHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ShowBindingPanel>(GetMethodInfo("ShowBindingPanel", typeof(global::Steamworks.InputHandle_t)), value);
            }
        }

        /// <summary>
        /// Returns the input type enum for a handle. Changing it in a handler changes only what
        /// callers of this method see.
        /// </summary>
        public static event hook_GetInputTypeForHandle GetInputTypeForHandle
        {
            add
            {
                HookEndpointManager.Add<hook_GetInputTypeForHandle>(GetMethodInfo("GetInputTypeForHandle", typeof(global::Steamworks.InputHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetInputTypeForHandle>(GetMethodInfo("GetInputTypeForHandle", typeof(global::Steamworks.InputHandle_t)), value);
            }
        }

        /// <summary>
        /// The only lookup keyed by a plain int. It maps an index to a handle, while
        /// GetGamepadIndexForController below maps a handle back to an index.
        /// </summary>
        public static event hook_GetControllerForGamepadIndex GetControllerForGamepadIndex
        {
            add
            {
                HookEndpointManager.Add<hook_GetControllerForGamepadIndex>(GetMethodInfo("GetControllerForGamepadIndex", typeof(int)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetControllerForGamepadIndex>(GetMethodInfo("GetControllerForGamepadIndex", typeof(int)), value);
            }
        }

        /// <summary>
        /// The reverse of the previous mapping. Hooking only one direction can leave the two
        /// mappings disagreeing for callers that use both.
        /// </summary>
        public static event hook_GetGamepadIndexForController GetGamepadIndexForController
        {
            add
            {
                HookEndpointManager.Add<hook_GetGamepadIndexForController>(GetMethodInfo("GetGamepadIndexForController", typeof(global::Steamworks.InputHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetGamepadIndexForController>(GetMethodInfo("GetGamepadIndexForController", typeof(global::Steamworks.InputHandle_t)), value);
            }
        }

        /// <summary>
        /// This and GetGlyphForXboxOrigin below both take only an EXboxOrigin, so the name alone
        /// picks which one is hooked.
        /// </summary>
        public static event hook_GetStringForXboxOrigin GetStringForXboxOrigin
        {
            add
            {
                HookEndpointManager.Add<hook_GetStringForXboxOrigin>(GetMethodInfo("GetStringForXboxOrigin", typeof(global::Steamworks.EXboxOrigin)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetStringForXboxOrigin>(GetMethodInfo("GetStringForXboxOrigin", typeof(global::Steamworks.EXboxOrigin)), value);
            }
        }

        public static event hook_GetGlyphForXboxOrigin GetGlyphForXboxOrigin
        {
            add
            {
                HookEndpointManager.Add<hook_GetGlyphForXboxOrigin>(GetMethodInfo("GetGlyphForXboxOrigin", typeof(global::Steamworks.EXboxOrigin)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetGlyphForXboxOrigin>(GetMethodInfo("GetGlyphForXboxOrigin", typeof(global::Steamworks.EXboxOrigin)), value);
            }
        }

        /// <summary>
        /// Takes an input handle together with an EXboxOrigin and returns an action origin enum
        /// value.
        /// </summary>
        public static event hook_GetActionOriginFromXboxOrigin GetActionOriginFromXboxOrigin
        {
            add
            {
                HookEndpointManager.Add<hook_GetActionOriginFromXboxOrigin>(GetMethodInfo("GetActionOriginFromXboxOrigin", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.EXboxOrigin)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetActionOriginFromXboxOrigin>(GetMethodInfo("GetActionOriginFromXboxOrigin", typeof(global::Steamworks.InputHandle_t), typeof(global::Steamworks.EXboxOrigin)), value);
            }
        }

        /// <summary>
        /// The destination input type comes first and the source origin second; the lookup and both
        /// delegates keep that order.
        /// </summary>
        public static event hook_TranslateActionOrigin TranslateActionOrigin
        {
            add
            {
                HookEndpointManager.Add<hook_TranslateActionOrigin>(GetMethodInfo("TranslateActionOrigin", typeof(global::Steamworks.ESteamInputType), typeof(global::Steamworks.EInputActionOrigin)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TranslateActionOrigin>(GetMethodInfo("TranslateActionOrigin", typeof(global::Steamworks.ESteamInputType), typeof(global::Steamworks.EInputActionOrigin)), value);
            }
        }

        /// <summary>
        /// Reflection treats out parameters as by-ref types, so MakeByRefType turns int into
        /// int&amp;. Passing plain typeof(int) for the last two positions would match no method.
        /// </summary>
        public static event hook_GetDeviceBindingRevision GetDeviceBindingRevision
        {
            add
            {
                HookEndpointManager.Add<hook_GetDeviceBindingRevision>(GetMethodInfo("GetDeviceBindingRevision", typeof(global::Steamworks.InputHandle_t), typeof(int).MakeByRefType(), typeof(int).MakeByRefType()), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetDeviceBindingRevision>(GetMethodInfo("GetDeviceBindingRevision", typeof(global::Steamworks.InputHandle_t), typeof(int).MakeByRefType(), typeof(int).MakeByRefType()), value);
            }
        }

        /// <summary>
        /// Returns a uint for one input handle. A handler can report a different value without
        /// calling orig.
        /// </summary>
        public static event hook_GetRemotePlaySessionID GetRemotePlaySessionID
        {
            add
            {
                HookEndpointManager.Add<hook_GetRemotePlaySessionID>(GetMethodInfo("GetRemotePlaySessionID", typeof(global::Steamworks.InputHandle_t)), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetRemotePlaySessionID>(GetMethodInfo("GetRemotePlaySessionID", typeof(global::Steamworks.InputHandle_t)), value);
            }
        }

        // Nested Types
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ActivateActionSet(global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetHandle);

        /// <summary>
        /// Each orig delegate mirrors one Steamworks method: the same return type and the same
        /// parameters in the same order. MonoMod passes an instance of it as the first argument to
        /// the matching hook, and calling it runs the original method or the next installed hook.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ActivateActionSetLayer(global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetLayerHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DeactivateActionSetLayer(global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetLayerHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DeactivateAllActionSetLayers(global::Steamworks.InputHandle_t inputHandle);

        /// <summary>
        /// Return types follow the Steamworks method, here the action origin enum, so orig hands
        /// back whatever the original or the next hook produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EInputActionOrigin orig_GetActionOriginFromXboxOrigin(global::Steamworks.InputHandle_t inputHandle, global::Steamworks.EXboxOrigin eOrigin);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputActionSetHandle_t orig_GetActionSetHandle(string pszActionSetName);

        /// <summary>
        /// Arrays are reference types, so the array passed through orig is the same object the hook
        /// received. Writes made by the original land in it directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetActiveActionSetLayers(global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t[] handlesOut);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputAnalogActionData_t orig_GetAnalogActionData(global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputAnalogActionHandle_t analogActionHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputAnalogActionHandle_t orig_GetAnalogActionHandle(string pszActionName);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetAnalogActionOrigins(global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetHandle, global::Steamworks.InputAnalogActionHandle_t analogActionHandle, global::Steamworks.EInputActionOrigin[] originsOut);

        /// <summary>
        /// Only an output array is passed in. The int result comes from orig unless a handler
        /// replaces it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetConnectedControllers(global::Steamworks.InputHandle_t[] handlesOut);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputHandle_t orig_GetControllerForGamepadIndex(int nIndex);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputActionSetHandle_t orig_GetCurrentActionSet(global::Steamworks.InputHandle_t inputHandle);

        /// <summary>
        /// out parameters carry over into this delegate. A call to orig with out variables has
        /// assigned both of them by the time it returns normally.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetDeviceBindingRevision(global::Steamworks.InputHandle_t inputHandle, out int pMajor, out int pMinor);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputDigitalActionData_t orig_GetDigitalActionData(global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputDigitalActionHandle_t digitalActionHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputDigitalActionHandle_t orig_GetDigitalActionHandle(string pszActionName);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetDigitalActionOrigins(global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetHandle, global::Steamworks.InputDigitalActionHandle_t digitalActionHandle, global::Steamworks.EInputActionOrigin[] originsOut);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetGamepadIndexForController(global::Steamworks.InputHandle_t ulinputHandle);

        /// <summary>
        /// Glyph and string lookups return string, so a handler can pass orig's text through
        /// unchanged or return its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetGlyphForActionOrigin(global::Steamworks.EInputActionOrigin eOrigin);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetGlyphForXboxOrigin(global::Steamworks.EXboxOrigin eOrigin);

        /// <summary>
        /// Maps one input handle to the input type enum that TranslateActionOrigin also takes as
        /// its destination type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamInputType orig_GetInputTypeForHandle(global::Steamworks.InputHandle_t inputHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputMotionData_t orig_GetMotionData(global::Steamworks.InputHandle_t inputHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetRemotePlaySessionID(global::Steamworks.InputHandle_t inputHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetStringForActionOrigin(global::Steamworks.EInputActionOrigin eOrigin);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetStringForXboxOrigin(global::Steamworks.EXboxOrigin eOrigin);

        /// <summary>
        /// Init, RunFrame and Shutdown have parameterless orig delegates, which matches the empty
        /// parameterTypes used in their lookups.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Init();

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_RunFrame();

        /// <summary>
        /// Parameter order here must match the byte, byte, byte, uint list passed to GetMethodInfo
        /// in the SetLEDColor event.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetLEDColor(global::Steamworks.InputHandle_t inputHandle, byte nColorR, byte nColorG, byte nColorB, uint nFlags);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ShowBindingPanel(global::Steamworks.InputHandle_t inputHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Shutdown();

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_StopAnalogActionMomentum(global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputAnalogActionHandle_t eAction);

        /// <summary>
        /// Returns the translated origin. Its two parameters keep the destination-then-source order
        /// of the lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EInputActionOrigin orig_TranslateActionOrigin(global::Steamworks.ESteamInputType eDestinationInputType, global::Steamworks.EInputActionOrigin eSourceOrigin);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TriggerHapticPulse(global::Steamworks.InputHandle_t inputHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TriggerRepeatedHapticPulse(global::Steamworks.InputHandle_t inputHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec, ushort usOffMicroSec, ushort unRepeat, uint nFlags);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TriggerVibration(global::Steamworks.InputHandle_t inputHandle, ushort usLeftSpeed, ushort usRightSpeed);

        /// <summary>
        /// Every hook delegate puts its matching orig delegate first and then repeats the original
        /// parameters. The event accessors above require this exact shape through their generic
        /// argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ActivateActionSet(orig_ActivateActionSet orig, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ActivateActionSetLayer(orig_ActivateActionSetLayer orig, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetLayerHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DeactivateActionSetLayer(orig_DeactivateActionSetLayer orig, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetLayerHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DeactivateAllActionSetLayers(orig_DeactivateAllActionSetLayers orig, global::Steamworks.InputHandle_t inputHandle);

        /// <summary>
        /// Hooks that return a value must produce one on every path, either from orig or on their
        /// own.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EInputActionOrigin hook_GetActionOriginFromXboxOrigin(orig_GetActionOriginFromXboxOrigin orig, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.EXboxOrigin eOrigin);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputActionSetHandle_t hook_GetActionSetHandle(orig_GetActionSetHandle orig, string pszActionSetName);

        /// <summary>
        /// The handler receives both orig and the caller's output array. Passing a different array
        /// to orig means the caller's array gets none of orig's writes.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetActiveActionSetLayers(orig_GetActiveActionSetLayers orig, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t[] handlesOut);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputAnalogActionData_t hook_GetAnalogActionData(orig_GetAnalogActionData orig, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputAnalogActionHandle_t analogActionHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputAnalogActionHandle_t hook_GetAnalogActionHandle(orig_GetAnalogActionHandle orig, string pszActionName);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetAnalogActionOrigins(orig_GetAnalogActionOrigins orig, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetHandle, global::Steamworks.InputAnalogActionHandle_t analogActionHandle, global::Steamworks.EInputActionOrigin[] originsOut);

        /// <summary>
        /// Both the returned int and the caller's array reach the caller, so a handler that changes
        /// one should keep the other in agreement.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetConnectedControllers(orig_GetConnectedControllers orig, global::Steamworks.InputHandle_t[] handlesOut);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputHandle_t hook_GetControllerForGamepadIndex(orig_GetControllerForGamepadIndex orig, int nIndex);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputActionSetHandle_t hook_GetCurrentActionSet(orig_GetCurrentActionSet orig, global::Steamworks.InputHandle_t inputHandle);

        /// <summary>
        /// pMajor and pMinor are out parameters, so C# requires a handler to assign both on every
        /// normal return path. It can get them by calling orig or set them itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetDeviceBindingRevision(orig_GetDeviceBindingRevision orig, global::Steamworks.InputHandle_t inputHandle, out int pMajor, out int pMinor);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputDigitalActionData_t hook_GetDigitalActionData(orig_GetDigitalActionData orig, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputDigitalActionHandle_t digitalActionHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputDigitalActionHandle_t hook_GetDigitalActionHandle(orig_GetDigitalActionHandle orig, string pszActionName);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetDigitalActionOrigins(orig_GetDigitalActionOrigins orig, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputActionSetHandle_t actionSetHandle, global::Steamworks.InputDigitalActionHandle_t digitalActionHandle, global::Steamworks.EInputActionOrigin[] originsOut);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetGamepadIndexForController(orig_GetGamepadIndexForController orig, global::Steamworks.InputHandle_t ulinputHandle);

        /// <summary>
        /// A string-returning hook decides on its own whether to call orig. If it never calls it,
        /// the original lookup does not run.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetGlyphForActionOrigin(orig_GetGlyphForActionOrigin orig, global::Steamworks.EInputActionOrigin eOrigin);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetGlyphForXboxOrigin(orig_GetGlyphForXboxOrigin orig, global::Steamworks.EXboxOrigin eOrigin);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamInputType hook_GetInputTypeForHandle(orig_GetInputTypeForHandle orig, global::Steamworks.InputHandle_t inputHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputMotionData_t hook_GetMotionData(orig_GetMotionData orig, global::Steamworks.InputHandle_t inputHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetRemotePlaySessionID(orig_GetRemotePlaySessionID orig, global::Steamworks.InputHandle_t inputHandle);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetStringForActionOrigin(orig_GetStringForActionOrigin orig, global::Steamworks.EInputActionOrigin eOrigin);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetStringForXboxOrigin(orig_GetStringForXboxOrigin orig, global::Steamworks.EXboxOrigin eOrigin);

        /// <summary>
        /// hook_Init returns bool, so a handler that never calls orig must still produce the value
        /// Init's callers receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Init(orig_Init orig);

        /// <summary>
        /// The handler receives only orig. A plain call to orig with no arguments is a full
        /// pass-through.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_RunFrame(orig_RunFrame orig);

        /// <summary>
        /// Each color channel arrives as a byte, so arithmetic in a handler is done as int and has
        /// to be cast back to byte, within 0 to 255, before it is passed to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetLEDColor(orig_SetLEDColor orig, global::Steamworks.InputHandle_t inputHandle, byte nColorR, byte nColorG, byte nColorB, uint nFlags);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ShowBindingPanel(orig_ShowBindingPanel orig, global::Steamworks.InputHandle_t inputHandle);

        /// <summary>
        /// Same shape as hook_Init: no arguments besides orig, and a bool result that the handler
        /// must always supply.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Shutdown(orig_Shutdown orig);

        /// <summary>
        /// The analog handle parameter is named eAction here, but its type is the analog action
        /// handle, the same type the StopAnalogActionMomentum lookup uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_StopAnalogActionMomentum(orig_StopAnalogActionMomentum orig, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.InputAnalogActionHandle_t eAction);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EInputActionOrigin hook_TranslateActionOrigin(orig_TranslateActionOrigin orig, global::Steamworks.ESteamInputType eDestinationInputType, global::Steamworks.EInputActionOrigin eSourceOrigin);

        /// <summary>
        /// The duration stays a ushort through the hook, so a handler that lengthens it must keep
        /// it at or below 65535 microseconds.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TriggerHapticPulse(orig_TriggerHapticPulse orig, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec);

        /// <summary>
        /// The three consecutive ushort parameters are positional. A handler forwarding them to
        /// orig must keep their order, because swapping them still compiles.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TriggerRepeatedHapticPulse(orig_TriggerRepeatedHapticPulse orig, global::Steamworks.InputHandle_t inputHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec, ushort usOffMicroSec, ushort unRepeat, uint nFlags);

        /// <summary>
        /// The left and right speeds arrive as separate values, so a handler can change one and
        /// pass the other to orig unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TriggerVibration(orig_TriggerVibration orig, global::Steamworks.InputHandle_t inputHandle, ushort usLeftSpeed, ushort usRightSpeed);
    }


}
