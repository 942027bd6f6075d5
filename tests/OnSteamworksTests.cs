/*
 * Tests that the MonoMod `On.` and `IL.` hook events generated for the Steamworks wrapper attach
 * to their targets, change arguments, results and `ref` state, and come off cleanly. Each test
 * removes its hooks in a `finally` and then checks that the unhooked behaviour is back, because
 * these hooks patch methods shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using HarmonyLib;
using MonoMod.Cil;
using Steamworks;
using Xunit;

namespace Tests
{
    /// <summary>002: hooks through the library's own On./IL. events over the Steam wrapper stand-in.</summary>
    [Collection("Host")]
    public class OnSteamworksTests
    {
        /// <summary>
        /// A fixed user ID; the stat calls below use it as the key for stored values.
        /// </summary>
        private static readonly CSteamID User = new CSteamID(76561198000000001UL);

        [Fact]
        public void OnHookOfStaticMethodSeesChangesOrSkipsOrig()
        {
            SteamGameServerStats.SetUserStat(User, "kills", 3);
            List<string> seen = new List<string>();
            On.Steamworks.SteamGameServerStats.hook_GetUserStat_CSteamID_string_refInt32 hook = (orig, id, name, out data) =>
            {
                seen.Add(id.m_SteamID + ":" + name);
                if (name == "secret") { data = -1; return false; }
                bool found = orig(id, "kills", out data);
                data *= 10;
                return !found;
            };
            On.Steamworks.SteamGameServerStats.GetUserStat_CSteamID_string_refInt32 += hook;
            try
            {
                // The hook ignores the requested name "deaths" and reads "kills" (3), then
                // multiplies by 10, giving 30. It returns the negation of the original's found
                // flag, so the result is false.
                Assert.False(SteamGameServerStats.GetUserStat(User, "deaths", out int kills));
                Assert.Equal(30, kills);
                SteamGameServerStats.SetUserStat(User, "secret", 5);
                // For "secret" the hook answers -1 and returns without calling `orig`, so the
                // stored 5 is never read.
                Assert.False(SteamGameServerStats.GetUserStat(User, "secret", out int secret));
                Assert.Equal(-1, secret);
                Assert.Equal(new[] { User.m_SteamID + ":deaths", User.m_SteamID + ":secret" }, seen);
            }
            finally { On.Steamworks.SteamGameServerStats.GetUserStat_CSteamID_string_refInt32 -= hook; }
            // Once the hook is removed, the 5 that was stored while it was attached reads back
            // unchanged.
            Assert.True(SteamGameServerStats.GetUserStat(User, "secret", out int stored));
            Assert.Equal(5, stored);
        }

        [Fact]
        public void OnHookOfStructMemberChangesReachTheCaller()
        {
            // The struct instance is passed by `ref`, so setting bit 40 after `orig` changes the
            // caller's own variable.
            On.Steamworks.CSteamID.hook_SetAccountID hook = (orig, ref self, other) =>
            {
                orig(ref self, other);
                self.m_SteamID |= 1UL << 40;
            };
            On.Steamworks.CSteamID.SetAccountID += hook;
            CSteamID id = new CSteamID(0);
            try { id.SetAccountID(new AccountID_t { m_AccountID = 42 }); }
            finally { On.Steamworks.CSteamID.SetAccountID -= hook; }
            // The account ID of 42 and the added bit both survive, giving (1 << 40) | 42.
            Assert.Equal((1UL << 40) | 42, id.m_SteamID);
            // The account field still reads 42, so bit 40 lies outside it.
            Assert.Equal(42u, id.GetAccountID().m_AccountID);
        }

        [Fact]
        public void OnHookOfClassInstanceMemberGetsSelf()
        {
            gameserveritem_t server = new gameserveritem_t();
            server.SetServerName("Home");
            // Only the server created in this test has its name wrapped in brackets.
            On.Steamworks.gameserveritem_t.hook_GetServerName hook = (orig, self) => self == server ? "[" + orig(self) + "]" : null;
            On.Steamworks.gameserveritem_t.GetServerName += hook;
            try { Assert.Equal("[Home]", server.GetServerName()); }
            finally { On.Steamworks.gameserveritem_t.GetServerName -= hook; }
            Assert.Equal("Home", server.GetServerName());
        }

        [Fact]
        public void OnHookOfNativeMethodsEntryChangesItsArgument()
        {
            // The hook inverts the flag, so asking for `true` stores `false`.
            On.Steamworks.NativeMethods.hook_ISteamUtils_SetVRHeadsetStreamingEnabled hook = (orig, ptr, enabled) => orig(ptr, !enabled);
            On.Steamworks.NativeMethods.ISteamUtils_SetVRHeadsetStreamingEnabled += hook;
            try
            {
                NativeMethods.ISteamUtils_SetVRHeadsetStreamingEnabled(IntPtr.Zero, true);
                Assert.False(NativeMethods.ISteamUtils_IsVRHeadsetStreamingEnabled(IntPtr.Zero));
            }
            finally { On.Steamworks.NativeMethods.ISteamUtils_SetVRHeadsetStreamingEnabled -= hook; }
            NativeMethods.ISteamUtils_SetVRHeadsetStreamingEnabled(IntPtr.Zero, true);
            Assert.True(NativeMethods.ISteamUtils_IsVRHeadsetStreamingEnabled(IntPtr.Zero));
        }

        /// <summary>
        /// Stores a value through `SetUserStat` and reads it back, so the tests can see what any
        /// hooks did to it.
        /// </summary>
        private static int StoredKills(int set)
        {
            SteamGameServerStats.SetUserStat(User, "il", set);
            SteamGameServerStats.GetUserStat(User, "il", out int stored);
            return stored;
        }

        [Fact]
        public void IlHookRewritesTheMethodAndOnHookWrapsIt()
        {
            // The manipulator doubles the value the method stores; the On hook adds one before it.
            ILContext.Manipulator doubling = il =>
            {
                // `Ldarg_2` loads the third argument, the value being set. Pushing 2 and
                // multiplying straight after it doubles the value before it is stored.
                int at = il.Instrs.FindIndex(i => i.opcode == OpCodes.Ldarg_2);
                il.Instrs.InsertRange(at + 1, new[] { new CodeInstruction(OpCodes.Ldc_I4_2), new CodeInstruction(OpCodes.Mul) });
            };
            On.Steamworks.SteamGameServerStats.hook_SetUserStat_CSteamID_string_int plusOne = (orig, id, name, n) => orig(id, name, n + 1);
            IL.Steamworks.SteamGameServerStats.SetUserStat_CSteamID_string_int += doubling;
            try
            {
                // With only the rewrite attached, 7 is stored as 14.
                Assert.Equal(14, StoredKills(7));
                On.Steamworks.SteamGameServerStats.SetUserStat_CSteamID_string_int += plusOne;
                // The `On` hook adds 1 and then calls the rewritten method, so 7 becomes 8 and is
                // then doubled to 16.
                Assert.Equal(16, StoredKills(7));
            }
            finally
            {
                IL.Steamworks.SteamGameServerStats.SetUserStat_CSteamID_string_int -= doubling;
                // With the rewrite gone and the `On` hook still attached, only the plus one
                // remains: 8.
                Assert.Equal(8, StoredKills(7));
                On.Steamworks.SteamGameServerStats.SetUserStat_CSteamID_string_int -= plusOne;
            }
            Assert.Equal(7, StoredKills(7));
        }

        [Fact]
        public void HandlersChainLastAddedFirstAndRemoveOnlyTheSameInstance()
        {
            gameserveritem_t server = new gameserveritem_t();
            server.SetMap("m");
            On.Steamworks.gameserveritem_t.hook_GetMap first = (orig, self) => orig(self) + "1";
            On.Steamworks.gameserveritem_t.hook_GetMap second = (orig, self) => orig(self) + "2";
            On.Steamworks.gameserveritem_t.GetMap += first;
            On.Steamworks.gameserveritem_t.GetMap += second;
            try
            {
                // The handler added last runs outermost. `second` calls `first`, which calls the
                // original, so the result builds up as m, then m1, then m12.
                Assert.Equal("m12", server.GetMap());
                // A new lambda with the same body is a different delegate, so removing it detaches
                // nothing.
                On.Steamworks.gameserveritem_t.GetMap -= (orig, self) => orig(self) + "2";
                Assert.Equal("m12", server.GetMap());
                On.Steamworks.gameserveritem_t.GetMap -= second;
                Assert.Equal("m1", server.GetMap());
            }
            finally
            {
                // Both handlers are removed again in case an assertion failed before `second` came
                // off. Removing one that is already gone leaves the chain as it is.
                On.Steamworks.gameserveritem_t.GetMap -= second;
                On.Steamworks.gameserveritem_t.GetMap -= first;
            }
            Assert.Equal("m", server.GetMap());
        }

        /// <summary>
        /// Every public static event in the generated hooks assembly is attached and detached with
        /// a handler that returns the default value. Events for members of delegate types throw
        /// `NotSupportedException`, which reflection wraps, and they are counted apart.
        /// </summary>
        [Fact]
        public void EveryEventFindsItsTargetExceptDelegateTypeMembers()
        {
            List<string> attached = new List<string>(), delegateMembers = new List<string>();
            foreach (Type owner in typeof(On.Steamworks.SteamUser).Assembly.GetTypes())
                foreach (EventInfo ev in owner.GetEvents(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    MethodInfo invoke = ev.EventHandlerType.GetMethod("Invoke");
                    // The compiled lambda fits the event's own delegate signature, whatever its
                    // parameters and return type.
                    Delegate handler = Expression.Lambda(ev.EventHandlerType, Expression.Default(invoke.ReturnType),
                        invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name))).Compile();
                    string name = owner.FullName + "." + ev.Name;
                    try
                    {
                        ev.AddEventHandler(null, handler);
                        ev.RemoveEventHandler(null, handler);
                        attached.Add(name);
                    }
                    catch (TargetInvocationException e) when (e.InnerException is NotSupportedException)
                    {
                        delegateMembers.Add(name);
                    }
                }
            // The exact counts make the test fail if a hook starts or stops resolving its target.
            Assert.Equal(1316, attached.Count);
            Assert.Equal(84, delegateMembers.Count);
            // Every refused member must be a constructor or an `Invoke`, `BeginInvoke` or
            // `EndInvoke` of a callback delegate type.
            Assert.All(delegateMembers, n => Assert.Matches(@"(Del|Responded|Respond|RefreshComplete|DebugOutput)\.(ctor\w*|Invoke|BeginInvoke|EndInvoke)$", n));
        }
    }
}
