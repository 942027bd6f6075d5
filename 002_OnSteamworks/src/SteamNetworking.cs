/*
 * Lets a handler intercept each listed Steamworks networking method through MonoMod's
 * HookEndpointManager by attaching to a static event of the same name. Each target has three
 * parts: an orig_ delegate with the target's own signature, a hook_ delegate that takes that orig
 * first and then the same arguments, and an event. The event's add and remove accessors find the
 * target by reflection and pass the handler to HookEndpointManager.Add or Remove. The class keeps
 * no state of its own, so all hook bookkeeping lives in the manager. A handler is attached with +=
 * and detached with -=, and it chooses whether, when and with which arguments to call orig.
 */
namespace On.Steamworks
{
    /// <summary>
    /// Has no fields, only delegate types and events whose accessors forward to
    /// HookEndpointManager. Adding another target therefore takes a matching orig_ delegate, a
    /// hook_ delegate and an event whose name string and parameter Type array both match the target
    /// exactly.
    /// </summary>
    public static class SteamNetworking
    {
        /// <summary>
        /// orig_SendP2PPacket has the same parameters and return type as the target, so calling the
        /// orig a handler receives runs the next step in the chain with whatever arguments the
        /// handler passes. EditorBrowsable(Never) only hides the type from code completion, and the
        /// type stays fully usable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SendP2PPacket(global::Steamworks.CSteamID steamIDRemote, byte[] pubData, uint cubData, global::Steamworks.EP2PSend eP2PSendType, int nChannel);
        /// <summary>
        /// A handler of this shape gets orig first. If it returns without calling orig, the target
        /// is skipped and the handler's bool becomes the call's result. The count cubData travels
        /// apart from pubData and is not derived from the array here, so a handler that swaps in an
        /// array of another length forwards the old count unless it also changes cubData.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SendP2PPacket(orig_SendP2PPacket orig, global::Steamworks.CSteamID steamIDRemote, byte[] pubData, uint cubData, global::Steamworks.EP2PSend eP2PSendType, int nChannel);

        /// <summary>
        /// Attach with On.Steamworks.SteamNetworking.SendP2PPacket += handler, and detach with -=
        /// and the same handler. Every event below follows this pattern and differs only in the
        /// target name and signature.
        /// </summary>
        public static event hook_SendP2PPacket SendP2PPacket
        {
            // GetMethod searches with Static plus Public and NonPublic, so instance methods never
            // match while non-public static ones can. The Type array must list all five parameters
            // in order. Any mismatch makes GetMethod return null rather than a close overload. The
            // lookup runs again on every add because nothing is cached.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SendP2PPacket>(typeof(global::Steamworks.SteamNetworking).GetMethod("SendP2PPacket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(byte[]), typeof(uint), typeof(global::Steamworks.EP2PSend), typeof(int) }, null), value);
            // Repeats the lookup from add word for word so that detaching names the same method.
            // If the two argument lists drift apart, a removal would address a different method or
            // none at all.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SendP2PPacket>(typeof(global::Steamworks.SteamNetworking).GetMethod("SendP2PPacket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(byte[]), typeof(uint), typeof(global::Steamworks.EP2PSend), typeof(int) }, null), value);
        }

        /// <summary>
        /// Mirrors the target, whose size result comes back through an out uint next to the bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsP2PPacketAvailable(out uint pcubMsgSize, int nChannel);
        /// <summary>
        /// Because pcubMsgSize is out, C# requires every handler of this type to assign it on each
        /// path. A handler that returns false without calling orig still has to set it, for example
        /// to 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsP2PPacketAvailable(orig_IsP2PPacketAvailable orig, out uint pcubMsgSize, int nChannel);

