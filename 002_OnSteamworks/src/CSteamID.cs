/*
 * Exposes members of Steamworks.CSteamID as static events, so other code can attach a MonoMod hook
 * with += and detach it with -=. Each target gets three pieces. An orig_ delegate matches the
 * original member with the instance passed as ref self. A hook_ delegate receives that orig_
 * delegate first, then the same self and arguments. An event's add and remove accessors find the
 * target by reflection and hand it, with the handler, to HookEndpointManager. The class keeps no
 * state of its own: registrations are held by HookEndpointManager, and a handler has to be removed
 * through the same event it was added to.
 */
namespace On.Steamworks {
    /// <summary>
    /// Static and stateless. Every member is a delegate type or an event whose accessors only
    /// forward to HookEndpointManager, so nothing here needs construction or any call order. Event
    /// names follow the hooked member's name. Constructors get a ctor_ prefix, and members that
    /// share a name get a suffix spelled from their parameter types; that suffix is what keeps the
    /// two Equals events and the three constructor events apart.
    /// </summary>
    public static class CSteamID {
        /// <summary>
        /// Shape of the original three-argument constructor as a hook sees it. A constructor
        /// returns nothing, so the delegate is void. The instance being built arrives as ref self,
        /// and calling this delegate inside a hook runs the constructor, or the next hook in the
        /// chain, on that same storage. The EditorBrowsable attribute repeated on every delegate
        /// here only hides the type from IntelliSense listings and has no run-time effect.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor_AccountID_t_EUniverse_EAccountType(ref global::Steamworks.CSteamID self, global::Steamworks.AccountID_t unAccountID, global::Steamworks.EUniverse eUniverse, global::Steamworks.EAccountType eAccountType);

        /// <summary>
        /// Adding a handler looks up the constructor whose parameter list is exactly AccountID_t,
        /// EUniverse, EAccountType among public and non-public instance constructors, then
        /// registers the handler for it. Both accessors repeat the identical lookup so that remove
        /// resolves the same ConstructorInfo as add. Editing the type array in one accessor but not
        /// the other would make remove aim at a different member from the one the hook was added
        /// to.
        /// </summary>
        public static event hook_ctor_AccountID_t_EUniverse_EAccountType ctor_AccountID_t_EUniverse_EAccountType {
            // The two null arguments to GetConstructor are the binder and the parameter modifiers.
            // With null, the default binder is used and no ref or out modifiers are given, so the
            // match rests on the Type array alone.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor_AccountID_t_EUniverse_EAccountType>(typeof(global::Steamworks.CSteamID).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.AccountID_t), typeof(global::Steamworks.EUniverse), typeof(global::Steamworks.EAccountType)}, null), value);
            // Detaching needs the same delegate value that was added. For a lambda, keep the
            // instance that was passed to +=, because a second lambda with the same body is a
            // different delegate and would not match.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor_AccountID_t_EUniverse_EAccountType>(typeof(global::Steamworks.CSteamID).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.AccountID_t), typeof(global::Steamworks.EUniverse), typeof(global::Steamworks.EAccountType)}, null), value);
        }

        /// <summary>
        /// Original four-argument constructor. It adds a uint, unAccountInstance, between the
        /// account ID and the universe, and a hook must pass the arguments to orig in this declared
        /// order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor_AccountID_t_uint_EUniverse_EAccountType(ref global::Steamworks.CSteamID self, global::Steamworks.AccountID_t unAccountID, uint unAccountInstance, global::Steamworks.EUniverse eUniverse, global::Steamworks.EAccountType eAccountType);

        /// <summary>
        /// Hooks the four-argument constructor. The typeof(uint) entry in the lookup array is the
        /// only thing separating it from the three-argument constructor above, since the two share
        /// every other parameter type.
        /// </summary>
        public static event hook_ctor_AccountID_t_uint_EUniverse_EAccountType ctor_AccountID_t_uint_EUniverse_EAccountType {
            // Public and NonPublic are both set, so the lookup still finds the constructor
            // whatever its access level. Static is not set, so only instance constructors are
            // candidates.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor_AccountID_t_uint_EUniverse_EAccountType>(typeof(global::Steamworks.CSteamID).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.AccountID_t), typeof(uint), typeof(global::Steamworks.EUniverse), typeof(global::Steamworks.EAccountType)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor_AccountID_t_uint_EUniverse_EAccountType>(typeof(global::Steamworks.CSteamID).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.AccountID_t), typeof(uint), typeof(global::Steamworks.EUniverse), typeof(global::Steamworks.EAccountType)}, null), value);
        }

