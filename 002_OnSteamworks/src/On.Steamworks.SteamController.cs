/*
 * Lets other code wrap each static method of Steamworks.SteamController by subscribing a handler
 * to the event of the same name. Each target method has three members: an orig_ delegate with the
 * target's own signature, a hook_ delegate that takes that orig_ delegate first and then the same
 * arguments, and an event of the hook_ type. Adding a handler finds the target by reflection
 * (name, static binding of any visibility, exact parameter types) and passes that MethodInfo and
 * the handler to HookEndpointManager.Add; removing repeats the lookup and calls Remove. No state
 * is kept in this code: all detour bookkeeping sits in HookEndpointManager.
 */
namespace On.Steamworks {
    /// <summary>
    /// Holds no fields, so the only state that subscribers from different places share is whatever
    /// HookEndpointManager keeps for each target method; the events here are just routes into it.
    /// </summary>
    public static class SteamController {

        /// <summary>
        /// EditorBrowsable Never keeps these delegate types out of editor completion lists, but
        /// they stay public and usable by name. A handler is usually written as a lambda whose
        /// parameter types are inferred from the event.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ActivateActionSet(global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetHandle);
        /// <summary>
        /// A handler gets orig first, then the caller's arguments in the target's order. Calling
        /// orig(controllerHandle, actionSetHandle) lets the call continue; passing a different
        /// handle changes what the rest of the chain receives; returning without calling orig skips
        /// everything orig would have run for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ActivateActionSet(orig_ActivateActionSet orig, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetHandle);
        /// <summary>
        /// Custom add and remove accessors take the place of a backing delegate field, so += and -=
        /// store nothing in this class; each one turns straight into a detour registration or
        /// removal on the target method.
        /// </summary>
        public static event hook_ActivateActionSet ActivateActionSet {
            // The five-argument GetMethod call means: name, binding flags, default binder (null),
            // exact parameter types, no modifiers (null). Public | NonPublic | Static without
            // Instance means only static methods are searched, whatever their visibility. If
            // nothing matches, GetMethod returns null and that null is handed to Add unchanged.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ActivateActionSet>(typeof(global::Steamworks.SteamController).GetMethod("ActivateActionSet", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerActionSetHandle_t) }, null), value);
            // Remove matches by delegate equality, so the same delegate that was added must be
            // passed here. Two separately written lambdas with identical bodies are different
            // delegates; keep the handler in a field or variable if it has to be unsubscribed
            // later, or the detour stays in place.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ActivateActionSet>(typeof(global::Steamworks.SteamController).GetMethod("ActivateActionSet", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerActionSetHandle_t) }, null), value);
        }

        /// <summary>
        /// Same shape as ActivateActionSet above, and the parameter type lists of the two are
        /// identical. Only the name string in the lookup tells the two targets apart, so if a
        /// copied event keeps the wrong string, the handler wraps the other method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ActivateActionSetLayer(global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetLayerHandle);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ActivateActionSetLayer(orig_ActivateActionSetLayer orig, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetLayerHandle);
        /// <summary>
        /// Handlers added here run only for calls to the method named "ActivateActionSetLayer";
        /// calls to ActivateActionSet go through their own event above even though the signatures
        /// match.
        /// </summary>
        public static event hook_ActivateActionSetLayer ActivateActionSetLayer {
            // The reflection lookup runs again on every subscription, with no cached MethodInfo;
            // subscribing inside a per-frame path would repeat that search each time.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ActivateActionSetLayer>(typeof(global::Steamworks.SteamController).GetMethod("ActivateActionSetLayer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerActionSetHandle_t) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ActivateActionSetLayer>(typeof(global::Steamworks.SteamController).GetMethod("ActivateActionSetLayer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerActionSetHandle_t) }, null), value);
        }