        public static event hook_IsP2PPacketAvailable IsP2PPacketAvailable
        {
            // typeof(uint).MakeByRefType() stands for the out uint, because reflection treats out
            // parameters as by-reference types. A plain typeof(uint) in that slot would not match.
            // nChannel stays a by-value int.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsP2PPacketAvailable>(typeof(global::Steamworks.SteamNetworking).GetMethod("IsP2PPacketAvailable", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(uint).MakeByRefType(), typeof(int) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsP2PPacketAvailable>(typeof(global::Steamworks.SteamNetworking).GetMethod("IsP2PPacketAvailable", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(uint).MakeByRefType(), typeof(int) }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ReadP2PPacket(byte[] pubDest, uint cubDest, out uint pcubMsgSize, out global::Steamworks.CSteamID psteamIDRemote, int nChannel);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ReadP2PPacket(orig_ReadP2PPacket orig, byte[] pubDest, uint cubDest, out uint pcubMsgSize, out global::Steamworks.CSteamID psteamIDRemote, int nChannel);

        public static event hook_ReadP2PPacket ReadP2PPacket
        {
            // The two by-ref entries sit third and fourth of five, the same slots as the out
            // parameters. Moving either one, or dropping MakeByRefType, breaks the match.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ReadP2PPacket>(typeof(global::Steamworks.SteamNetworking).GetMethod("ReadP2PPacket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType(), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(int) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ReadP2PPacket>(typeof(global::Steamworks.SteamNetworking).GetMethod("ReadP2PPacket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType(), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(int) }, null), value);
        }

        /// <summary>
        /// Takes only the remote CSteamID by value and returns bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_AcceptP2PSessionWithUser(global::Steamworks.CSteamID steamIDRemote);
        /// <summary>
        /// The handler sees the remote CSteamID before orig runs. It can refuse by returning false
        /// without forwarding, or it can forward the call and then inspect or replace orig's
        /// result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_AcceptP2PSessionWithUser(orig_AcceptP2PSessionWithUser orig, global::Steamworks.CSteamID steamIDRemote);

        public static event hook_AcceptP2PSessionWithUser AcceptP2PSessionWithUser
        {
            // The one-entry Type array matches a single by-value CSteamID parameter.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AcceptP2PSessionWithUser>(typeof(global::Steamworks.SteamNetworking).GetMethod("AcceptP2PSessionWithUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AcceptP2PSessionWithUser>(typeof(global::Steamworks.SteamNetworking).GetMethod("AcceptP2PSessionWithUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_CloseP2PSessionWithUser(global::Steamworks.CSteamID steamIDRemote);
        /// <summary>
        /// Same shape as the Accept delegate: one CSteamID in, bool out.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_CloseP2PSessionWithUser(orig_CloseP2PSessionWithUser orig, global::Steamworks.CSteamID steamIDRemote);

        /// <summary>
        /// Shares its parameter list with AcceptP2PSessionWithUser, so the two events differ only
        /// in the method name string. When one is copied to make the other, that string has to
        /// change in both accessors.
        /// </summary>
        public static event hook_CloseP2PSessionWithUser CloseP2PSessionWithUser
        {
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CloseP2PSessionWithUser>(typeof(global::Steamworks.SteamNetworking).GetMethod("CloseP2PSessionWithUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CloseP2PSessionWithUser>(typeof(global::Steamworks.SteamNetworking).GetMethod("CloseP2PSessionWithUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.CSteamID) }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_CloseP2PChannelWithUser(global::Steamworks.CSteamID steamIDRemote, int nChannel);
        /// <summary>
        /// Adds nChannel after the CSteamID, and a handler can forward a different channel number
        /// to orig than the one it received.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_CloseP2PChannelWithUser(orig_CloseP2PChannelWithUser orig, global::Steamworks.CSteamID steamIDRemote, int nChannel);

        /// <summary>
        /// Registers against its own method only. A handler on CloseP2PSessionWithUser does not run
        /// for this call, since each event hooks the single method its lookup finds.
        /// </summary>
        public static event hook_CloseP2PChannelWithUser CloseP2PChannelWithUser
        {
            // The lookup lists CSteamID then int, in the target's parameter order.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CloseP2PChannelWithUser>(typeof(global::Steamworks.SteamNetworking).GetMethod("CloseP2PChannelWithUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CloseP2PChannelWithUser>(typeof(global::Steamworks.SteamNetworking).GetMethod("CloseP2PChannelWithUser", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(int) }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetP2PSessionState(global::Steamworks.CSteamID steamIDRemote, out global::Steamworks.P2PSessionState_t pConnectionState);
        /// <summary>
        /// pConnectionState is an out struct, so a handler has to give it a value on every path.
        /// When the handler does not call orig, default(P2PSessionState_t) satisfies the compiler.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetP2PSessionState(orig_GetP2PSessionState orig, global::Steamworks.CSteamID steamIDRemote, out global::Steamworks.P2PSessionState_t pConnectionState);

        public static event hook_GetP2PSessionState GetP2PSessionState
        {
            // P2PSessionState_t is made by-ref to match the out parameter, while CSteamID stays by
            // value.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetP2PSessionState>(typeof(global::Steamworks.SteamNetworking).GetMethod("GetP2PSessionState", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.P2PSessionState_t).MakeByRefType() }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetP2PSessionState>(typeof(global::Steamworks.SteamNetworking).GetMethod("GetP2PSessionState", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(global::Steamworks.P2PSessionState_t).MakeByRefType() }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_AllowP2PPacketRelay(bool bAllow);
        /// <summary>
        /// The handler reads bAllow and may pass a different value to orig, for example false when
        /// true was requested. The target then sees only what the handler forwards.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_AllowP2PPacketRelay(orig_AllowP2PPacketRelay orig, bool bAllow);

        public static event hook_AllowP2PPacketRelay AllowP2PPacketRelay
        {
            // A single by-value bool identifies the target.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AllowP2PPacketRelay>(typeof(global::Steamworks.SteamNetworking).GetMethod("AllowP2PPacketRelay", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(bool) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AllowP2PPacketRelay>(typeof(global::Steamworks.SteamNetworking).GetMethod("AllowP2PPacketRelay", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(bool) }, null), value);
        }

        /// <summary>
        /// Returns an SNetListenSocket_t handle rather than a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SNetListenSocket_t orig_CreateListenSocket(int nVirtualP2PPort, global::Steamworks.SteamIPAddress_t nIP, ushort nPort, bool bAllowUseOfPacketRelay);
        /// <summary>
        /// Because the result is a handle, a handler that skips orig has to produce an
        /// SNetListenSocket_t itself. A handler that calls orig can pass the returned handle
        /// through or substitute another.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SNetListenSocket_t hook_CreateListenSocket(orig_CreateListenSocket orig, int nVirtualP2PPort, global::Steamworks.SteamIPAddress_t nIP, ushort nPort, bool bAllowUseOfPacketRelay);

        public static event hook_CreateListenSocket CreateListenSocket
        {
            // Four by-value entries in order: int, SteamIPAddress_t, ushort, bool. None of them is
            // by-ref.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreateListenSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("CreateListenSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int), typeof(global::Steamworks.SteamIPAddress_t), typeof(ushort), typeof(bool) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreateListenSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("CreateListenSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int), typeof(global::Steamworks.SteamIPAddress_t), typeof(ushort), typeof(bool) }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SNetSocket_t orig_CreateP2PConnectionSocket(global::Steamworks.CSteamID steamIDTarget, int nVirtualPort, int nTimeoutSec, bool bAllowUseOfPacketRelay);
        /// <summary>
        /// Returns an SNetSocket_t. nTimeoutSec arrives as a plain int, which a handler may change
        /// before forwarding.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SNetSocket_t hook_CreateP2PConnectionSocket(orig_CreateP2PConnectionSocket orig, global::Steamworks.CSteamID steamIDTarget, int nVirtualPort, int nTimeoutSec, bool bAllowUseOfPacketRelay);

        public static event hook_CreateP2PConnectionSocket CreateP2PConnectionSocket
        {
            // The two int entries, nVirtualPort and nTimeoutSec, are matched by position only
            // because GetMethod does not compare parameter names. The order of the Type array is
            // all that ties them to the target.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreateP2PConnectionSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("CreateP2PConnectionSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(int), typeof(int), typeof(bool) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreateP2PConnectionSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("CreateP2PConnectionSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.CSteamID), typeof(int), typeof(int), typeof(bool) }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SNetSocket_t orig_CreateConnectionSocket(global::Steamworks.SteamIPAddress_t nIP, ushort nPort, int nTimeoutSec);
        /// <summary>
        /// Same SNetSocket_t result as CreateP2PConnectionSocket, but the target is addressed by
        /// SteamIPAddress_t and ushort instead of a CSteamID.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.SNetSocket_t hook_CreateConnectionSocket(orig_CreateConnectionSocket orig, global::Steamworks.SteamIPAddress_t nIP, ushort nPort, int nTimeoutSec);

        public static event hook_CreateConnectionSocket CreateConnectionSocket
        {
            // Three by-value entries: SteamIPAddress_t, ushort, int.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_CreateConnectionSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("CreateConnectionSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SteamIPAddress_t), typeof(ushort), typeof(int) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_CreateConnectionSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("CreateConnectionSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SteamIPAddress_t), typeof(ushort), typeof(int) }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_DestroySocket(global::Steamworks.SNetSocket_t hSocket, bool bNotifyRemoteEnd);
        /// <summary>
        /// The handler receives bNotifyRemoteEnd and can forward it unchanged or flipped, and the
        /// bool it returns is the caller's result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_DestroySocket(orig_DestroySocket orig, global::Steamworks.SNetSocket_t hSocket, bool bNotifyRemoteEnd);

        public static event hook_DestroySocket DestroySocket
        {
            // The first entry is SNetSocket_t, which matches this method's handle parameter.
            // DestroyListenSocket below uses SNetListenSocket_t in the same slot.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DestroySocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("DestroySocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(bool) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DestroySocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("DestroySocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(bool) }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_DestroyListenSocket(global::Steamworks.SNetListenSocket_t hSocket, bool bNotifyRemoteEnd);
        /// <summary>
        /// Mirrors DestroySocket but takes an SNetListenSocket_t. Handlers for the two events are
        /// separate because each event resolves its own method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_DestroyListenSocket(orig_DestroyListenSocket orig, global::Steamworks.SNetListenSocket_t hSocket, bool bNotifyRemoteEnd);

        public static event hook_DestroyListenSocket DestroyListenSocket
        {
            // SNetListenSocket_t then bool, both by value.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DestroyListenSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("DestroyListenSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(bool) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DestroyListenSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("DestroyListenSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(bool) }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SendDataOnSocket(global::Steamworks.SNetSocket_t hSocket, byte[] pubData, uint cubData, bool bReliable);
        /// <summary>
        /// As with SendP2PPacket, cubData is passed beside pubData rather than taken from the
        /// array. A handler that replaces the array must keep the count consistent itself.
        /// bReliable can be forwarded unchanged or altered.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SendDataOnSocket(orig_SendDataOnSocket orig, global::Steamworks.SNetSocket_t hSocket, byte[] pubData, uint cubData, bool bReliable);

        public static event hook_SendDataOnSocket SendDataOnSocket
        {
            // Four by-value entries: socket handle, byte array, uint count, bool.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SendDataOnSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("SendDataOnSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(byte[]), typeof(uint), typeof(bool) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SendDataOnSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("SendDataOnSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(byte[]), typeof(uint), typeof(bool) }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsDataAvailableOnSocket(global::Steamworks.SNetSocket_t hSocket, out uint pcubMsgSize);
        /// <summary>
        /// pcubMsgSize is out, so every handler path must assign it, even one that returns false
        /// without calling orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsDataAvailableOnSocket(orig_IsDataAvailableOnSocket orig, global::Steamworks.SNetSocket_t hSocket, out uint pcubMsgSize);

        public static event hook_IsDataAvailableOnSocket IsDataAvailableOnSocket
        {
            // Only the second entry is by-ref, matching the single out parameter.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsDataAvailableOnSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("IsDataAvailableOnSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(uint).MakeByRefType() }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsDataAvailableOnSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("IsDataAvailableOnSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(uint).MakeByRefType() }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsDataAvailable(global::Steamworks.SNetListenSocket_t hListenSocket, out uint pcubMsgSize, out global::Steamworks.SNetSocket_t phSocket);
        /// <summary>
        /// Two out parameters, pcubMsgSize and phSocket, both have to be assigned on every path. A
        /// handler that bypasses orig must set the socket handle as well as the size.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsDataAvailable(orig_IsDataAvailable orig, global::Steamworks.SNetListenSocket_t hListenSocket, out uint pcubMsgSize, out global::Steamworks.SNetSocket_t phSocket);

        public static event hook_IsDataAvailable IsDataAvailable
        {
            // The listen-socket handle is by value, followed by two by-ref entries for the outs in
            // the same order as the target.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsDataAvailable>(typeof(global::Steamworks.SteamNetworking).GetMethod("IsDataAvailable", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(uint).MakeByRefType(), typeof(global::Steamworks.SNetSocket_t).MakeByRefType() }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsDataAvailable>(typeof(global::Steamworks.SteamNetworking).GetMethod("IsDataAvailable", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(uint).MakeByRefType(), typeof(global::Steamworks.SNetSocket_t).MakeByRefType() }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_RetrieveDataFromSocket(global::Steamworks.SNetSocket_t hSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize);
        /// <summary>
        /// The destination array's usable size comes in as cubDest. pcubMsgSize is out and must be
        /// set on every path of the handler.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_RetrieveDataFromSocket(orig_RetrieveDataFromSocket orig, global::Steamworks.SNetSocket_t hSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize);

        public static event hook_RetrieveDataFromSocket RetrieveDataFromSocket
        {
            // Three by-value entries, then one by-ref uint for pcubMsgSize.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RetrieveDataFromSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("RetrieveDataFromSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType() }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RetrieveDataFromSocket>(typeof(global::Steamworks.SteamNetworking).GetMethod("RetrieveDataFromSocket", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType() }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_RetrieveData(global::Steamworks.SNetListenSocket_t hListenSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize, out global::Steamworks.SNetSocket_t phSocket);
        /// <summary>
        /// Combines a caller-supplied buffer with two out results, the size and the originating
        /// socket. A handler that serves data itself must fill pubDest and assign both outs.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_RetrieveData(orig_RetrieveData orig, global::Steamworks.SNetListenSocket_t hListenSocket, byte[] pubDest, uint cubDest, out uint pcubMsgSize, out global::Steamworks.SNetSocket_t phSocket);

        public static event hook_RetrieveData RetrieveData
        {
            // Five entries with the last two by-ref. The order handle, array, uint, uint&,
            // SNetSocket_t& must match the target exactly.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RetrieveData>(typeof(global::Steamworks.SteamNetworking).GetMethod("RetrieveData", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType(), typeof(global::Steamworks.SNetSocket_t).MakeByRefType() }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RetrieveData>(typeof(global::Steamworks.SteamNetworking).GetMethod("RetrieveData", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(byte[]), typeof(uint), typeof(uint).MakeByRefType(), typeof(global::Steamworks.SNetSocket_t).MakeByRefType() }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetSocketInfo(global::Steamworks.SNetSocket_t hSocket, out global::Steamworks.CSteamID pSteamIDRemote, out int peSocketStatus, out global::Steamworks.SteamIPAddress_t punIPRemote, out ushort punPortRemote);
        /// <summary>
        /// Four out parameters follow the socket handle: CSteamID, int, SteamIPAddress_t and
        /// ushort. Every one of them must be assigned on each path of a handler.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetSocketInfo(orig_GetSocketInfo orig, global::Steamworks.SNetSocket_t hSocket, out global::Steamworks.CSteamID pSteamIDRemote, out int peSocketStatus, out global::Steamworks.SteamIPAddress_t punIPRemote, out ushort punPortRemote);

        public static event hook_GetSocketInfo GetSocketInfo
        {
            // Every entry after the first is MakeByRefType, one for each out parameter. Dropping
            // any one of them makes the lookup fail to match.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSocketInfo>(typeof(global::Steamworks.SteamNetworking).GetMethod("GetSocketInfo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(int).MakeByRefType(), typeof(global::Steamworks.SteamIPAddress_t).MakeByRefType(), typeof(ushort).MakeByRefType() }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSocketInfo>(typeof(global::Steamworks.SteamNetworking).GetMethod("GetSocketInfo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t), typeof(global::Steamworks.CSteamID).MakeByRefType(), typeof(int).MakeByRefType(), typeof(global::Steamworks.SteamIPAddress_t).MakeByRefType(), typeof(ushort).MakeByRefType() }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetListenSocketInfo(global::Steamworks.SNetListenSocket_t hListenSocket, out global::Steamworks.SteamIPAddress_t pnIP, out ushort pnPort);
        /// <summary>
        /// Two out results, pnIP and pnPort, must both be assigned by any handler path that does
        /// not take them from orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetListenSocketInfo(orig_GetListenSocketInfo orig, global::Steamworks.SNetListenSocket_t hListenSocket, out global::Steamworks.SteamIPAddress_t pnIP, out ushort pnPort);

        public static event hook_GetListenSocketInfo GetListenSocketInfo
        {
            // By-value listen-socket handle, then by-ref SteamIPAddress_t and ushort.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetListenSocketInfo>(typeof(global::Steamworks.SteamNetworking).GetMethod("GetListenSocketInfo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(global::Steamworks.SteamIPAddress_t).MakeByRefType(), typeof(ushort).MakeByRefType() }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetListenSocketInfo>(typeof(global::Steamworks.SteamNetworking).GetMethod("GetListenSocketInfo", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetListenSocket_t), typeof(global::Steamworks.SteamIPAddress_t).MakeByRefType(), typeof(ushort).MakeByRefType() }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESNetSocketConnectionType orig_GetSocketConnectionType(global::Steamworks.SNetSocket_t hSocket);
        /// <summary>
        /// Returns an ESNetSocketConnectionType value. A handler can return orig's value or any
        /// member of that enum in its place.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESNetSocketConnectionType hook_GetSocketConnectionType(orig_GetSocketConnectionType orig, global::Steamworks.SNetSocket_t hSocket);

        public static event hook_GetSocketConnectionType GetSocketConnectionType
        {
            // One by-value SNetSocket_t, the same lookup shape as GetMaxPacketSize below. The two
            // are told apart only by the name string.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetSocketConnectionType>(typeof(global::Steamworks.SteamNetworking).GetMethod("GetSocketConnectionType", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetSocketConnectionType>(typeof(global::Steamworks.SteamNetworking).GetMethod("GetSocketConnectionType", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t) }, null), value);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_GetMaxPacketSize(global::Steamworks.SNetSocket_t hSocket);
        /// <summary>
        /// Returns an int. A handler can derive its answer from orig's result, for example
        /// returning orig(hSocket) - 4 to keep room for a header of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_GetMaxPacketSize(orig_GetMaxPacketSize orig, global::Steamworks.SNetSocket_t hSocket);

        public static event hook_GetMaxPacketSize GetMaxPacketSize
        {
            // Matched by name and a single by-value SNetSocket_t entry.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetMaxPacketSize>(typeof(global::Steamworks.SteamNetworking).GetMethod("GetMaxPacketSize", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t) }, null), value);
            // Uses the same name and Type array as add so that -= detaches from the same method.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetMaxPacketSize>(typeof(global::Steamworks.SteamNetworking).GetMethod("GetMaxPacketSize", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Steamworks.SNetSocket_t) }, null), value);
        }
    }
}
