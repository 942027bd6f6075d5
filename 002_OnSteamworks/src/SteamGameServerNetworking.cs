#pragma warning disable CS0436 // Type conflicts with imported type
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Reflection;
using MonoMod.Utils;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using Steamworks;
using System.Linq;

namespace On.Steamworks {
    /// <summary>
    /// Static hook surface for Steamworks.SteamGameServerNetworking. It sits in namespace
    /// On.Steamworks, so inside it the bare name Steamworks resolves to On.Steamworks. That is why
    /// every target type below is written with global::. Without that prefix, typeof would point
    /// back at this class or fail to compile.
    /// </summary>
    public static class SteamGameServerNetworking {
        #region SendP2PPacket

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.SendP2PPacket method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="steamIDRemote">
        /// CSteamID
        /// </param>
        /// <param name="pubData">
        /// byte[]
        /// </param>
        /// <param name="cubData">
        /// uint
        /// </param>
        /// <param name="eP2PSendType">
        /// EP2PSend
        /// </param>
        /// <param name="nChannel">
        /// int
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SendP2PPacket(global::Steamworks.CSteamID steamIDRemote, byte[] pubData, uint cubData, EP2PSend eP2PSendType, int nChannel);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.SendP2PPacket hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="steamIDRemote">
        /// CSteamID
        /// </param>
        /// <param name="pubData">
        /// byte[]
        /// </param>
        /// <param name="cubData">
        /// uint
        /// </param>
        /// <param name="eP2PSendType">
        /// EP2PSend
        /// </param>
        /// <param name="nChannel">
        /// int
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SendP2PPacket(orig_SendP2PPacket orig, global::Steamworks.CSteamID steamIDRemote, byte[] pubData, uint cubData, EP2PSend eP2PSendType, int nChannel);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.SendP2PPacket_CSteamID_Byte_Array_UInt32_EP2PSend_Int32
        /// </summary>
        public static event hook_SendP2PPacket SendP2PPacket {
            // Adding a handler looks up the target method by exact name and exact parameter list,
            // then hands it to HookEndpointManager with the handler. The Type array must list the
            // parameters in declaration order: CSteamID, byte[], uint, EP2PSend, int. If any type
            // differs, GetMethod returns null and no method is hooked. NonPublic is included so
            // the lookup still matches if the target is not public.
            add => HookEndpointManager.Add<hook_SendP2PPacket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("SendP2PPacket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(byte[]), typeof(uint), typeof(global::Steamworks.EP2PSend), typeof(int) }, null), value);
            // Removal repeats the same lookup as add, with identical arguments, so both resolve to
            // the same MethodBase. Only then can HookEndpointManager find the entry. Pass the same
            // delegate instance that was added; a new lambda with the same body will not match.
            remove => HookEndpointManager.Remove<hook_SendP2PPacket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("SendP2PPacket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(byte[]), typeof(uint), typeof(global::Steamworks.EP2PSend), typeof(int) }, null), value);
        }
        #endregion

        #region IsP2PPacketAvailable

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.IsP2PPacketAvailable method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="pcubMsgSize">
        /// out uint
        /// </param>
        /// <param name="nChannel">
        /// int
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_IsP2PPacketAvailable(out uint pcubMsgSize, int nChannel);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.IsP2PPacketAvailable hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="pcubMsgSize">
        /// out uint
        /// </param>
        /// <param name="nChannel">
        /// int
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_IsP2PPacketAvailable(orig_IsP2PPacketAvailable orig, out uint pcubMsgSize, int nChannel);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.IsP2PPacketAvailable_UInt32&amp;_Int32
        /// </summary>
        public static event hook_IsP2PPacketAvailable IsP2PPacketAvailable {
            // pcubMsgSize is an out parameter, so it must be given as
            // typeof(uint).MakeByRefType(). Plain typeof(uint) would not match the signature, and
            // GetMethod would return null. A handler must assign pcubMsgSize on every path, either
            // through orig or directly, because C# requires out parameters to be set before
            // return.
            add => HookEndpointManager.Add<hook_IsP2PPacketAvailable>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("IsP2PPacketAvailable", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(uint).MakeByRefType(), typeof(int) }, null), value);
            // This must mirror the add lookup exactly, including the by-ref uint, or the handler
            // added above cannot be removed.
            remove => HookEndpointManager.Remove<hook_IsP2PPacketAvailable>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("IsP2PPacketAvailable", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(uint).MakeByRefType(), typeof(int) }, null), value);
        }
        #endregion

        #region ReadP2PPacket

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.ReadP2PPacket method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="pubDest">
        /// byte[]
        /// </param>
        /// <param name="cubDest">
        /// uint
        /// </param>
        /// <param name="pcubMsgSize">
        /// out uint
        /// </param>
        /// <param name="psteamIDRemote">
        /// out CSteamID
        /// </param>
        /// <param name="nChannel">
        /// int
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ReadP2PPacket(byte[] pubDest, uint cubDest, out uint pcubMsgSize, out global::Steamworks.CSteamID psteamIDRemote, int nChannel);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.ReadP2PPacket hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="pubDest">
        /// byte[]
        /// </param>
        /// <param name="cubDest">
        /// uint
        /// </param>
        /// <param name="pcubMsgSize">
        /// out uint
        /// </param>
        /// <param name="psteamIDRemote">
        /// out CSteamID
        /// </param>
        /// <param name="nChannel">
        /// int
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ReadP2PPacket(orig_ReadP2PPacket orig, byte[] pubDest, uint cubDest, out uint pcubMsgSize, out global::Steamworks.CSteamID psteamIDRemote, int nChannel);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.ReadP2PPacket_Byte_Array_UInt32_UInt32&amp;_CSteamID&amp;_Int32
        /// </summary>
        public static event hook_ReadP2PPacket ReadP2PPacket {
            // There are two by-ref slots here, pcubMsgSize and psteamIDRemote, each needing
            // MakeByRefType. pubDest is a plain array and stays by value. A handler that skips
            // orig must still set both out values before returning.
            add => HookEndpointManager.Add<hook_ReadP2PPacket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("ReadP2PPacket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType(), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(int) }, null), value);
            // Same lookup as add, so removal targets the same ReadP2PPacket overload.
            remove => HookEndpointManager.Remove<hook_ReadP2PPacket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("ReadP2PPacket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType(), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(int) }, null), value);
        }
        #endregion

        #region AcceptP2PSessionWithUser

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.AcceptP2PSessionWithUser method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="steamIDRemote">
        /// CSteamID
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_AcceptP2PSessionWithUser(global::Steamworks.CSteamID steamIDRemote);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.AcceptP2PSessionWithUser hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="steamIDRemote">
        /// CSteamID
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_AcceptP2PSessionWithUser(orig_AcceptP2PSessionWithUser orig, global::Steamworks.CSteamID steamIDRemote);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.AcceptP2PSessionWithUser_CSteamID
        /// </summary>
        public static event hook_AcceptP2PSessionWithUser AcceptP2PSessionWithUser {
            // Only one parameter is listed, so only the single-argument AcceptP2PSessionWithUser
            // overload taking CSteamID is hooked. A different overload would need its own Type
            // array.
            add => HookEndpointManager.Add<hook_AcceptP2PSessionWithUser>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("AcceptP2PSessionWithUser", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            // Same lookup as add; pass the handler instance that was added.
            remove => HookEndpointManager.Remove<hook_AcceptP2PSessionWithUser>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("AcceptP2PSessionWithUser", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
        }
        #endregion

        #region CloseP2PSessionWithUser

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.CloseP2PSessionWithUser method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="steamIDRemote">
        /// CSteamID
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_CloseP2PSessionWithUser(global::Steamworks.CSteamID steamIDRemote);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.CloseP2PSessionWithUser hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="steamIDRemote">
        /// CSteamID
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_CloseP2PSessionWithUser(orig_CloseP2PSessionWithUser orig, global::Steamworks.CSteamID steamIDRemote);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.CloseP2PSessionWithUser_CSteamID
        /// </summary>
        public static event hook_CloseP2PSessionWithUser CloseP2PSessionWithUser {
            // The parameter list is identical to AcceptP2PSessionWithUser's. Only the name string
            // tells the two apart, so a wrong name silently hooks the other method or nothing.
            add => HookEndpointManager.Add<hook_CloseP2PSessionWithUser>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("CloseP2PSessionWithUser", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            // Same lookup as add, so removal resolves the same method.
            remove => HookEndpointManager.Remove<hook_CloseP2PSessionWithUser>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("CloseP2PSessionWithUser", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
        }
        #endregion

        #region CloseP2PChannelWithUser

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.CloseP2PChannelWithUser method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="steamIDRemote">
        /// CSteamID
        /// </param>
        /// <param name="nChannel">
        /// int
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_CloseP2PChannelWithUser(global::Steamworks.CSteamID steamIDRemote, int nChannel);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.CloseP2PChannelWithUser hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="steamIDRemote">
        /// CSteamID
        /// </param>
        /// <param name="nChannel">
        /// int
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_CloseP2PChannelWithUser(orig_CloseP2PChannelWithUser orig, global::Steamworks.CSteamID steamIDRemote, int nChannel);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.CloseP2PChannelWithUser_CSteamID_Int32
        /// </summary>
        public static event hook_CloseP2PChannelWithUser CloseP2PChannelWithUser {
            // The parameters are CSteamID then int, in declaration order. Swapping the order in
            // the array would make GetMethod return null.
            add => HookEndpointManager.Add<hook_CloseP2PChannelWithUser>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("CloseP2PChannelWithUser", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
            // Same lookup as add; it must keep the same order of types.
            remove => HookEndpointManager.Remove<hook_CloseP2PChannelWithUser>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("CloseP2PChannelWithUser", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
        }
        #endregion

        #region GetP2PSessionState

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.GetP2PSessionState method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="steamIDRemote">
        /// CSteamID
        /// </param>
        /// <param name="pConnectionState">
        /// out P2PSessionState_t
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetP2PSessionState(global::Steamworks.CSteamID steamIDRemote, out P2PSessionState_t pConnectionState);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.GetP2PSessionState hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="steamIDRemote">
        /// CSteamID
        /// </param>
        /// <param name="pConnectionState">
        /// out P2PSessionState_t
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetP2PSessionState(orig_GetP2PSessionState orig, global::Steamworks.CSteamID steamIDRemote, out P2PSessionState_t pConnectionState);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.GetP2PSessionState_CSteamID_P2PSessionState_t&amp;
        /// </summary>
        public static event hook_GetP2PSessionState GetP2PSessionState {
            // P2PSessionState_t is an out struct, so it is listed by-ref. A handler that returns
            // without calling orig must assign pConnectionState itself.
            add => HookEndpointManager.Add<hook_GetP2PSessionState>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("GetP2PSessionState", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.P2PSessionState_t).MakeByRefType() }, null), value);
            // Same lookup as add, including the by-ref struct type.
            remove => HookEndpointManager.Remove<hook_GetP2PSessionState>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("GetP2PSessionState", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.P2PSessionState_t).MakeByRefType() }, null), value);
        }
        #endregion

        #region AllowP2PPacketRelay

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.AllowP2PPacketRelay method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="bAllow">
        /// bool
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_AllowP2PPacketRelay(bool bAllow);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.AllowP2PPacketRelay hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="bAllow">
        /// bool
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_AllowP2PPacketRelay(orig_AllowP2PPacketRelay orig, bool bAllow);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.AllowP2PPacketRelay_Boolean
        /// </summary>
        public static event hook_AllowP2PPacketRelay AllowP2PPacketRelay {
            // This matches the overload taking one bool. A handler receives orig and may change
            // bAllow before passing it on.
            add => HookEndpointManager.Add<hook_AllowP2PPacketRelay>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("AllowP2PPacketRelay", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(bool) }, null), value);
            // Same lookup as add.
            remove => HookEndpointManager.Remove<hook_AllowP2PPacketRelay>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("AllowP2PPacketRelay", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(bool) }, null), value);
        }
        #endregion

        #region CreateListenSocket

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.CreateListenSocket method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="nVirtualP2PPort">
        /// int
        /// </param>
        /// <param name="nIP">
        /// SteamIPAddress_t
        /// </param>
        /// <param name="nPort">
        /// ushort
        /// </param>
        /// <param name="bAllowUseOfPacketRelay">
        /// bool
        /// </param>
        /// <returns>
        /// SNetListenSocket_t
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SNetListenSocket_t orig_CreateListenSocket(int nVirtualP2PPort, SteamIPAddress_t nIP, ushort nPort, bool bAllowUseOfPacketRelay);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.CreateListenSocket hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="nVirtualP2PPort">
        /// int
        /// </param>
        /// <param name="nIP">
        /// SteamIPAddress_t
        /// </param>
        /// <param name="nPort">
        /// ushort
        /// </param>
        /// <param name="bAllowUseOfPacketRelay">
        /// bool
        /// </param>
        /// <returns>
        /// SNetListenSocket_t
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SNetListenSocket_t hook_CreateListenSocket(orig_CreateListenSocket orig, int nVirtualP2PPort, SteamIPAddress_t nIP, ushort nPort, bool bAllowUseOfPacketRelay);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.CreateListenSocket_Int32_SteamIPAddress_t_UInt16_Boolean
        /// </summary>
        public static event hook_CreateListenSocket CreateListenSocket {
            // The types are int, SteamIPAddress_t, ushort, bool, matching the declared order. The
            // handler's return value replaces the socket handle the caller sees.
            add => HookEndpointManager.Add<hook_CreateListenSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("CreateListenSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int), typeof(global::Steamworks.SteamIPAddress_t), typeof(ushort), typeof(bool) }, null), value);
            // Same lookup as add, so the handler attached there is the one removed.
            remove => HookEndpointManager.Remove<hook_CreateListenSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("CreateListenSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int), typeof(global::Steamworks.SteamIPAddress_t), typeof(ushort), typeof(bool) }, null), value);
        }
        #endregion

        #region CreateP2PConnectionSocket

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.CreateP2PConnectionSocket method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="steamIDTarget">
        /// CSteamID
        /// </param>
        /// <param name="nVirtualPort">
        /// int
        /// </param>
        /// <param name="nTimeoutSec">
        /// int
        /// </param>
        /// <param name="bAllowUseOfPacketRelay">
        /// bool
        /// </param>
        /// <returns>
        /// SNetSocket_t
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SNetSocket_t orig_CreateP2PConnectionSocket(global::Steamworks.CSteamID steamIDTarget, int nVirtualPort, int nTimeoutSec, bool bAllowUseOfPacketRelay);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.CreateP2PConnectionSocket hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="steamIDTarget">
        /// CSteamID
        /// </param>
        /// <param name="nVirtualPort">
        /// int
        /// </param>
        /// <param name="nTimeoutSec">
        /// int
        /// </param>
        /// <param name="bAllowUseOfPacketRelay">
        /// bool
        /// </param>
        /// <returns>
        /// SNetSocket_t
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SNetSocket_t hook_CreateP2PConnectionSocket(orig_CreateP2PConnectionSocket orig, global::Steamworks.CSteamID steamIDTarget, int nVirtualPort, int nTimeoutSec, bool bAllowUseOfPacketRelay);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.CreateP2PConnectionSocket_CSteamID_Int32_Int32_Boolean
        /// </summary>
        public static event hook_CreateP2PConnectionSocket CreateP2PConnectionSocket {
            // CSteamID followed by two ints. The two int slots are told apart only by position,
            // nVirtualPort then nTimeoutSec.
            add => HookEndpointManager.Add<hook_CreateP2PConnectionSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("CreateP2PConnectionSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(int), typeof(int), typeof(bool) }, null), value);
            // Same lookup as add.
            remove => HookEndpointManager.Remove<hook_CreateP2PConnectionSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("CreateP2PConnectionSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.CSteamID), typeof(int), typeof(int), typeof(bool) }, null), value);
        }
        #endregion

        #region CreateConnectionSocket

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.CreateConnectionSocket method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="nIP">
        /// SteamIPAddress_t
        /// </param>
        /// <param name="nPort">
        /// ushort
        /// </param>
        /// <param name="nTimeoutSec">
        /// int
        /// </param>
        /// <returns>
        /// SNetSocket_t
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SNetSocket_t orig_CreateConnectionSocket(SteamIPAddress_t nIP, ushort nPort, int nTimeoutSec);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.CreateConnectionSocket hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="nIP">
        /// SteamIPAddress_t
        /// </param>
        /// <param name="nPort">
        /// ushort
        /// </param>
        /// <param name="nTimeoutSec">
        /// int
        /// </param>
        /// <returns>
        /// SNetSocket_t
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate SNetSocket_t hook_CreateConnectionSocket(orig_CreateConnectionSocket orig, SteamIPAddress_t nIP, ushort nPort, int nTimeoutSec);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.CreateConnectionSocket_SteamIPAddress_t_UInt16_Int32
        /// </summary>
        public static event hook_CreateConnectionSocket CreateConnectionSocket {
            // The types are SteamIPAddress_t, ushort, int. The handler's return value becomes the
            // SNetSocket_t the caller receives.
            add => HookEndpointManager.Add<hook_CreateConnectionSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("CreateConnectionSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SteamIPAddress_t), typeof(ushort), typeof(int) }, null), value);
            // Same lookup as add.
            remove => HookEndpointManager.Remove<hook_CreateConnectionSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("CreateConnectionSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SteamIPAddress_t), typeof(ushort), typeof(int) }, null), value);
        }
        #endregion

        #region DestroySocket

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.DestroySocket method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <param name="bNotifyRemoteEnd">
        /// bool
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_DestroySocket(SNetSocket_t hSocket, bool bNotifyRemoteEnd);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.DestroySocket hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <param name="bNotifyRemoteEnd">
        /// bool
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_DestroySocket(orig_DestroySocket orig, SNetSocket_t hSocket, bool bNotifyRemoteEnd);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.DestroySocket_SNetSocket_t_Boolean
        /// </summary>
        public static event hook_DestroySocket DestroySocket {
            // This takes the SNetSocket_t overload. DestroyListenSocket has the same shape with
            // SNetListenSocket_t, so the handle type is what separates the two.
            add => HookEndpointManager.Add<hook_DestroySocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("DestroySocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(bool) }, null), value);
            // Same lookup as add.
            remove => HookEndpointManager.Remove<hook_DestroySocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("DestroySocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(bool) }, null), value);
        }
        #endregion

        #region DestroyListenSocket

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.DestroyListenSocket method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="hSocket">
        /// SNetListenSocket_t
        /// </param>
        /// <param name="bNotifyRemoteEnd">
        /// bool
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_DestroyListenSocket(SNetListenSocket_t hSocket, bool bNotifyRemoteEnd);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.DestroyListenSocket hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="hSocket">
        /// SNetListenSocket_t
        /// </param>
        /// <param name="bNotifyRemoteEnd">
        /// bool
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_DestroyListenSocket(orig_DestroyListenSocket orig, SNetListenSocket_t hSocket, bool bNotifyRemoteEnd);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.DestroyListenSocket_SNetListenSocket_t_Boolean
        /// </summary>
        public static event hook_DestroyListenSocket DestroyListenSocket {
            // This takes the SNetListenSocket_t overload. Using SNetSocket_t here would hook
            // DestroySocket instead, since the names also differ and the lookup would fail.
            add => HookEndpointManager.Add<hook_DestroyListenSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("DestroyListenSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(bool) }, null), value);
            // Same lookup as add.
            remove => HookEndpointManager.Remove<hook_DestroyListenSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("DestroyListenSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(bool) }, null), value);
        }
        #endregion

        #region SendDataOnSocket

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.SendDataOnSocket method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <param name="pubData">
        /// byte[]
        /// </param>
        /// <param name="cubData">
        /// uint
        /// </param>
        /// <param name="bReliable">
        /// bool
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SendDataOnSocket(SNetSocket_t hSocket, byte[] pubData, uint cubData, bool bReliable);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.SendDataOnSocket hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <param name="pubData">
        /// byte[]
        /// </param>
        /// <param name="cubData">
        /// uint
        /// </param>
        /// <param name="bReliable">
        /// bool
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SendDataOnSocket(orig_SendDataOnSocket orig, SNetSocket_t hSocket, byte[] pubData, uint cubData, bool bReliable);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.SendDataOnSocket_SNetSocket_t_Byte_Array_UInt32_Boolean
        /// </summary>
        public static event hook_SendDataOnSocket SendDataOnSocket {
            // pubData and cubData are passed as separate arguments. A handler that swaps the array
            // should pass a matching count to orig.
            add => HookEndpointManager.Add<hook_SendDataOnSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("SendDataOnSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(byte[]), typeof(uint), typeof(bool) }, null), value);
            // Same lookup as add.
            remove => HookEndpointManager.Remove<hook_SendDataOnSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("SendDataOnSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(byte[]), typeof(uint), typeof(bool) }, null), value);
        }
        #endregion

        #region IsDataAvailableOnSocket

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.IsDataAvailableOnSocket method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <param name="pcubMsgSize">
        /// out uint
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_IsDataAvailableOnSocket(SNetSocket_t hSocket, out uint pcubMsgSize);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.IsDataAvailableOnSocket hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <param name="pcubMsgSize">
        /// out uint
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_IsDataAvailableOnSocket(orig_IsDataAvailableOnSocket orig, SNetSocket_t hSocket, out uint pcubMsgSize);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.IsDataAvailableOnSocket_SNetSocket_t_UInt32&amp;
        /// </summary>
        public static event hook_IsDataAvailableOnSocket IsDataAvailableOnSocket {
            // The second parameter is out uint, listed by-ref. The handler must set pcubMsgSize on
            // every return path.
            add => HookEndpointManager.Add<hook_IsDataAvailableOnSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("IsDataAvailableOnSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(uint).MakeByRefType() }, null), value);
            // Same lookup as add, including the by-ref uint.
            remove => HookEndpointManager.Remove<hook_IsDataAvailableOnSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("IsDataAvailableOnSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(uint).MakeByRefType() }, null), value);
        }
        #endregion

        #region RetrieveDataFromSocket

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.RetrieveDataFromSocket method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <param name="pubDest">
        /// byte[]
        /// </param>
        /// <param name="cubDest">
        /// uint
        /// </param>
        /// <param name="pcubMsgSize">
        /// out uint
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_RetrieveDataFromSocket(SNetSocket_t hSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.RetrieveDataFromSocket hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <param name="pubDest">
        /// byte[]
        /// </param>
        /// <param name="cubDest">
        /// uint
        /// </param>
        /// <param name="pcubMsgSize">
        /// out uint
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_RetrieveDataFromSocket(orig_RetrieveDataFromSocket orig, SNetSocket_t hSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.RetrieveDataFromSocket_SNetSocket_t_Byte_Array_UInt32_UInt32&amp;
        /// </summary>
        public static event hook_RetrieveDataFromSocket RetrieveDataFromSocket {
            // The final uint is by-ref and the earlier uint is by value. Marking the wrong one
            // by-ref makes the lookup fail.
            add => HookEndpointManager.Add<hook_RetrieveDataFromSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("RetrieveDataFromSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType() }, null), value);
            // Same lookup as add.
            remove => HookEndpointManager.Remove<hook_RetrieveDataFromSocket>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("RetrieveDataFromSocket", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType() }, null), value);
        }
        #endregion

        #region IsDataAvailable

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.IsDataAvailable method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="hListenSocket">
        /// SNetListenSocket_t
        /// </param>
        /// <param name="pcubMsgSize">
        /// out uint
        /// </param>
        /// <param name="phSocket">
        /// out SNetSocket_t
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_IsDataAvailable(SNetListenSocket_t hListenSocket, out uint pcubMsgSize, out SNetSocket_t phSocket);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.IsDataAvailable hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="hListenSocket">
        /// SNetListenSocket_t
        /// </param>
        /// <param name="pcubMsgSize">
        /// out uint
        /// </param>
        /// <param name="phSocket">
        /// out SNetSocket_t
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_IsDataAvailable(orig_IsDataAvailable orig, SNetListenSocket_t hListenSocket, out uint pcubMsgSize, out SNetSocket_t phSocket);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.IsDataAvailable_SNetListenSocket_t_UInt32&amp;_SNetSocket_t&amp;
        /// </summary>
        public static event hook_IsDataAvailable IsDataAvailable {
            // Both trailing parameters are out, so both are listed by-ref. A handler must assign
            // pcubMsgSize and phSocket.
            add => HookEndpointManager.Add<hook_IsDataAvailable>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("IsDataAvailable", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(uint).MakeByRefType(), typeof(global::Steamworks.SNetSocket_t).MakeByRefType() }, null), value);
            // Same lookup as add.
            remove => HookEndpointManager.Remove<hook_IsDataAvailable>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("IsDataAvailable", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(uint).MakeByRefType(), typeof(global::Steamworks.SNetSocket_t).MakeByRefType() }, null), value);
        }
        #endregion

        #region RetrieveData

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.RetrieveData method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="hListenSocket">
        /// SNetListenSocket_t
        /// </param>
        /// <param name="pubDest">
        /// byte[]
        /// </param>
        /// <param name="cubDest">
        /// uint
        /// </param>
        /// <param name="pcubMsgSize">
        /// out uint
        /// </param>
        /// <param name="phSocket">
        /// out SNetSocket_t
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_RetrieveData(SNetListenSocket_t hListenSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize, out SNetSocket_t phSocket);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.RetrieveData hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="hListenSocket">
        /// SNetListenSocket_t
        /// </param>
        /// <param name="pubDest">
        /// byte[]
        /// </param>
        /// <param name="cubDest">
        /// uint
        /// </param>
        /// <param name="pcubMsgSize">
        /// out uint
        /// </param>
        /// <param name="phSocket">
        /// out SNetSocket_t
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_RetrieveData(orig_RetrieveData orig, SNetListenSocket_t hListenSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize, out SNetSocket_t phSocket);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.RetrieveData_SNetListenSocket_t_Byte_Array_UInt32_UInt32&amp;_SNetSocket_t&amp;
        /// </summary>
        public static event hook_RetrieveData RetrieveData {
            // There are five parameters: the last two are by-ref and the first three are by value.
            // A handler must set both outs on every path.
            add => HookEndpointManager.Add<hook_RetrieveData>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("RetrieveData", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType(), typeof(global::Steamworks.SNetSocket_t).MakeByRefType() }, null), value);
            // Same lookup as add.
            remove => HookEndpointManager.Remove<hook_RetrieveData>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("RetrieveData", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType(), typeof(global::Steamworks.SNetSocket_t).MakeByRefType() }, null), value);
        }
        #endregion

        #region GetSocketInfo

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.GetSocketInfo method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <param name="pSteamIDRemote">
        /// out CSteamID
        /// </param>
        /// <param name="peSocketStatus">
        /// out int
        /// </param>
        /// <param name="punIPRemote">
        /// out SteamIPAddress_t
        /// </param>
        /// <param name="punPortRemote">
        /// out ushort
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetSocketInfo(SNetSocket_t hSocket, out global::Steamworks.CSteamID pSteamIDRemote, out int peSocketStatus, out SteamIPAddress_t punIPRemote, out ushort punPortRemote);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.GetSocketInfo hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <param name="pSteamIDRemote">
        /// out CSteamID
        /// </param>
        /// <param name="peSocketStatus">
        /// out int
        /// </param>
        /// <param name="punIPRemote">
        /// out SteamIPAddress_t
        /// </param>
        /// <param name="punPortRemote">
        /// out ushort
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetSocketInfo(orig_GetSocketInfo orig, SNetSocket_t hSocket, out global::Steamworks.CSteamID pSteamIDRemote, out int peSocketStatus, out SteamIPAddress_t punIPRemote, out ushort punPortRemote);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.GetSocketInfo_SNetSocket_t_CSteamID&amp;_Int32&amp;_SteamIPAddress_t&amp;_UInt16&amp;
        /// </summary>
        public static event hook_GetSocketInfo GetSocketInfo {
            // All four parameters after hSocket are out, and each is listed by-ref. A handler that
            // does not call orig must assign all four.
            add => HookEndpointManager.Add<hook_GetSocketInfo>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("GetSocketInfo", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(int).MakeByRefType(), typeof(global::Steamworks.SteamIPAddress_t).MakeByRefType(), typeof(ushort).MakeByRefType() }, null), value);
            // Same lookup as add, with all four by-ref types.
            remove => HookEndpointManager.Remove<hook_GetSocketInfo>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("GetSocketInfo", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(int).MakeByRefType(), typeof(global::Steamworks.SteamIPAddress_t).MakeByRefType(), typeof(ushort).MakeByRefType() }, null), value);
        }
        #endregion

        #region GetListenSocketInfo

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.GetListenSocketInfo method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="hListenSocket">
        /// SNetListenSocket_t
        /// </param>
        /// <param name="pnIP">
        /// out SteamIPAddress_t
        /// </param>
        /// <param name="pnPort">
        /// out ushort
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetListenSocketInfo(SNetListenSocket_t hListenSocket, out SteamIPAddress_t pnIP, out ushort pnPort);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.GetListenSocketInfo hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="hListenSocket">
        /// SNetListenSocket_t
        /// </param>
        /// <param name="pnIP">
        /// out SteamIPAddress_t
        /// </param>
        /// <param name="pnPort">
        /// out ushort
        /// </param>
        /// <returns>
        /// bool
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetListenSocketInfo(orig_GetListenSocketInfo orig, SNetListenSocket_t hListenSocket, out SteamIPAddress_t pnIP, out ushort pnPort);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.GetListenSocketInfo_SNetListenSocket_t_SteamIPAddress_t&amp;_UInt16&amp;
        /// </summary>
        public static event hook_GetListenSocketInfo GetListenSocketInfo {
            // The two out parameters, pnIP and pnPort, are listed by-ref and must be assigned by
            // any handler that skips orig.
            add => HookEndpointManager.Add<hook_GetListenSocketInfo>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("GetListenSocketInfo", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(global::Steamworks.SteamIPAddress_t).MakeByRefType(), typeof(ushort).MakeByRefType() }, null), value);
            // Same lookup as add.
            remove => HookEndpointManager.Remove<hook_GetListenSocketInfo>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("GetListenSocketInfo", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(global::Steamworks.SteamIPAddress_t).MakeByRefType(), typeof(ushort).MakeByRefType() }, null), value);
        }
        #endregion

        #region GetSocketConnectionType

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.GetSocketConnectionType method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <returns>
        /// ESNetSocketConnectionType
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ESNetSocketConnectionType orig_GetSocketConnectionType(SNetSocket_t hSocket);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.GetSocketConnectionType hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <returns>
        /// ESNetSocketConnectionType
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ESNetSocketConnectionType hook_GetSocketConnectionType(orig_GetSocketConnectionType orig, SNetSocket_t hSocket);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.GetSocketConnectionType_SNetSocket_t
        /// </summary>
        public static event hook_GetSocketConnectionType GetSocketConnectionType {
            // This matches the single SNetSocket_t overload. The handler's return value replaces
            // the connection type the caller sees.
            add => HookEndpointManager.Add<hook_GetSocketConnectionType>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("GetSocketConnectionType", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t) }, null), value);
            // Same lookup as add.
            remove => HookEndpointManager.Remove<hook_GetSocketConnectionType>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("GetSocketConnectionType", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t) }, null), value);
        }
        #endregion

        #region GetMaxPacketSize

        /// <summary>
        /// Delegate type of the original Steamworks.SteamGameServerNetworking.GetMaxPacketSize method, passed to hooks as orig.
        /// <br /><br />
        /// Detour the orig delegate to change or replace the functionality of
        /// the method.
        /// <br /><br />
        /// Detour the return of the orig delegate to steal data from it.
        /// </summary>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <returns>
        /// int
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetMaxPacketSize(SNetSocket_t hSocket);

        /// <summary>
        /// Delegate type for custom On.Steamworks.SteamGameServerNetworking.GetMaxPacketSize hooks.
        /// This delegate type can be used with the += and -= operators, along with an instance of it.
        /// </summary>
        /// <param name="orig">
        /// A delegate of the original method.
        /// </param>
        /// <param name="hSocket">
        /// SNetSocket_t
        /// </param>
        /// <returns>
        /// int
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetMaxPacketSize(orig_GetMaxPacketSize orig, SNetSocket_t hSocket);
        /// <summary>
        /// Hook On.Steamworks.SteamGameServerNetworking.GetMaxPacketSize_SNetSocket_t
        /// </summary>
        public static event hook_GetMaxPacketSize GetMaxPacketSize {
            // This matches the single SNetSocket_t overload. The int the handler returns is what
            // the caller receives as the size.
            add => HookEndpointManager.Add<hook_GetMaxPacketSize>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("GetMaxPacketSize", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t) }, null), value);
            // Same lookup as add.
            remove => HookEndpointManager.Remove<hook_GetMaxPacketSize>(typeof(global::Steamworks.SteamGameServerNetworking).GetMethod("GetMaxPacketSize", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Steamworks.SNetSocket_t) }, null), value);
        }
        #endregion
    }
}
#pragma warning restore CS0436 // Type conflicts with imported type