        /// <summary>
        /// Same two parameter types as the activate pair above; only the method name differs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DeactivateActionSetLayer(global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetLayerHandle);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DeactivateActionSetLayer(orig_DeactivateActionSetLayer orig, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetLayerHandle);
        /// <summary>
        /// The add and remove accessors must name the same method with the same type list. If they
        /// ever differed, -= would go to another target and the handler added through += would keep
        /// running.
        /// </summary>
        public static event hook_DeactivateActionSetLayer DeactivateActionSetLayer {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DeactivateActionSetLayer>(typeof(global::Steamworks.SteamController).GetMethod("DeactivateActionSetLayer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerActionSetHandle_t) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DeactivateActionSetLayer>(typeof(global::Steamworks.SteamController).GetMethod("DeactivateActionSetLayer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerActionSetHandle_t) }, null), value);
        }

        /// <summary>
        /// Takes the controller handle alone, so the hook is just (orig, controllerHandle) and
        /// forwarding is orig(controllerHandle).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DeactivateAllActionSetLayers(global::Steamworks.ControllerHandle_t controllerHandle);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DeactivateAllActionSetLayers(orig_DeactivateAllActionSetLayers orig, global::Steamworks.ControllerHandle_t controllerHandle);
        public static event hook_DeactivateAllActionSetLayers DeactivateAllActionSetLayers {
            // A one-element type array: only a static overload with exactly one ControllerHandle_t
            // parameter matches, and an overload with extra parameters is ignored.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DeactivateAllActionSetLayers>(typeof(global::Steamworks.SteamController).GetMethod("DeactivateAllActionSetLayers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DeactivateAllActionSetLayers>(typeof(global::Steamworks.SteamController).GetMethod("DeactivateAllActionSetLayers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t) }, null), value);
        }

        /// <summary>
        /// First member here with a return value. Whatever the last hook returns is what the caller
        /// receives, whether it came from orig or was built in the handler.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EControllerActionOrigin orig_GetActionOriginFromXboxOrigin(global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.EXboxOrigin eOrigin);
        /// <summary>
        /// A handler must return an EControllerActionOrigin on every path. A common form calls
        /// orig(controllerHandle, eOrigin), keeps the result, and returns it unchanged or replaced
        /// after checking it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EControllerActionOrigin hook_GetActionOriginFromXboxOrigin(orig_GetActionOriginFromXboxOrigin orig, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.EXboxOrigin eOrigin);
        public static event hook_GetActionOriginFromXboxOrigin GetActionOriginFromXboxOrigin {
            // The type list has two different types, ControllerHandle_t then EXboxOrigin, in the
            // target's parameter order; swapping them would make GetMethod look for another
            // signature and return null.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetActionOriginFromXboxOrigin>(typeof(global::Steamworks.SteamController).GetMethod("GetActionOriginFromXboxOrigin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.EXboxOrigin) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetActionOriginFromXboxOrigin>(typeof(global::Steamworks.SteamController).GetMethod("GetActionOriginFromXboxOrigin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.EXboxOrigin) }, null), value);
        }

        /// <summary>
        /// The only argument is a string, so a null or empty name reaches orig exactly as the
        /// caller passed it unless the handler checks it first.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ControllerActionSetHandle_t orig_GetActionSetHandle(string pszActionSetName);
        /// <summary>
        /// A handler can rewrite the name before forwarding, for example
        /// orig(pszActionSetName.Trim()); that line throws NullReferenceException if the caller
        /// passed null, so check for null before using string members on it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ControllerActionSetHandle_t hook_GetActionSetHandle(orig_GetActionSetHandle orig, string pszActionSetName);
        public static event hook_GetActionSetHandle GetActionSetHandle {
            // typeof(string) matches a parameter declared as string exactly; a target declared
            // with another parameter type would not match this list.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetActionSetHandle>(typeof(global::Steamworks.SteamController).GetMethod("GetActionSetHandle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(string) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetActionSetHandle>(typeof(global::Steamworks.SteamController).GetMethod("GetActionSetHandle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(string) }, null), value);
        }

        /// <summary>
        /// The array is passed by reference, so orig and the caller work on the same array
        /// instance. After orig returns, the handler can read any entries orig wrote, and any
        /// entries it changes are what the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetActiveActionSetLayers(global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t[] handlesOut);
        /// <summary>
        /// The int return and the array contents are separate results; a handler that changes one
        /// and not the other leaves the caller with a return value and buffer that no longer agree.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetActiveActionSetLayers(orig_GetActiveActionSetLayers orig, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t[] handlesOut);
        public static event hook_GetActiveActionSetLayers GetActiveActionSetLayers {
            // typeof(ControllerActionSetHandle_t[]) stands for a one-dimensional array of that
            // handle type; a parameter declared as a scalar handle or a ref handle would not match
            // it.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetActiveActionSetLayers>(typeof(global::Steamworks.SteamController).GetMethod("GetActiveActionSetLayers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerActionSetHandle_t[]) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetActiveActionSetLayers>(typeof(global::Steamworks.SteamController).GetMethod("GetActiveActionSetLayers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerActionSetHandle_t[]) }, null), value);
        }

        /// <summary>
        /// Returns an InputAnalogActionData_t; a handler can return orig's result or a value it
        /// builds itself, and the caller cannot tell which.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputAnalogActionData_t orig_GetAnalogActionData(global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerAnalogActionHandle_t analogActionHandle);
        /// <summary>
        /// The hook gets the controller handle and the analog action handle in that order, then
        /// orig; forwarding is orig(controllerHandle, analogActionHandle).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputAnalogActionData_t hook_GetAnalogActionData(orig_GetAnalogActionData orig, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerAnalogActionHandle_t analogActionHandle);
        public static event hook_GetAnalogActionData GetAnalogActionData {
            // The second type is ControllerAnalogActionHandle_t, not the digital handle type used
            // by GetDigitalActionData further down, so the two lookups never find the same method.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetAnalogActionData>(typeof(global::Steamworks.SteamController).GetMethod("GetAnalogActionData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerAnalogActionHandle_t) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetAnalogActionData>(typeof(global::Steamworks.SteamController).GetMethod("GetAnalogActionData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerAnalogActionHandle_t) }, null), value);
        }

        /// <summary>
        /// String-in, handle-out, like GetActionSetHandle: the handler sees the name before the
        /// target does and can rewrite either the name or the returned handle.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ControllerAnalogActionHandle_t orig_GetAnalogActionHandle(string pszActionName);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ControllerAnalogActionHandle_t hook_GetAnalogActionHandle(orig_GetAnalogActionHandle orig, string pszActionName);
        public static event hook_GetAnalogActionHandle GetAnalogActionHandle {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetAnalogActionHandle>(typeof(global::Steamworks.SteamController).GetMethod("GetAnalogActionHandle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(string) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetAnalogActionHandle>(typeof(global::Steamworks.SteamController).GetMethod("GetAnalogActionHandle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(string) }, null), value);
        }

        /// <summary>
        /// Four parameters: controller handle, action-set handle, analog action handle and an
        /// output array of origins. As with GetActiveActionSetLayers, the array is shared by
        /// caller, handler and orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetAnalogActionOrigins(global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetHandle, global::Steamworks.ControllerAnalogActionHandle_t analogActionHandle, global::Steamworks.EControllerActionOrigin[] originsOut);
        /// <summary>
        /// A handler that reads originsOut before calling orig sees what the caller put in the
        /// array; reading it afterwards shows any entries orig wrote.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetAnalogActionOrigins(orig_GetAnalogActionOrigins orig, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetHandle, global::Steamworks.ControllerAnalogActionHandle_t analogActionHandle, global::Steamworks.EControllerActionOrigin[] originsOut);
        public static event hook_GetAnalogActionOrigins GetAnalogActionOrigins {
            // The four types must appear in the target's order. They are all different types, so a
            // mistake in order does not find a different overload; GetMethod returns null instead.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetAnalogActionOrigins>(typeof(global::Steamworks.SteamController).GetMethod("GetAnalogActionOrigins", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerActionSetHandle_t), typeof(global::Steamworks.ControllerAnalogActionHandle_t), typeof(global::Steamworks.EControllerActionOrigin[]) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetAnalogActionOrigins>(typeof(global::Steamworks.SteamController).GetMethod("GetAnalogActionOrigins", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerActionSetHandle_t), typeof(global::Steamworks.ControllerAnalogActionHandle_t), typeof(global::Steamworks.EControllerActionOrigin[]) }, null), value);
        }

        /// <summary>
        /// The array is the only argument; the hook can replace it with another array before
        /// calling orig, in which case the caller's array is left untouched by orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetConnectedControllers(global::Steamworks.ControllerHandle_t[] handlesOut);
        /// <summary>
        /// To pass through, return orig(handlesOut); if a different int is returned, callers get
        /// that value while the array still holds whatever orig wrote.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetConnectedControllers(orig_GetConnectedControllers orig, global::Steamworks.ControllerHandle_t[] handlesOut);
        public static event hook_GetConnectedControllers GetConnectedControllers {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetConnectedControllers>(typeof(global::Steamworks.SteamController).GetMethod("GetConnectedControllers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t[]) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetConnectedControllers>(typeof(global::Steamworks.SteamController).GetMethod("GetConnectedControllers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t[]) }, null), value);
        }

        /// <summary>
        /// Two out int parameters in addition to the bool result; the delegate's out modifiers must
        /// match the target's for the detour to bind.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetControllerBindingRevision(global::Steamworks.ControllerHandle_t controllerHandle, out int pMajor, out int pMinor);
        /// <summary>
        /// C# definite assignment makes a handler assign both pMajor and pMinor on every path
        /// before returning, either through orig(controllerHandle, out pMajor, out pMinor) or by
        /// direct assignment, for example pMajor = 1; pMinor = 0; return true.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetControllerBindingRevision(orig_GetControllerBindingRevision orig, global::Steamworks.ControllerHandle_t controllerHandle, out int pMajor, out int pMinor);
        public static event hook_GetControllerBindingRevision GetControllerBindingRevision {
            // An out int parameter has the by-ref type Int32& in reflection, so
            // typeof(int).MakeByRefType() is needed twice; with plain typeof(int) no method would
            // match and GetMethod would return null.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetControllerBindingRevision>(typeof(global::Steamworks.SteamController).GetMethod("GetControllerBindingRevision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(int).MakeByRefType(), typeof(int).MakeByRefType() }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetControllerBindingRevision>(typeof(global::Steamworks.SteamController).GetMethod("GetControllerBindingRevision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(int).MakeByRefType(), typeof(int).MakeByRefType() }, null), value);
        }

        /// <summary>
        /// A plain int argument; the handler can change the index before forwarding, for example
        /// orig(nIndex + 1), where nIndex = 2 reaches the target as 3; int.MaxValue + 1 wraps to
        /// int.MinValue in an unchecked context.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ControllerHandle_t orig_GetControllerForGamepadIndex(int nIndex);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ControllerHandle_t hook_GetControllerForGamepadIndex(orig_GetControllerForGamepadIndex orig, int nIndex);
        public static event hook_GetControllerForGamepadIndex GetControllerForGamepadIndex {
            // The one-element list typeof(int) matches an int parameter only; a long or uint
            // parameter would not be found.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetControllerForGamepadIndex>(typeof(global::Steamworks.SteamController).GetMethod("GetControllerForGamepadIndex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(int) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetControllerForGamepadIndex>(typeof(global::Steamworks.SteamController).GetMethod("GetControllerForGamepadIndex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(int) }, null), value);
        }

        /// <summary>
        /// Takes only the controller handle and returns an action-set handle, so a handler can
        /// report a different handle to the caller without changing anything orig does.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ControllerActionSetHandle_t orig_GetCurrentActionSet(global::Steamworks.ControllerHandle_t controllerHandle);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ControllerActionSetHandle_t hook_GetCurrentActionSet(orig_GetCurrentActionSet orig, global::Steamworks.ControllerHandle_t controllerHandle);
        public static event hook_GetCurrentActionSet GetCurrentActionSet {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetCurrentActionSet>(typeof(global::Steamworks.SteamController).GetMethod("GetCurrentActionSet", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetCurrentActionSet>(typeof(global::Steamworks.SteamController).GetMethod("GetCurrentActionSet", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t) }, null), value);
        }

        /// <summary>
        /// Same layout as GetAnalogActionData but with the digital handle type and
        /// InputDigitalActionData_t as the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputDigitalActionData_t orig_GetDigitalActionData(global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerDigitalActionHandle_t digitalActionHandle);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputDigitalActionData_t hook_GetDigitalActionData(orig_GetDigitalActionData orig, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerDigitalActionHandle_t digitalActionHandle);
        public static event hook_GetDigitalActionData GetDigitalActionData {
            // Distinct handle types keep this lookup and the analog one apart even though both
            // take two parameters.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetDigitalActionData>(typeof(global::Steamworks.SteamController).GetMethod("GetDigitalActionData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerDigitalActionHandle_t) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetDigitalActionData>(typeof(global::Steamworks.SteamController).GetMethod("GetDigitalActionData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerDigitalActionHandle_t) }, null), value);
        }

        /// <summary>
        /// Returns a ControllerDigitalActionHandle_t from a name, mirroring GetAnalogActionHandle
        /// with the digital handle type as the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ControllerDigitalActionHandle_t orig_GetDigitalActionHandle(string pszActionName);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ControllerDigitalActionHandle_t hook_GetDigitalActionHandle(orig_GetDigitalActionHandle orig, string pszActionName);
        public static event hook_GetDigitalActionHandle GetDigitalActionHandle {
            // This lookup and the ones for GetAnalogActionHandle and GetActionSetHandle share the
            // same type list, typeof(string) alone, so the name string is the only thing that
            // chooses among them.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetDigitalActionHandle>(typeof(global::Steamworks.SteamController).GetMethod("GetDigitalActionHandle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(string) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetDigitalActionHandle>(typeof(global::Steamworks.SteamController).GetMethod("GetDigitalActionHandle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(string) }, null), value);
        }

        /// <summary>
        /// Digital counterpart of GetAnalogActionOrigins: the same four-parameter layout with a
        /// ControllerDigitalActionHandle_t in third place and a shared origins array last.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetDigitalActionOrigins(global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetHandle, global::Steamworks.ControllerDigitalActionHandle_t digitalActionHandle, global::Steamworks.EControllerActionOrigin[] originsOut);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetDigitalActionOrigins(orig_GetDigitalActionOrigins orig, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerActionSetHandle_t actionSetHandle, global::Steamworks.ControllerDigitalActionHandle_t digitalActionHandle, global::Steamworks.EControllerActionOrigin[] originsOut);
        public static event hook_GetDigitalActionOrigins GetDigitalActionOrigins {
            // The third type in the list is the digital action handle type; reusing the analog
            // handle type here would make the lookup fail and GetMethod return null.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetDigitalActionOrigins>(typeof(global::Steamworks.SteamController).GetMethod("GetDigitalActionOrigins", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerActionSetHandle_t), typeof(global::Steamworks.ControllerDigitalActionHandle_t), typeof(global::Steamworks.EControllerActionOrigin[]) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetDigitalActionOrigins>(typeof(global::Steamworks.SteamController).GetMethod("GetDigitalActionOrigins", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerActionSetHandle_t), typeof(global::Steamworks.ControllerDigitalActionHandle_t), typeof(global::Steamworks.EControllerActionOrigin[]) }, null), value);
        }

        /// <summary>
        /// The parameter is named ulControllerHandle but typed ControllerHandle_t. Lookup goes by
        /// types only, so parameter names in these delegates need not match the target's.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetGamepadIndexForController(global::Steamworks.ControllerHandle_t ulControllerHandle);
        /// <summary>
        /// The handler can return orig(ulControllerHandle) or any other int; callers see only the
        /// value the handler returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetGamepadIndexForController(orig_GetGamepadIndexForController orig, global::Steamworks.ControllerHandle_t ulControllerHandle);
        public static event hook_GetGamepadIndexForController GetGamepadIndexForController {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetGamepadIndexForController>(typeof(global::Steamworks.SteamController).GetMethod("GetGamepadIndexForController", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetGamepadIndexForController>(typeof(global::Steamworks.SteamController).GetMethod("GetGamepadIndexForController", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t) }, null), value);
        }

        /// <summary>
        /// Returns a string; a handler may pass orig's string through, return another one, or
        /// return null, and the caller receives exactly that.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetGlyphForActionOrigin(global::Steamworks.EControllerActionOrigin eOrigin);
        /// <summary>
        /// Forwarding is orig(eOrigin); the enum argument can be swapped for another
        /// EControllerActionOrigin value before the target sees it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetGlyphForActionOrigin(orig_GetGlyphForActionOrigin orig, global::Steamworks.EControllerActionOrigin eOrigin);
        public static event hook_GetGlyphForActionOrigin GetGlyphForActionOrigin {
            // The type list holds EControllerActionOrigin; GetGlyphForXboxOrigin below takes
            // EXboxOrigin, so the two lookups differ in type as well as name.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetGlyphForActionOrigin>(typeof(global::Steamworks.SteamController).GetMethod("GetGlyphForActionOrigin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.EControllerActionOrigin) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetGlyphForActionOrigin>(typeof(global::Steamworks.SteamController).GetMethod("GetGlyphForActionOrigin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.EControllerActionOrigin) }, null), value);
        }

        /// <summary>
        /// Same string-returning shape as GetGlyphForActionOrigin, with an EXboxOrigin argument
        /// instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetGlyphForXboxOrigin(global::Steamworks.EXboxOrigin eOrigin);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetGlyphForXboxOrigin(orig_GetGlyphForXboxOrigin orig, global::Steamworks.EXboxOrigin eOrigin);
        public static event hook_GetGlyphForXboxOrigin GetGlyphForXboxOrigin {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetGlyphForXboxOrigin>(typeof(global::Steamworks.SteamController).GetMethod("GetGlyphForXboxOrigin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.EXboxOrigin) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetGlyphForXboxOrigin>(typeof(global::Steamworks.SteamController).GetMethod("GetGlyphForXboxOrigin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.EXboxOrigin) }, null), value);
        }

        /// <summary>
        /// Takes a controller handle and returns an ESteamInputType; the result is the caller's to
        /// use, so a handler that replaces it changes only what the caller sees, not what orig did.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamInputType orig_GetInputTypeForHandle(global::Steamworks.ControllerHandle_t controllerHandle);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamInputType hook_GetInputTypeForHandle(orig_GetInputTypeForHandle orig, global::Steamworks.ControllerHandle_t controllerHandle);
        public static event hook_GetInputTypeForHandle GetInputTypeForHandle {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInputTypeForHandle>(typeof(global::Steamworks.SteamController).GetMethod("GetInputTypeForHandle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInputTypeForHandle>(typeof(global::Steamworks.SteamController).GetMethod("GetInputTypeForHandle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t) }, null), value);
        }

        /// <summary>
        /// One handle in, an InputMotionData_t out; this hook runs on every call, so work done in
        /// the handler adds to the cost of each call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputMotionData_t orig_GetMotionData(global::Steamworks.ControllerHandle_t controllerHandle);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.InputMotionData_t hook_GetMotionData(orig_GetMotionData orig, global::Steamworks.ControllerHandle_t controllerHandle);
        public static event hook_GetMotionData GetMotionData {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetMotionData>(typeof(global::Steamworks.SteamController).GetMethod("GetMotionData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetMotionData>(typeof(global::Steamworks.SteamController).GetMethod("GetMotionData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t) }, null), value);
        }

        /// <summary>
        /// String result from an EControllerActionOrigin, in the same shape as
        /// GetGlyphForActionOrigin; handlers for the two are registered separately.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetStringForActionOrigin(global::Steamworks.EControllerActionOrigin eOrigin);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetStringForActionOrigin(orig_GetStringForActionOrigin orig, global::Steamworks.EControllerActionOrigin eOrigin);
        public static event hook_GetStringForActionOrigin GetStringForActionOrigin {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetStringForActionOrigin>(typeof(global::Steamworks.SteamController).GetMethod("GetStringForActionOrigin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.EControllerActionOrigin) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetStringForActionOrigin>(typeof(global::Steamworks.SteamController).GetMethod("GetStringForActionOrigin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.EControllerActionOrigin) }, null), value);
        }

        /// <summary>
        /// Last of the four string-returning origin lookups; handlers on each one run only for
        /// calls to that method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetStringForXboxOrigin(global::Steamworks.EXboxOrigin eOrigin);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetStringForXboxOrigin(orig_GetStringForXboxOrigin orig, global::Steamworks.EXboxOrigin eOrigin);
        public static event hook_GetStringForXboxOrigin GetStringForXboxOrigin {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetStringForXboxOrigin>(typeof(global::Steamworks.SteamController).GetMethod("GetStringForXboxOrigin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.EXboxOrigin) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetStringForXboxOrigin>(typeof(global::Steamworks.SteamController).GetMethod("GetStringForXboxOrigin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.EXboxOrigin) }, null), value);
        }

        /// <summary>
        /// No parameters; the bool result is the only value a handler can change besides choosing
        /// whether orig runs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Init();
        /// <summary>
        /// The hook takes only orig, so a handler is (orig) =&gt; { ... return orig(); }. Returning
        /// false without calling orig means the target's body does not run and the caller sees
        /// false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Init(orig_Init orig);
        public static event hook_Init Init {
            // An empty Type array matches only a parameterless overload. A null array in its place
            // would make GetMethod throw ArgumentNullException instead of returning null.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Init>(typeof(global::Steamworks.SteamController).GetMethod("Init", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Init>(typeof(global::Steamworks.SteamController).GetMethod("Init", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// No parameters and no result; a handler's only choices are work before or after orig and
        /// whether to call orig at all.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_RunFrame();
        /// <summary>
        /// Each call to the target passes through every registered RunFrame handler, so if the
        /// target is called every frame, so is each handler.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_RunFrame(orig_RunFrame orig);
        public static event hook_RunFrame RunFrame {
            // Same empty type list as Init and Shutdown; the name string alone picks among the
            // parameterless methods.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RunFrame>(typeof(global::Steamworks.SteamController).GetMethod("RunFrame", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RunFrame>(typeof(global::Steamworks.SteamController).GetMethod("RunFrame", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// Three byte colour values and a uint flags value after the handle. Arithmetic on bytes
        /// yields int, so forwarding a changed colour needs a cast: (byte)(200 + 100) is (byte)300,
        /// which is 44 in an unchecked context, not 255.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetLEDColor(global::Steamworks.ControllerHandle_t controllerHandle, byte nColorR, byte nColorG, byte nColorB, uint nFlags);
        /// <summary>
        /// The uint nFlags goes through untouched unless the handler changes it; a handler that
        /// forwards the colours but not the flags must still pass some uint.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetLEDColor(orig_SetLEDColor orig, global::Steamworks.ControllerHandle_t controllerHandle, byte nColorR, byte nColorG, byte nColorB, uint nFlags);
        public static event hook_SetLEDColor SetLEDColor {
            // The five types follow the target's order: ControllerHandle_t, byte, byte, byte,
            // uint. A parameter declared as int in place of byte would not match.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetLEDColor>(typeof(global::Steamworks.SteamController).GetMethod("SetLEDColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(byte), typeof(byte), typeof(byte), typeof(uint) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetLEDColor>(typeof(global::Steamworks.SteamController).GetMethod("SetLEDColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(byte), typeof(byte), typeof(byte), typeof(uint) }, null), value);
        }

        /// <summary>
        /// Bool result from a controller handle; a handler can report true or false to the caller
        /// whether or not it called orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ShowBindingPanel(global::Steamworks.ControllerHandle_t controllerHandle);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ShowBindingPanel(orig_ShowBindingPanel orig, global::Steamworks.ControllerHandle_t controllerHandle);
        public static event hook_ShowBindingPanel ShowBindingPanel {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ShowBindingPanel>(typeof(global::Steamworks.SteamController).GetMethod("ShowBindingPanel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ShowBindingPanel>(typeof(global::Steamworks.SteamController).GetMethod("ShowBindingPanel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t) }, null), value);
        }

        /// <summary>
        /// Parameterless with a bool result, like Init; handlers here run when the target is
        /// called, regardless of whether any Init handlers are subscribed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Shutdown();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Shutdown(orig_Shutdown orig);
        public static event hook_Shutdown Shutdown {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Shutdown>(typeof(global::Steamworks.SteamController).GetMethod("Shutdown", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Shutdown>(typeof(global::Steamworks.SteamController).GetMethod("Shutdown", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// The second parameter is named eAction but typed ControllerAnalogActionHandle_t, not an
        /// enum; the lookup uses the type, so the name has no effect.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_StopAnalogActionMomentum(global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerAnalogActionHandle_t eAction);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_StopAnalogActionMomentum(orig_StopAnalogActionMomentum orig, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ControllerAnalogActionHandle_t eAction);
        public static event hook_StopAnalogActionMomentum StopAnalogActionMomentum {
            // Same two-type list as GetAnalogActionData; only the name string separates this
            // target from that one.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_StopAnalogActionMomentum>(typeof(global::Steamworks.SteamController).GetMethod("StopAnalogActionMomentum", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerAnalogActionHandle_t) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_StopAnalogActionMomentum>(typeof(global::Steamworks.SteamController).GetMethod("StopAnalogActionMomentum", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ControllerAnalogActionHandle_t) }, null), value);
        }

        /// <summary>
        /// Two enum arguments, ESteamInputType then EControllerActionOrigin, and an
        /// EControllerActionOrigin result; a handler can change either argument or the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EControllerActionOrigin orig_TranslateActionOrigin(global::Steamworks.ESteamInputType eDestinationInputType, global::Steamworks.EControllerActionOrigin eSourceOrigin);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EControllerActionOrigin hook_TranslateActionOrigin(orig_TranslateActionOrigin orig, global::Steamworks.ESteamInputType eDestinationInputType, global::Steamworks.EControllerActionOrigin eSourceOrigin);
        public static event hook_TranslateActionOrigin TranslateActionOrigin {
            // The type list starts with ESteamInputType, not a controller handle, matching this
            // target's parameter order.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TranslateActionOrigin>(typeof(global::Steamworks.SteamController).GetMethod("TranslateActionOrigin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ESteamInputType), typeof(global::Steamworks.EControllerActionOrigin) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TranslateActionOrigin>(typeof(global::Steamworks.SteamController).GetMethod("TranslateActionOrigin", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ESteamInputType), typeof(global::Steamworks.EControllerActionOrigin) }, null), value);
        }

        /// <summary>
        /// The duration is a ushort, range 0 to 65535. Scaling it in a handler needs a cast back:
        /// (ushort)(40000 * 2) is 80000 - 65536 = 14464 in an unchecked context, a shorter value
        /// than the original.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TriggerHapticPulse(global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec);
        /// <summary>
        /// Forwarding is orig(controllerHandle, eTargetPad, usDurationMicroSec), with any of the
        /// three replaced as needed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TriggerHapticPulse(orig_TriggerHapticPulse orig, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec);
        public static event hook_TriggerHapticPulse TriggerHapticPulse {
            // Three types: ControllerHandle_t, ESteamControllerPad and ushort; typeof(ushort) does
            // not match a parameter declared as int or short.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TriggerHapticPulse>(typeof(global::Steamworks.SteamController).GetMethod("TriggerHapticPulse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ESteamControllerPad), typeof(ushort) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TriggerHapticPulse>(typeof(global::Steamworks.SteamController).GetMethod("TriggerHapticPulse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ESteamControllerPad), typeof(ushort) }, null), value);
        }

        /// <summary>
        /// Six parameters, three of them ushort in a row. Code that forwards them in the wrong
        /// order still compiles, because the types match, so keep usDurationMicroSec, usOffMicroSec
        /// and unRepeat in this order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TriggerRepeatedHapticPulse(global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec, ushort usOffMicroSec, ushort unRepeat, uint nFlags);
        /// <summary>
        /// A handler that changes unRepeat before forwarding follows the same ushort rule:
        /// (ushort)(unRepeat + 1) with unRepeat = 65535 wraps to 0 in an unchecked context.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TriggerRepeatedHapticPulse(orig_TriggerRepeatedHapticPulse orig, global::Steamworks.ControllerHandle_t controllerHandle, global::Steamworks.ESteamControllerPad eTargetPad, ushort usDurationMicroSec, ushort usOffMicroSec, ushort unRepeat, uint nFlags);
        public static event hook_TriggerRepeatedHapticPulse TriggerRepeatedHapticPulse {
            // The type list has six entries in the target's order, ending in the uint flags value;
            // one entry too few or too many and GetMethod returns null.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TriggerRepeatedHapticPulse>(typeof(global::Steamworks.SteamController).GetMethod("TriggerRepeatedHapticPulse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ESteamControllerPad), typeof(ushort), typeof(ushort), typeof(ushort), typeof(uint) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TriggerRepeatedHapticPulse>(typeof(global::Steamworks.SteamController).GetMethod("TriggerRepeatedHapticPulse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(global::Steamworks.ESteamControllerPad), typeof(ushort), typeof(ushort), typeof(ushort), typeof(uint) }, null), value);
        }

        /// <summary>
        /// Two ushort speeds after the handle; as with the haptic pulses, swapping usLeftSpeed and
        /// usRightSpeed when forwarding compiles without complaint.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TriggerVibration(global::Steamworks.ControllerHandle_t controllerHandle, ushort usLeftSpeed, ushort usRightSpeed);
        /// <summary>
        /// Forwarding is orig(controllerHandle, usLeftSpeed, usRightSpeed); passing (ushort)0 for
        /// both is still a full call to orig, unlike not calling it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TriggerVibration(orig_TriggerVibration orig, global::Steamworks.ControllerHandle_t controllerHandle, ushort usLeftSpeed, ushort usRightSpeed);
        public static event hook_TriggerVibration TriggerVibration {
            // The list ControllerHandle_t, ushort, ushort matches only a static TriggerVibration
            // with exactly those three parameter types.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TriggerVibration>(typeof(global::Steamworks.SteamController).GetMethod("TriggerVibration", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(ushort), typeof(ushort) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TriggerVibration>(typeof(global::Steamworks.SteamController).GetMethod("TriggerVibration", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { typeof(global::Steamworks.ControllerHandle_t), typeof(ushort), typeof(ushort) }, null), value);
        }

    }
}