        /// <summary>
        /// Original single-argument constructor taking a ulong. A hook can read or replace
        /// ulSteamID before passing it on, and the value handed to orig is the one the constructor
        /// body receives.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor_ulong(ref global::Steamworks.CSteamID self, ulong ulSteamID);

        /// <summary>
        /// Event for the ulong constructor, found with a one-element type array. The match is exact
        /// on typeof(ulong), so a constructor over any other integer type is not picked up by this
        /// lookup.
        /// </summary>
        public static event hook_ctor_ulong ctor_ulong {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor_ulong>(typeof(global::Steamworks.CSteamID).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(ulong)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor_ulong>(typeof(global::Steamworks.CSteamID).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(ulong)}, null), value);
        }

        /// <summary>
        /// Has the same parameter list as the three-argument constructor, but the target is an
        /// ordinary instance method named Set. Its event therefore resolves it with GetMethod by
        /// name rather than with GetConstructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Set(ref global::Steamworks.CSteamID self, global::Steamworks.AccountID_t unAccountID, global::Steamworks.EUniverse eUniverse, global::Steamworks.EAccountType eAccountType);

        /// <summary>
        /// From here on the lookups use GetMethod with the member name as a verbatim string plus a
        /// type array. The name narrows the candidates and the array picks the overload, so both
        /// must be updated together if the target is renamed or gains overloads.
        /// </summary>
        public static event hook_Set Set {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Set>(typeof(global::Steamworks.CSteamID).GetMethod(@"Set", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.AccountID_t), typeof(global::Steamworks.EUniverse), typeof(global::Steamworks.EAccountType)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Set>(typeof(global::Steamworks.CSteamID).GetMethod(@"Set", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.AccountID_t), typeof(global::Steamworks.EUniverse), typeof(global::Steamworks.EAccountType)}, null), value);
        }

        /// <summary>
        /// Original InstancedSet, which takes an extra uint, unInstance, in second position. The
        /// hook receives it in the same position after orig and self, and passes it on in that
        /// order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_InstancedSet(ref global::Steamworks.CSteamID self, global::Steamworks.AccountID_t unAccountID, uint unInstance, global::Steamworks.EUniverse eUniverse, global::Steamworks.EAccountType eAccountType);

        /// <summary>
        /// Resolved by the name InstancedSet plus four parameter types, mirroring the array used
        /// for the four-argument constructor.
        /// </summary>
        public static event hook_InstancedSet InstancedSet {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_InstancedSet>(typeof(global::Steamworks.CSteamID).GetMethod(@"InstancedSet", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.AccountID_t), typeof(uint), typeof(global::Steamworks.EUniverse), typeof(global::Steamworks.EAccountType)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_InstancedSet>(typeof(global::Steamworks.CSteamID).GetMethod(@"InstancedSet", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.AccountID_t), typeof(uint), typeof(global::Steamworks.EUniverse), typeof(global::Steamworks.EAccountType)}, null), value);
        }

        /// <summary>
        /// Original Clear takes nothing but self and returns void. A hook that skips calling orig
        /// leaves self as the hook itself leaves it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Clear(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// An empty Type array asks GetMethod for the overload of Clear that has no parameters.
        /// </summary>
        public static event hook_Clear Clear {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Clear>(typeof(global::Steamworks.CSteamID).GetMethod(@"Clear", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Clear>(typeof(global::Steamworks.CSteamID).GetMethod(@"Clear", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original CreateBlankAnonLogon takes only an EUniverse and returns void. Because self is
        /// passed by ref into orig, any change orig makes to the instance is visible through self
        /// once orig returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_CreateBlankAnonLogon(ref global::Steamworks.CSteamID self, global::Steamworks.EUniverse eUniverse);

        /// <summary>
        /// Hooks CreateBlankAnonLogon, matched on its single EUniverse parameter.
        /// </summary>
        public static event hook_CreateBlankAnonLogon CreateBlankAnonLogon {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreateBlankAnonLogon>(typeof(global::Steamworks.CSteamID).GetMethod(@"CreateBlankAnonLogon", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.EUniverse)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreateBlankAnonLogon>(typeof(global::Steamworks.CSteamID).GetMethod(@"CreateBlankAnonLogon", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.EUniverse)}, null), value);
        }

        /// <summary>
        /// Same signature as orig_CreateBlankAnonLogon but a separate delegate type. C# does not
        /// convert between delegate types even when their signatures are identical, so a handler
        /// built for one event cannot be added to the other without wrapping it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_CreateBlankAnonUserLogon(ref global::Steamworks.CSteamID self, global::Steamworks.EUniverse eUniverse);

        /// <summary>
        /// Resolved by its own name string, so it stays distinct from CreateBlankAnonLogon even
        /// though both take a single EUniverse.
        /// </summary>
        public static event hook_CreateBlankAnonUserLogon CreateBlankAnonUserLogon {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreateBlankAnonUserLogon>(typeof(global::Steamworks.CSteamID).GetMethod(@"CreateBlankAnonUserLogon", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.EUniverse)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreateBlankAnonUserLogon>(typeof(global::Steamworks.CSteamID).GetMethod(@"CreateBlankAnonUserLogon", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.EUniverse)}, null), value);
        }

        /// <summary>
        /// Original BBlankAnonAccount: no arguments and a bool result. The bool a hook returns is
        /// what the caller receives, whether it came from orig or from the hook itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BBlankAnonAccount(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Parameterless lookup by name. The bool-returning members from here through
        /// BConsoleUserAccount all share this shape and differ only in the name string and the
        /// delegate type.
        /// </summary>
        public static event hook_BBlankAnonAccount BBlankAnonAccount {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BBlankAnonAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BBlankAnonAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BBlankAnonAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BBlankAnonAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original BGameServerAccount, parameterless and returning bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BGameServerAccount(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// The event's delegate type, hook_BGameServerAccount, is also the generic argument to Add
        /// and Remove, so both accessors pass the handler as exactly that type.
        /// </summary>
        public static event hook_BGameServerAccount BGameServerAccount {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BGameServerAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BGameServerAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BGameServerAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BGameServerAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original BPersistentGameServerAccount. Self is by ref here too, so a hook can alter the
        /// instance before orig evaluates it, and that alteration stays on the caller's instance
        /// afterwards.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BPersistentGameServerAccount(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks BPersistentGameServerAccount through a parameterless lookup.
        /// </summary>
        public static event hook_BPersistentGameServerAccount BPersistentGameServerAccount {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BPersistentGameServerAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BPersistentGameServerAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BPersistentGameServerAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BPersistentGameServerAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original BAnonGameServerAccount, parameterless and returning bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BAnonGameServerAccount(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks BAnonGameServerAccount; the verbatim name string must match the method name
        /// character for character.
        /// </summary>
        public static event hook_BAnonGameServerAccount BAnonGameServerAccount {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BAnonGameServerAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BAnonGameServerAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BAnonGameServerAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BAnonGameServerAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original BContentServerAccount, parameterless and returning bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BContentServerAccount(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks BContentServerAccount with an empty parameter-type array.
        /// </summary>
        public static event hook_BContentServerAccount BContentServerAccount {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BContentServerAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BContentServerAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BContentServerAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BContentServerAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original BClanAccount, parameterless and returning bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BClanAccount(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks BClanAccount; only public or non-public instance methods are searched, as with
        /// every lookup in this class.
        /// </summary>
        public static event hook_BClanAccount BClanAccount {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BClanAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BClanAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BClanAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BClanAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original BChatAccount, parameterless and returning bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BChatAccount(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks BChatAccount through the same name-plus-empty-array lookup as its neighbours.
        /// </summary>
        public static event hook_BChatAccount BChatAccount {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BChatAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BChatAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BChatAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BChatAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original IsLobby, parameterless and returning bool. Its name has no B prefix, unlike the
        /// queries around it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsLobby(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// The lookup string is IsLobby exactly as written, so the event name and the string stay
        /// in step only as long as both are kept unchanged.
        /// </summary>
        public static event hook_IsLobby IsLobby {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsLobby>(typeof(global::Steamworks.CSteamID).GetMethod(@"IsLobby", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsLobby>(typeof(global::Steamworks.CSteamID).GetMethod(@"IsLobby", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original BIndividualAccount, parameterless and returning bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BIndividualAccount(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks BIndividualAccount with an empty parameter-type array.
        /// </summary>
        public static event hook_BIndividualAccount BIndividualAccount {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BIndividualAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BIndividualAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BIndividualAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BIndividualAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original BAnonAccount, parameterless and returning bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BAnonAccount(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks BAnonAccount. This name is a prefix of BAnonUserAccount below, but GetMethod
        /// matches whole names, so the two lookups cannot pick each other.
        /// </summary>
        public static event hook_BAnonAccount BAnonAccount {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BAnonAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BAnonAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BAnonAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BAnonAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original BAnonUserAccount, parameterless and returning bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BAnonUserAccount(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks BAnonUserAccount through its own exact name.
        /// </summary>
        public static event hook_BAnonUserAccount BAnonUserAccount {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BAnonUserAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BAnonUserAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BAnonUserAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BAnonUserAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original BConsoleUserAccount, the last of the parameterless bool queries.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BConsoleUserAccount(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks BConsoleUserAccount; same lookup shape as the other bool queries.
        /// </summary>
        public static event hook_BConsoleUserAccount BConsoleUserAccount {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_BConsoleUserAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BConsoleUserAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_BConsoleUserAccount>(typeof(global::Steamworks.CSteamID).GetMethod(@"BConsoleUserAccount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original SetAccountID takes one AccountID_t, named other, and returns void. A hook may
        /// substitute a different value before calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetAccountID(ref global::Steamworks.CSteamID self, global::Steamworks.AccountID_t other);

        /// <summary>
        /// Hooks SetAccountID, matched on its single AccountID_t parameter.
        /// </summary>
        public static event hook_SetAccountID SetAccountID {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetAccountID>(typeof(global::Steamworks.CSteamID).GetMethod(@"SetAccountID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.AccountID_t)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetAccountID>(typeof(global::Steamworks.CSteamID).GetMethod(@"SetAccountID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.AccountID_t)}, null), value);
        }

        /// <summary>
        /// Original SetAccountInstance takes one uint and returns void.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetAccountInstance(ref global::Steamworks.CSteamID self, uint other);

        /// <summary>
        /// Hooks SetAccountInstance, matched on typeof(uint).
        /// </summary>
        public static event hook_SetAccountInstance SetAccountInstance {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetAccountInstance>(typeof(global::Steamworks.CSteamID).GetMethod(@"SetAccountInstance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(uint)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetAccountInstance>(typeof(global::Steamworks.CSteamID).GetMethod(@"SetAccountInstance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(uint)}, null), value);
        }

        /// <summary>
        /// Original SetEAccountType takes one EAccountType and returns void.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetEAccountType(ref global::Steamworks.CSteamID self, global::Steamworks.EAccountType other);

        /// <summary>
        /// Hooks SetEAccountType; the parameter type array holds the enum type itself, not its
        /// underlying integer type.
        /// </summary>
        public static event hook_SetEAccountType SetEAccountType {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetEAccountType>(typeof(global::Steamworks.CSteamID).GetMethod(@"SetEAccountType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.EAccountType)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetEAccountType>(typeof(global::Steamworks.CSteamID).GetMethod(@"SetEAccountType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.EAccountType)}, null), value);
        }

        /// <summary>
        /// Original SetEUniverse takes one EUniverse and returns void.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetEUniverse(ref global::Steamworks.CSteamID self, global::Steamworks.EUniverse other);

        /// <summary>
        /// Hooks SetEUniverse, matched on its single EUniverse parameter.
        /// </summary>
        public static event hook_SetEUniverse SetEUniverse {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetEUniverse>(typeof(global::Steamworks.CSteamID).GetMethod(@"SetEUniverse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.EUniverse)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetEUniverse>(typeof(global::Steamworks.CSteamID).GetMethod(@"SetEUniverse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.EUniverse)}, null), value);
        }

        /// <summary>
        /// Original GetAccountID takes no arguments and returns an AccountID_t. A hook returns the
        /// value callers receive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.AccountID_t orig_GetAccountID(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks GetAccountID through a parameterless lookup.
        /// </summary>
        public static event hook_GetAccountID GetAccountID {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetAccountID>(typeof(global::Steamworks.CSteamID).GetMethod(@"GetAccountID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetAccountID>(typeof(global::Steamworks.CSteamID).GetMethod(@"GetAccountID", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original GetUnAccountInstance takes no arguments and returns a uint.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetUnAccountInstance(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks GetUnAccountInstance through a parameterless lookup.
        /// </summary>
        public static event hook_GetUnAccountInstance GetUnAccountInstance {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetUnAccountInstance>(typeof(global::Steamworks.CSteamID).GetMethod(@"GetUnAccountInstance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetUnAccountInstance>(typeof(global::Steamworks.CSteamID).GetMethod(@"GetUnAccountInstance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original GetEAccountType takes no arguments and returns an EAccountType.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EAccountType orig_GetEAccountType(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks GetEAccountType; the return type plays no part in the lookup, only the name and
        /// the empty parameter array.
        /// </summary>
        public static event hook_GetEAccountType GetEAccountType {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetEAccountType>(typeof(global::Steamworks.CSteamID).GetMethod(@"GetEAccountType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetEAccountType>(typeof(global::Steamworks.CSteamID).GetMethod(@"GetEAccountType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original GetEUniverse takes no arguments and returns an EUniverse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EUniverse orig_GetEUniverse(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks GetEUniverse through a parameterless lookup.
        /// </summary>
        public static event hook_GetEUniverse GetEUniverse {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetEUniverse>(typeof(global::Steamworks.CSteamID).GetMethod(@"GetEUniverse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetEUniverse>(typeof(global::Steamworks.CSteamID).GetMethod(@"GetEUniverse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original IsValid takes no arguments and returns bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsValid(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Hooks IsValid through a parameterless lookup.
        /// </summary>
        public static event hook_IsValid IsValid {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsValid>(typeof(global::Steamworks.CSteamID).GetMethod(@"IsValid", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsValid>(typeof(global::Steamworks.CSteamID).GetMethod(@"IsValid", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original ToString, parameterless and returning string, with self by ref like every other
        /// orig_ delegate here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_ToString(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// With an empty type array and instance flags, only a parameterless instance ToString
        /// declared on or inherited by CSteamID can match; an overload that takes a format argument
        /// is not selected.
        /// </summary>
        public static event hook_ToString ToString {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ToString>(typeof(global::Steamworks.CSteamID).GetMethod(@"ToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ToString>(typeof(global::Steamworks.CSteamID).GetMethod(@"ToString", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original Equals overload taking object. The other argument is handed to orig unchanged
        /// unless the hook replaces it, and it may be null or a boxed value of any type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Equals_object(ref global::Steamworks.CSteamID self, object other);

        /// <summary>
        /// Both Equals events look up the name Equals. The typeof(object) array selects this
        /// overload and typeof(CSteamID) selects the other, which is why the event names carry a
        /// parameter-type suffix.
        /// </summary>
        public static event hook_Equals_object Equals_object {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Equals_object>(typeof(global::Steamworks.CSteamID).GetMethod(@"Equals", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(object)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Equals_object>(typeof(global::Steamworks.CSteamID).GetMethod(@"Equals", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(object)}, null), value);
        }

        /// <summary>
        /// Original GetHashCode, parameterless and returning int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetHashCode(ref global::Steamworks.CSteamID self);

        /// <summary>
        /// Dictionary and HashSet need values that compare equal to produce the same hash. A hook
        /// that changes this result without a matching change to the Equals hooks breaks lookups
        /// keyed by CSteamID.
        /// </summary>
        public static event hook_GetHashCode GetHashCode {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetHashCode>(typeof(global::Steamworks.CSteamID).GetMethod(@"GetHashCode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetHashCode>(typeof(global::Steamworks.CSteamID).GetMethod(@"GetHashCode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }

        /// <summary>
        /// Original Equals overload taking a CSteamID. Other is passed by value, not by ref, so
        /// only self can be changed through the reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_Equals_CSteamID(ref global::Steamworks.CSteamID self, global::Steamworks.CSteamID other);

        /// <summary>
        /// Hooks the CSteamID-typed Equals. Its array holds the declaring type itself, which tells
        /// it apart from the object overload above.
        /// </summary>
        public static event hook_Equals_CSteamID Equals_CSteamID {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Equals_CSteamID>(typeof(global::Steamworks.CSteamID).GetMethod(@"Equals", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.CSteamID)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Equals_CSteamID>(typeof(global::Steamworks.CSteamID).GetMethod(@"Equals", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.CSteamID)}, null), value);
        }

        /// <summary>
        /// Original CompareTo takes another CSteamID by value and returns int. Sorting code reads
        /// only the sign of this result, so a hook replacing it should keep the order consistent
        /// across every pair it compares.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_CompareTo(ref global::Steamworks.CSteamID self, global::Steamworks.CSteamID other);

        /// <summary>
        /// Hooks CompareTo, matched on a single CSteamID parameter.
        /// </summary>
        public static event hook_CompareTo CompareTo {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CompareTo>(typeof(global::Steamworks.CSteamID).GetMethod(@"CompareTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.CSteamID)}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CompareTo>(typeof(global::Steamworks.CSteamID).GetMethod(@"CompareTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Steamworks.CSteamID)}, null), value);
        }

        /// <summary>
        /// Handler shape for the three-argument constructor: orig first, then self and the
        /// constructor's arguments. If the hook never calls orig, the constructor body does not run
        /// for that instance and self holds only what the hook leaves in it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor_AccountID_t_EUniverse_EAccountType(orig_ctor_AccountID_t_EUniverse_EAccountType orig, ref global::Steamworks.CSteamID self, global::Steamworks.AccountID_t unAccountID, global::Steamworks.EUniverse eUniverse, global::Steamworks.EAccountType eAccountType);
        /// <summary>
        /// Handler shape for the four-argument constructor. The uint sits between the account ID
        /// and the universe, in the same order orig expects.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor_AccountID_t_uint_EUniverse_EAccountType(orig_ctor_AccountID_t_uint_EUniverse_EAccountType orig, ref global::Steamworks.CSteamID self, global::Steamworks.AccountID_t unAccountID, uint unAccountInstance, global::Steamworks.EUniverse eUniverse, global::Steamworks.EAccountType eAccountType);
        /// <summary>
        /// Handler shape for the ulong constructor. The hook can pass orig a different ulong than
        /// the one it received.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor_ulong(orig_ctor_ulong orig, ref global::Steamworks.CSteamID self, ulong ulSteamID);
        /// <summary>
        /// Handler for Set. Arguments may be changed before the call to orig, and because the call
        /// returns void, skipping orig simply leaves self as the hook leaves it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Set(orig_Set orig, ref global::Steamworks.CSteamID self, global::Steamworks.AccountID_t unAccountID, global::Steamworks.EUniverse eUniverse, global::Steamworks.EAccountType eAccountType);
        /// <summary>
        /// Handler for InstancedSet, with the extra uint in second place after the account ID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_InstancedSet(orig_InstancedSet orig, ref global::Steamworks.CSteamID self, global::Steamworks.AccountID_t unAccountID, uint unInstance, global::Steamworks.EUniverse eUniverse, global::Steamworks.EAccountType eAccountType);
        /// <summary>
        /// Handler for Clear. Calling orig twice runs the original twice on the same self, and not
        /// calling it skips the original entirely.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Clear(orig_Clear orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for CreateBlankAnonLogon, receiving orig, self and the EUniverse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_CreateBlankAnonLogon(orig_CreateBlankAnonLogon orig, ref global::Steamworks.CSteamID self, global::Steamworks.EUniverse eUniverse);
        /// <summary>
        /// Handler for CreateBlankAnonUserLogon. It has the same parameters as the one above but is
        /// its own delegate type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_CreateBlankAnonUserLogon(orig_CreateBlankAnonUserLogon orig, ref global::Steamworks.CSteamID self, global::Steamworks.EUniverse eUniverse);
        /// <summary>
        /// Handler for BBlankAnonAccount. The bool it returns replaces orig's result for the
        /// caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BBlankAnonAccount(orig_BBlankAnonAccount orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for BGameServerAccount, returning the bool the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BGameServerAccount(orig_BGameServerAccount orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for BPersistentGameServerAccount, returning the bool the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BPersistentGameServerAccount(orig_BPersistentGameServerAccount orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for BAnonGameServerAccount, returning the bool the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BAnonGameServerAccount(orig_BAnonGameServerAccount orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for BContentServerAccount, returning the bool the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BContentServerAccount(orig_BContentServerAccount orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for BClanAccount, returning the bool the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BClanAccount(orig_BClanAccount orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for BChatAccount, returning the bool the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BChatAccount(orig_BChatAccount orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for IsLobby, returning the bool the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsLobby(orig_IsLobby orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for BIndividualAccount, returning the bool the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BIndividualAccount(orig_BIndividualAccount orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for BAnonAccount, returning the bool the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BAnonAccount(orig_BAnonAccount orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for BAnonUserAccount, returning the bool the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BAnonUserAccount(orig_BAnonUserAccount orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for BConsoleUserAccount, returning the bool the caller sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BConsoleUserAccount(orig_BConsoleUserAccount orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for SetAccountID. The AccountID_t it forwards to orig is the one that gets
        /// applied.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetAccountID(orig_SetAccountID orig, ref global::Steamworks.CSteamID self, global::Steamworks.AccountID_t other);
        /// <summary>
        /// Handler for SetAccountInstance; the uint it forwards to orig is the one that gets
        /// applied.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetAccountInstance(orig_SetAccountInstance orig, ref global::Steamworks.CSteamID self, uint other);
        /// <summary>
        /// Handler for SetEAccountType; the EAccountType it forwards to orig is the one that gets
        /// applied.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetEAccountType(orig_SetEAccountType orig, ref global::Steamworks.CSteamID self, global::Steamworks.EAccountType other);
        /// <summary>
        /// Handler for SetEUniverse; the EUniverse it forwards to orig is the one that gets
        /// applied.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetEUniverse(orig_SetEUniverse orig, ref global::Steamworks.CSteamID self, global::Steamworks.EUniverse other);
        /// <summary>
        /// Handler for GetAccountID. Its AccountID_t return value is what callers receive in place
        /// of orig's.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.AccountID_t hook_GetAccountID(orig_GetAccountID orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for GetUnAccountInstance; its uint return value is what callers receive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetUnAccountInstance(orig_GetUnAccountInstance orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for GetEAccountType; its EAccountType return value is what callers receive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EAccountType hook_GetEAccountType(orig_GetEAccountType orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for GetEUniverse; its EUniverse return value is what callers receive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.EUniverse hook_GetEUniverse(orig_GetEUniverse orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for IsValid; its bool return value is what callers receive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsValid(orig_IsValid orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for ToString. It can wrap orig's string or return one of its own.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_ToString(orig_ToString orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for Equals(object). The other argument may be null or an unrelated type, so a
        /// hook that inspects it before calling orig must handle both.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Equals_object(orig_Equals_object orig, ref global::Steamworks.CSteamID self, object other);
        /// <summary>
        /// Handler for GetHashCode; the int it returns is the hash callers use.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetHashCode(orig_GetHashCode orig, ref global::Steamworks.CSteamID self);
        /// <summary>
        /// Handler for Equals(CSteamID), receiving other by value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_Equals_CSteamID(orig_Equals_CSteamID orig, ref global::Steamworks.CSteamID self, global::Steamworks.CSteamID other);
        /// <summary>
        /// Handler for CompareTo; the sign of its int result decides the ordering callers see.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_CompareTo(orig_CompareTo orig, ref global::Steamworks.CSteamID self, global::Steamworks.CSteamID other);
        /// <summary>
        /// Handler shape for the type initializer. It receives only orig and no self, because a
        /// static constructor runs without an instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_cctor(orig_cctor orig);

        /// <summary>
        /// Parameterless void delegate standing for the original static initializer that a
        /// hook_cctor handler would call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_cctor();
    }
}
