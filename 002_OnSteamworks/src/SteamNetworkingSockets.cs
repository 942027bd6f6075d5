namespace On.Steamworks {
    using global::Steamworks;
    using System.ComponentModel;
    using MonoMod.RuntimeDetour.HookGen;

    /// <summary>
    /// Version of the <see cref="SteamNetworkingSockets"/> static class with MonoMod hooking support.
    /// </summary>
    public static class SteamNetworkingSockets {

        #region CreateListenSocketIP

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CreateListenSocketIP(ref SteamNetworkingIPAddr,int,SteamNetworkingConfigValue_t[])"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="localAddress">
        /// Determines what IP to listen on. Use 0.0.0.0:0 to listen on all available interfaces with an auto-selected port.
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamListenSocket hook_CreateListenSocketIP(orig_CreateListenSocketIP orig, ref global::Steamworks.SteamNetworkingIPAddr localAddress, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CreateListenSocketIP(ref SteamNetworkingIPAddr,int,SteamNetworkingConfigValue_t[])"/> with the invocation of the original method.
        /// </summary>
        /// <param name="localAddress">
        /// Determines what IP to listen on. Use 0.0.0.0:0 to listen on all available interfaces with an auto-selected port.
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamListenSocket orig_CreateListenSocketIP(ref global::Steamworks.SteamNetworkingIPAddr localAddress, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Creates a listen socket on the specified address and port.
        /// </summary>
        public static event hook_CreateListenSocketIP CreateListenSocketIP {
            // Public, NonPublic and Static together let the lookup find the static method whatever
            // its access. The explicit type array picks one overload: the address is passed by
            // ref, hence MakeByRefType. The array parameter itself is not by-ref.
            add => HookEndpointManager.Add<hook_CreateListenSocketIP>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CreateListenSocketIP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType(), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
            // Removal repeats the exact lookup used by add. The handler passed here must be the
            // same delegate instance given to add.
            remove => HookEndpointManager.Remove<hook_CreateListenSocketIP>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CreateListenSocketIP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType(), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
        }
        #endregion CreateListenSocketIP
        #region ConnectByIPAddress

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ConnectByIPAddress(ref SteamNetworkingIPAddr,int,SteamNetworkingConfigValue_t[])"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="address">
        /// Address to connect to. (See <see cref="global::Steamworks.SteamNetworkingIPAddr.ParseString(string)"/>.)
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamNetConnection hook_ConnectByIPAddress(orig_ConnectByIPAddress orig, ref global::Steamworks.SteamNetworkingIPAddr address, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ConnectByIPAddress(ref SteamNetworkingIPAddr,int,SteamNetworkingConfigValue_t[])"/> with the invocation of the original method.
        /// </summary>
        /// <param name="address">
        /// Address to connect to. (See <see cref="global::Steamworks.SteamNetworkingIPAddr.ParseString(string)"/>.)
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamNetConnection orig_ConnectByIPAddress(ref global::Steamworks.SteamNetworkingIPAddr address, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Connects to a remote host by IP address.
        /// </summary>
        public static event hook_ConnectByIPAddress ConnectByIPAddress {
            // Same shape as the listen-socket lookup. The ref address needs MakeByRefType,
            // otherwise no method with this exact signature is found.
            add => HookEndpointManager.Add<hook_ConnectByIPAddress>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ConnectByIPAddress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType(), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
            // Keep this identical to the add lookup for ConnectByIPAddress.
            remove => HookEndpointManager.Remove<hook_ConnectByIPAddress>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ConnectByIPAddress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType(), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
        }
        #endregion ConnectByIPAddress
        #region CreateListenSocketP2P

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CreateListenSocketP2P(int,int,SteamNetworkingConfigValue_t[])"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="nVirtualPort">
        /// Identifies which services you are connecting to, if the other host offers multiple services.
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamListenSocket hook_CreateListenSocketP2P(orig_CreateListenSocketP2P orig, int nVirtualPort, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CreateListenSocketP2P(int,int,SteamNetworkingConfigValue_t[])"/> with the invocation of the original method.
        /// </summary>
        /// <param name="nVirtualPort">
        /// Identifies which services you are connecting to, if the other host offers multiple services.
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamListenSocket orig_CreateListenSocketP2P(int nVirtualPort, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Creates a listen socket for P2P connections on the specified virtual port.
        /// </summary>
        public static event hook_CreateListenSocketP2P CreateListenSocketP2P {
            // Both leading ints are passed by value. The three entries must follow the declared
            // order of the original parameters.
            add => HookEndpointManager.Add<hook_CreateListenSocketP2P>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CreateListenSocketP2P", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(int), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
            // Must mirror the add accessor's type array entry for entry.
            remove => HookEndpointManager.Remove<hook_CreateListenSocketP2P>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CreateListenSocketP2P", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(int), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
        }
        #endregion CreateListenSocketP2P
        #region ConnectP2P

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ConnectP2P(ref SteamNetworkingIdentity,int,int,SteamNetworkingConfigValue_t[])"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="identityRemote">
        /// Remote host to connect to.
        /// </param>
        /// <param name="nVirtualPort">
        /// Identifies which services you are connecting to, if the other host offers multiple services.
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamNetConnection hook_ConnectP2P(orig_ConnectP2P orig, ref global::Steamworks.SteamNetworkingIdentity identityRemote, int nVirtualPort, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ConnectP2P(ref SteamNetworkingIdentity,int,int,SteamNetworkingConfigValue_t[])"/> with the invocation of the original method.
        /// </summary>
        /// <param name="identityRemote">
        /// Remote host to connect to.
        /// </param>
        /// <param name="nVirtualPort">
        /// Identifies which services you are connecting to, if the other host offers multiple services.
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamNetConnection orig_ConnectP2P(ref global::Steamworks.SteamNetworkingIdentity identityRemote, int nVirtualPort, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Connects to a remote host identified by its identity over P2P.
        /// </summary>
        public static event hook_ConnectP2P ConnectP2P {
            // The identity is a ref struct parameter, so it is by-ref. The virtual port and option
            // count are two by-value ints in that order.
            add => HookEndpointManager.Add<hook_ConnectP2P>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ConnectP2P", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(int), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
            // Keep in step with the add lookup above.
            remove => HookEndpointManager.Remove<hook_ConnectP2P>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ConnectP2P", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(int), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
        }
        #endregion ConnectP2P
        #region AcceptConnection

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.AcceptConnection(HSteamNetConnection)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hConn">
        /// Connection handle.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult hook_AcceptConnection(orig_AcceptConnection orig, global::Steamworks.HSteamNetConnection hConn);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.AcceptConnection(HSteamNetConnection)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hConn">
        /// Connection handle.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult orig_AcceptConnection(global::Steamworks.HSteamNetConnection hConn);
        /// <summary>
        /// Accept an incoming connection that has been received on a listen socket.
        /// </summary>
        public static event hook_AcceptConnection AcceptConnection {
            // A single by-value handle type selects this method. The hook delegate takes orig
            // first, then the same parameters as the original.
            add => HookEndpointManager.Add<hook_AcceptConnection>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("AcceptConnection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection) }, null), value);
            // Same lookup as add. Passing a different delegate instance leaves the added hook
            // registered.
            remove => HookEndpointManager.Remove<hook_AcceptConnection>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("AcceptConnection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection) }, null), value);
        }
        #endregion AcceptConnection
        #region CloseConnection

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CloseConnection(HSteamNetConnection,int,string,bool)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hPeer">
        /// Connection handle.
        /// </param>
        /// <param name="nReason">
        /// Application-defined failure code. Must be in the application range (see <see cref="global::Steamworks.ESteamNetConnectionEnd"/>).
        /// </param>
        /// <param name="pszDebug">
        /// Optional debug string that might be logged/reported to Steam on the remote user. If large enough, might be truncated.
        /// </param>
        /// <param name="bEnableLinger">
        /// Whether to keep the connection alive until all pending reliable data has been delivered, instead of discarding it immediately.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_CloseConnection(orig_CloseConnection orig, global::Steamworks.HSteamNetConnection hPeer, int nReason, string pszDebug, bool bEnableLinger);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CloseConnection(HSteamNetConnection,int,string,bool)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hPeer">
        /// Connection handle.
        /// </param>
        /// <param name="nReason">
        /// Application-defined failure code. Must be in the application range (see <see cref="global::Steamworks.ESteamNetConnectionEnd"/>).
        /// </param>
        /// <param name="pszDebug">
        /// Optional debug string that might be logged/reported to Steam on the remote user. If large enough, might be truncated.
        /// </param>
        /// <param name="bEnableLinger">
        /// Whether to keep the connection alive until all pending reliable data has been delivered, instead of discarding it immediately.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_CloseConnection(global::Steamworks.HSteamNetConnection hPeer, int nReason, string pszDebug, bool bEnableLinger);
        /// <summary>
        /// Close an open connection.
        /// </summary>
        public static event hook_CloseConnection CloseConnection {
            // The four types follow the original order: handle, reason code, debug string, linger
            // flag. The string is by value here, unlike the out strings in the name and status
            // methods.
            add => HookEndpointManager.Add<hook_CloseConnection>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CloseConnection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(int), typeof(string), typeof(bool) }, null), value);
            // Mirror of the add lookup for CloseConnection.
            remove => HookEndpointManager.Remove<hook_CloseConnection>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CloseConnection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(int), typeof(string), typeof(bool) }, null), value);
        }
        #endregion CloseConnection
        #region CloseListenSocket

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CloseListenSocket(HSteamListenSocket)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hSocket">
        /// Listening handle.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_CloseListenSocket(orig_CloseListenSocket orig, global::Steamworks.HSteamListenSocket hSocket);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CloseListenSocket(HSteamListenSocket)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hSocket">
        /// Listening handle.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_CloseListenSocket(global::Steamworks.HSteamListenSocket hSocket);
        /// <summary>
        /// Destroy a listen socket.
        /// </summary>
        public static event hook_CloseListenSocket CloseListenSocket {
            // This method is keyed by the listen-socket handle type, not the connection handle
            // type. Swapping them would find no matching method.
            add => HookEndpointManager.Add<hook_CloseListenSocket>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CloseListenSocket", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamListenSocket) }, null), value);
            // Keep identical to the add accessor.
            remove => HookEndpointManager.Remove<hook_CloseListenSocket>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CloseListenSocket", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamListenSocket) }, null), value);
        }
        #endregion CloseListenSocket
        #region SetConnectionUserData

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.SetConnectionUserData(HSteamNetConnection,long)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hPeer">
        /// Connection handle.
        /// </param>
        /// <param name="nUserData">
        /// User data to associate with <paramref name="hPeer"/>.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetConnectionUserData(orig_SetConnectionUserData orig, global::Steamworks.HSteamNetConnection hPeer, long nUserData);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.SetConnectionUserData(HSteamNetConnection,long)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hPeer">
        /// Connection handle.
        /// </param>
        /// <param name="nUserData">
        /// User data to associate with <paramref name="hPeer"/>.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetConnectionUserData(global::Steamworks.HSteamNetConnection hPeer, long nUserData);
        /// <summary>
        /// Sets connection's user data.
        /// </summary>
        public static event hook_SetConnectionUserData SetConnectionUserData {
            // The user data is a long passed by value. A change of its width in the original
            // signature would need this array updated too.
            add => HookEndpointManager.Add<hook_SetConnectionUserData>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("SetConnectionUserData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(long) }, null), value);
            // Must match the add lookup.
            remove => HookEndpointManager.Remove<hook_SetConnectionUserData>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("SetConnectionUserData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(long) }, null), value);
        }
        #endregion SetConnectionUserData
        #region GetConnectionUserData

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetConnectionUserData(HSteamNetConnection)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hPeer">
        /// Connection handle.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate long hook_GetConnectionUserData(orig_GetConnectionUserData orig, global::Steamworks.HSteamNetConnection hPeer);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetConnectionUserData(HSteamNetConnection)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hPeer">
        /// Connection handle.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate long orig_GetConnectionUserData(global::Steamworks.HSteamNetConnection hPeer);
        /// <summary>
        /// Fetch connection user data.
        /// </summary>
        public static event hook_GetConnectionUserData GetConnectionUserData {
            // Only the connection handle is a parameter. The long is the return type and takes no
            // part in the lookup.
            add => HookEndpointManager.Add<hook_GetConnectionUserData>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetConnectionUserData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection) }, null), value);
            // Mirror of the add lookup.
            remove => HookEndpointManager.Remove<hook_GetConnectionUserData>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetConnectionUserData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection) }, null), value);
        }
        #endregion GetConnectionUserData
        #region SetConnectionName

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.SetConnectionName(HSteamNetConnection,string)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hPeer">
        /// Connection handle.
        /// </param>
        /// <param name="pszName">
        /// Name of the connection.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetConnectionName(orig_SetConnectionName orig, global::Steamworks.HSteamNetConnection hPeer, string pszName);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.SetConnectionName(HSteamNetConnection,string)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hPeer">
        /// Connection handle.
        /// </param>
        /// <param name="pszName">
        /// Name of the connection.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetConnectionName(global::Steamworks.HSteamNetConnection hPeer, string pszName);
        /// <summary>
        /// Set a name for the connection, used mostly for debugging.
        /// </summary>
        public static event hook_SetConnectionName SetConnectionName {
            // The name string is a by-value input here. Compare GetConnectionName, where the
            // string is by-ref.
            add => HookEndpointManager.Add<hook_SetConnectionName>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("SetConnectionName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(string) }, null), value);
            // Keep identical to add.
            remove => HookEndpointManager.Remove<hook_SetConnectionName>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("SetConnectionName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(string) }, null), value);
        }
        #endregion SetConnectionName
        #region GetConnectionName

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetConnectionName(HSteamNetConnection,out string,int)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hPeer">
        /// Connection handle.
        /// </param>
        /// <param name="pszName">
        /// Receives the name of the connection.
        /// </param>
        /// <param name="nMaxLen">
        /// Maximum length of <paramref name="pszName"/>.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetConnectionName(orig_GetConnectionName orig, global::Steamworks.HSteamNetConnection hPeer, out string pszName, int nMaxLen);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetConnectionName(HSteamNetConnection,out string,int)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hPeer">
        /// Connection handle.
        /// </param>
        /// <param name="pszName">
        /// Receives the name of the connection.
        /// </param>
        /// <param name="nMaxLen">
        /// Maximum length of <paramref name="pszName"/>.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetConnectionName(global::Steamworks.HSteamNetConnection hPeer, out string pszName, int nMaxLen);
        /// <summary>
        /// Fetch the name of the connection.
        /// </summary>
        public static event hook_GetConnectionName GetConnectionName {
            // The name is an out string, so it uses typeof(string).MakeByRefType(). A plain
            // typeof(string) would point at a different signature.
            add => HookEndpointManager.Add<hook_GetConnectionName>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetConnectionName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(string).MakeByRefType(), typeof(int) }, null), value);
            // Mirrors add; the by-ref string must appear here as well.
            remove => HookEndpointManager.Remove<hook_GetConnectionName>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetConnectionName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(string).MakeByRefType(), typeof(int) }, null), value);
        }
        #endregion GetConnectionName
        #region SendMessageToConnection

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.SendMessageToConnection(HSteamNetConnection,System.IntPtr,uint,int,out long)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hConn">
        /// Connection to send a message to.
        /// </param>
        /// <param name="pData">
        /// Data to send.
        /// </param>
        /// <param name="cbData">
        /// Size of <paramref name="pData"/>.
        /// </param>
        /// <param name="nSendFlags">
        /// Send flags.
        /// </param>
        /// <param name="pOutMessageNumber">
        /// Receives the message number assigned, if the message was sent successfully.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult hook_SendMessageToConnection(orig_SendMessageToConnection orig, global::Steamworks.HSteamNetConnection hConn, System.IntPtr pData, uint cbData, int nSendFlags, out long pOutMessageNumber);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.SendMessageToConnection(HSteamNetConnection,System.IntPtr,uint,int,out long)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hConn">
        /// Connection to send a message to.
        /// </param>
        /// <param name="pData">
        /// Data to send.
        /// </param>
        /// <param name="cbData">
        /// Size of <paramref name="pData"/>.
        /// </param>
        /// <param name="nSendFlags">
        /// Send flags.
        /// </param>
        /// <param name="pOutMessageNumber">
        /// Receives the message number assigned, if the message was sent successfully.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult orig_SendMessageToConnection(global::Steamworks.HSteamNetConnection hConn, System.IntPtr pData, uint cbData, int nSendFlags, out long pOutMessageNumber);
        /// <summary>
        /// Send a message to the remote host on the specified connection.
        /// </summary>
        public static event hook_SendMessageToConnection SendMessageToConnection {
            // The message number is an out long, so the last entry is by-ref. The byte count is
            // uint, not int, and must stay uint to match.
            add => HookEndpointManager.Add<hook_SendMessageToConnection>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("SendMessageToConnection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(System.IntPtr), typeof(uint), typeof(int), typeof(long).MakeByRefType() }, null), value);
            // Same five types as add, in the same order.
            remove => HookEndpointManager.Remove<hook_SendMessageToConnection>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("SendMessageToConnection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(System.IntPtr), typeof(uint), typeof(int), typeof(long).MakeByRefType() }, null), value);
        }
        #endregion SendMessageToConnection
        #region SendMessages

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.SendMessages(int,SteamNetworkingMessage_t[],long[])"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="nMessages">
        /// Number of messages.
        /// </param>
        /// <param name="pMessages">
        /// Messages to send.
        /// </param>
        /// <param name="pOutMessageNumberOrResult">
        /// Receives the message number or the result of each message.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SendMessages(orig_SendMessages orig, int nMessages, global::Steamworks.SteamNetworkingMessage_t[] pMessages, long[] pOutMessageNumberOrResult);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.SendMessages(int,SteamNetworkingMessage_t[],long[])"/> with the invocation of the original method.
        /// </summary>
        /// <param name="nMessages">
        /// Number of messages.
        /// </param>
        /// <param name="pMessages">
        /// Messages to send.
        /// </param>
        /// <param name="pOutMessageNumberOrResult">
        /// Receives the message number or the result of each message.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SendMessages(int nMessages, global::Steamworks.SteamNetworkingMessage_t[] pMessages, long[] pOutMessageNumberOrResult);
        /// <summary>
        /// Send one or more messages.
        /// </summary>
        public static event hook_SendMessages SendMessages {
            // Both arrays are passed by value as array references. The output array is filled in
            // place rather than being declared out, so neither entry uses MakeByRefType.
            add => HookEndpointManager.Add<hook_SendMessages>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("SendMessages", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(int), typeof(global::Steamworks.SteamNetworkingMessage_t[]), typeof(long[]) }, null), value);
            // Mirror of the add lookup.
            remove => HookEndpointManager.Remove<hook_SendMessages>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("SendMessages", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(int), typeof(global::Steamworks.SteamNetworkingMessage_t[]), typeof(long[]) }, null), value);
        }
        #endregion SendMessages
        #region FlushMessagesOnConnection

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.FlushMessagesOnConnection(HSteamNetConnection)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hConn">
        /// Connection handle.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult hook_FlushMessagesOnConnection(orig_FlushMessagesOnConnection orig, global::Steamworks.HSteamNetConnection hConn);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.FlushMessagesOnConnection(HSteamNetConnection)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hConn">
        /// Connection handle.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult orig_FlushMessagesOnConnection(global::Steamworks.HSteamNetConnection hConn);
        /// <summary>
        /// Flush any messages pending on the specified connection.
        /// </summary>
        public static event hook_FlushMessagesOnConnection FlushMessagesOnConnection {
            // A single by-value connection handle identifies this method.
            add => HookEndpointManager.Add<hook_FlushMessagesOnConnection>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("FlushMessagesOnConnection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection) }, null), value);
            // Keep identical to add.
            remove => HookEndpointManager.Remove<hook_FlushMessagesOnConnection>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("FlushMessagesOnConnection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection) }, null), value);
        }
        #endregion FlushMessagesOnConnection
        #region ReceiveMessagesOnConnection

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ReceiveMessagesOnConnection(HSteamNetConnection,System.IntPtr[],int)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hConn">
        /// Connection to query.
        /// </param>
        /// <param name="ppOutMessages">
        /// You need to make an array of pointers of size <paramref name="nMaxMessages"/> before calling.
        /// </param>
        /// <param name="nMaxMessages">
        /// Length of <paramref name="ppOutMessages"/>.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ReceiveMessagesOnConnection(orig_ReceiveMessagesOnConnection orig, global::Steamworks.HSteamNetConnection hConn, System.IntPtr[] ppOutMessages, int nMaxMessages);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ReceiveMessagesOnConnection(HSteamNetConnection,System.IntPtr[],int)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hConn">
        /// Connection to query.
        /// </param>
        /// <param name="ppOutMessages">
        /// You need to make an array of pointers of size <paramref name="nMaxMessages"/> before calling.
        /// </param>
        /// <param name="nMaxMessages">
        /// Length of <paramref name="ppOutMessages"/>.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_ReceiveMessagesOnConnection(global::Steamworks.HSteamNetConnection hConn, System.IntPtr[] ppOutMessages, int nMaxMessages);
        /// <summary>
        /// Fetch the next available messages on the specified connection.
        /// </summary>
        public static event hook_ReceiveMessagesOnConnection ReceiveMessagesOnConnection {
            // The pointer array is passed by value. The caller allocates it at nMaxMessages length
            // before the call.
            add => HookEndpointManager.Add<hook_ReceiveMessagesOnConnection>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ReceiveMessagesOnConnection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(System.IntPtr[]), typeof(int) }, null), value);
            // Mirror of add.
            remove => HookEndpointManager.Remove<hook_ReceiveMessagesOnConnection>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ReceiveMessagesOnConnection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(System.IntPtr[]), typeof(int) }, null), value);
        }
        #endregion ReceiveMessagesOnConnection
        #region GetConnectionInfo

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetConnectionInfo(HSteamNetConnection,out SteamNetConnectionInfo_t)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hConn">
        /// Connection to get info about.
        /// </param>
        /// <param name="pInfo">
        /// Connection information.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetConnectionInfo(orig_GetConnectionInfo orig, global::Steamworks.HSteamNetConnection hConn, out global::Steamworks.SteamNetConnectionInfo_t pInfo);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetConnectionInfo(HSteamNetConnection,out SteamNetConnectionInfo_t)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hConn">
        /// Connection to get info about.
        /// </param>
        /// <param name="pInfo">
        /// Connection information.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetConnectionInfo(global::Steamworks.HSteamNetConnection hConn, out global::Steamworks.SteamNetConnectionInfo_t pInfo);
        /// <summary>
        /// Returns basic information about the high-level state of the connection.
        /// </summary>
        public static event hook_GetConnectionInfo GetConnectionInfo {
            // The info struct is an out parameter, so it is by-ref.
            add => HookEndpointManager.Add<hook_GetConnectionInfo>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetConnectionInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(global::Steamworks.SteamNetConnectionInfo_t).MakeByRefType() }, null), value);
            // Keep the by-ref struct type identical to add.
            remove => HookEndpointManager.Remove<hook_GetConnectionInfo>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetConnectionInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(global::Steamworks.SteamNetConnectionInfo_t).MakeByRefType() }, null), value);
        }
        #endregion GetConnectionInfo
        #region GetQuickConnectionStatus

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetQuickConnectionStatus(HSteamNetConnection,out SteamNetworkingQuickConnectionStatus)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hConn">
        /// Connection to get info about.
        /// </param>
        /// <param name="pStats">
        /// Connection status.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetQuickConnectionStatus(orig_GetQuickConnectionStatus orig, global::Steamworks.HSteamNetConnection hConn, out global::Steamworks.SteamNetworkingQuickConnectionStatus pStats);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetQuickConnectionStatus(HSteamNetConnection,out SteamNetworkingQuickConnectionStatus)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hConn">
        /// Connection to get info about.
        /// </param>
        /// <param name="pStats">
        /// Connection status.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetQuickConnectionStatus(global::Steamworks.HSteamNetConnection hConn, out global::Steamworks.SteamNetworkingQuickConnectionStatus pStats);
        /// <summary>
        /// Returns a small set of information about the real-time state of the connection.
        /// </summary>
        public static event hook_GetQuickConnectionStatus GetQuickConnectionStatus {
            // The status struct is out, so it is written with MakeByRefType.
            add => HookEndpointManager.Add<hook_GetQuickConnectionStatus>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetQuickConnectionStatus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(global::Steamworks.SteamNetworkingQuickConnectionStatus).MakeByRefType() }, null), value);
            // Mirror of add.
            remove => HookEndpointManager.Remove<hook_GetQuickConnectionStatus>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetQuickConnectionStatus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(global::Steamworks.SteamNetworkingQuickConnectionStatus).MakeByRefType() }, null), value);
        }
        #endregion GetQuickConnectionStatus
        #region GetDetailedConnectionStatus

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetDetailedConnectionStatus(HSteamNetConnection,out string,int)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hConn">
        /// Connection to get info about.
        /// </param>
        /// <param name="pszBuf">
        /// Status string.
        /// </param>
        /// <param name="cbBuf">
        /// Size of <paramref name="pszBuf"/>.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_GetDetailedConnectionStatus(orig_GetDetailedConnectionStatus orig, global::Steamworks.HSteamNetConnection hConn, out string pszBuf, int cbBuf);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetDetailedConnectionStatus(HSteamNetConnection,out string,int)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hConn">
        /// Connection to get info about.
        /// </param>
        /// <param name="pszBuf">
        /// Status string.
        /// </param>
        /// <param name="cbBuf">
        /// Size of <paramref name="pszBuf"/>.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_GetDetailedConnectionStatus(global::Steamworks.HSteamNetConnection hConn, out string pszBuf, int cbBuf);
        /// <summary>
        /// Returns detailed connection status as text.
        /// </summary>
        public static event hook_GetDetailedConnectionStatus GetDetailedConnectionStatus {
            // The status text is an out string, so it is by-ref. cbBuf follows it as a by-value
            // int.
            add => HookEndpointManager.Add<hook_GetDetailedConnectionStatus>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetDetailedConnectionStatus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(string).MakeByRefType(), typeof(int) }, null), value);
            // Keep identical to add.
            remove => HookEndpointManager.Remove<hook_GetDetailedConnectionStatus>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetDetailedConnectionStatus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(string).MakeByRefType(), typeof(int) }, null), value);
        }
        #endregion GetDetailedConnectionStatus
        #region GetListenSocketAddress

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetListenSocketAddress(HSteamListenSocket,out SteamNetworkingIPAddr)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hSocket">
        /// Listen socket.
        /// </param>
        /// <param name="address">
        /// Listen socket's address.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetListenSocketAddress(orig_GetListenSocketAddress orig, global::Steamworks.HSteamListenSocket hSocket, out global::Steamworks.SteamNetworkingIPAddr address);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetListenSocketAddress(HSteamListenSocket,out SteamNetworkingIPAddr)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hSocket">
        /// Listen socket.
        /// </param>
        /// <param name="address">
        /// Listen socket's address.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetListenSocketAddress(global::Steamworks.HSteamListenSocket hSocket, out global::Steamworks.SteamNetworkingIPAddr address);
        /// <summary>
        /// Get the local address and port that a listen socket is bound to.
        /// </summary>
        public static event hook_GetListenSocketAddress GetListenSocketAddress {
            // The first parameter is a listen-socket handle, and the address is an out struct.
            add => HookEndpointManager.Add<hook_GetListenSocketAddress>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetListenSocketAddress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamListenSocket), typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType() }, null), value);
            // Mirror of add.
            remove => HookEndpointManager.Remove<hook_GetListenSocketAddress>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetListenSocketAddress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamListenSocket), typeof(global::Steamworks.SteamNetworkingIPAddr).MakeByRefType() }, null), value);
        }
        #endregion GetListenSocketAddress
        #region CreateSocketPair

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CreateSocketPair(out HSteamNetConnection,out HSteamNetConnection,bool,ref SteamNetworkingIdentity,ref SteamNetworkingIdentity)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="pOutConnection1">
        /// Connection handle 1.
        /// </param>
        /// <param name="pOutConnection2">
        /// Connection handle 2.
        /// </param>
        /// <param name="bUseNetworkLoopback">
        /// Use network loopback.
        /// </param>
        /// <param name="pIdentity1">
        /// Identity 1.
        /// </param>
        /// <param name="pIdentity2">
        /// Identity 2.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_CreateSocketPair(orig_CreateSocketPair orig, out global::Steamworks.HSteamNetConnection pOutConnection1, out global::Steamworks.HSteamNetConnection pOutConnection2, bool bUseNetworkLoopback, ref global::Steamworks.SteamNetworkingIdentity pIdentity1, ref global::Steamworks.SteamNetworkingIdentity pIdentity2);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CreateSocketPair(out HSteamNetConnection,out HSteamNetConnection,bool,ref SteamNetworkingIdentity,ref SteamNetworkingIdentity)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="pOutConnection1">
        /// Connection handle 1.
        /// </param>
        /// <param name="pOutConnection2">
        /// Connection handle 2.
        /// </param>
        /// <param name="bUseNetworkLoopback">
        /// Use network loopback.
        /// </param>
        /// <param name="pIdentity1">
        /// Identity 1.
        /// </param>
        /// <param name="pIdentity2">
        /// Identity 2.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_CreateSocketPair(out global::Steamworks.HSteamNetConnection pOutConnection1, out global::Steamworks.HSteamNetConnection pOutConnection2, bool bUseNetworkLoopback, ref global::Steamworks.SteamNetworkingIdentity pIdentity1, ref global::Steamworks.SteamNetworkingIdentity pIdentity2);
        /// <summary>
        /// Create a pair of connections that are talking to each other, e.g. a loopback connection.
        /// </summary>
        public static event hook_CreateSocketPair CreateSocketPair {
            // The two out connection handles and the two ref identities are all by-ref. The bool
            // between them is by value, and the order must stay exactly this.
            add => HookEndpointManager.Add<hook_CreateSocketPair>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CreateSocketPair", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection).MakeByRefType(), typeof(global::Steamworks.HSteamNetConnection).MakeByRefType(), typeof(bool), typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType() }, null), value);
            // Same five types as add, in the same order.
            remove => HookEndpointManager.Remove<hook_CreateSocketPair>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CreateSocketPair", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection).MakeByRefType(), typeof(global::Steamworks.HSteamNetConnection).MakeByRefType(), typeof(bool), typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType() }, null), value);
        }
        #endregion CreateSocketPair
        #region GetIdentity

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetIdentity(out SteamNetworkingIdentity)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="pIdentity">
        /// Identity.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetIdentity(orig_GetIdentity orig, out global::Steamworks.SteamNetworkingIdentity pIdentity);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetIdentity(out SteamNetworkingIdentity)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="pIdentity">
        /// Identity.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetIdentity(out global::Steamworks.SteamNetworkingIdentity pIdentity);
        /// <summary>
        /// Returns the "Identity" of this host if the network layer knows it, otherwise returns false.
        /// </summary>
        public static event hook_GetIdentity GetIdentity {
            // The identity is out, so it is the single by-ref entry.
            add => HookEndpointManager.Add<hook_GetIdentity>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetIdentity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType() }, null), value);
            // Mirror of add.
            remove => HookEndpointManager.Remove<hook_GetIdentity>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetIdentity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType() }, null), value);
        }
        #endregion GetIdentity
        #region InitAuthentication

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.InitAuthentication()"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingAvailability hook_InitAuthentication(orig_InitAuthentication orig);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.InitAuthentication()"/> with the invocation of the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingAvailability orig_InitAuthentication();
        /// <summary>
        /// Start preparing to take part in authenticated communications.
        /// </summary>
        public static event hook_InitAuthentication InitAuthentication {
            // An empty type array selects the parameterless overload specifically.
            add => HookEndpointManager.Add<hook_InitAuthentication>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("InitAuthentication", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value);
            // Also uses the empty array, so it resolves the same parameterless method as add.
            remove => HookEndpointManager.Remove<hook_InitAuthentication>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("InitAuthentication", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value);
        }
        #endregion InitAuthentication
        #region GetAuthenticationStatus

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetAuthenticationStatus(out SteamNetAuthenticationStatus_t)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="pDetails">
        /// Authentication details.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingAvailability hook_GetAuthenticationStatus(orig_GetAuthenticationStatus orig, out global::Steamworks.SteamNetAuthenticationStatus_t pDetails);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetAuthenticationStatus(out SteamNetAuthenticationStatus_t)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="pDetails">
        /// Authentication details.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.ESteamNetworkingAvailability orig_GetAuthenticationStatus(out global::Steamworks.SteamNetAuthenticationStatus_t pDetails);
        /// <summary>
        /// Query our readiness to participate in authenticated communications.
        /// </summary>
        public static event hook_GetAuthenticationStatus GetAuthenticationStatus {
            // The details struct is out, so it is by-ref.
            add => HookEndpointManager.Add<hook_GetAuthenticationStatus>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetAuthenticationStatus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetAuthenticationStatus_t).MakeByRefType() }, null), value);
            // Mirror of add.
            remove => HookEndpointManager.Remove<hook_GetAuthenticationStatus>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetAuthenticationStatus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetAuthenticationStatus_t).MakeByRefType() }, null), value);
        }
        #endregion GetAuthenticationStatus
        #region CreatePollGroup

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CreatePollGroup()"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamNetPollGroup hook_CreatePollGroup(orig_CreatePollGroup orig);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CreatePollGroup()"/> with the invocation of the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamNetPollGroup orig_CreatePollGroup();
        /// <summary>
        /// Create a new poll group.
        /// </summary>
        public static event hook_CreatePollGroup CreatePollGroup {
            // An empty type array selects the parameterless overload.
            add => HookEndpointManager.Add<hook_CreatePollGroup>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CreatePollGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value);
            // Keep identical to add.
            remove => HookEndpointManager.Remove<hook_CreatePollGroup>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CreatePollGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value);
        }
        #endregion CreatePollGroup
        #region DestroyPollGroup

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.DestroyPollGroup(HSteamNetPollGroup)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hPollGroup">
        /// Poll group handle.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_DestroyPollGroup(orig_DestroyPollGroup orig, global::Steamworks.HSteamNetPollGroup hPollGroup);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.DestroyPollGroup(HSteamNetPollGroup)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hPollGroup">
        /// Poll group handle.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_DestroyPollGroup(global::Steamworks.HSteamNetPollGroup hPollGroup);
        /// <summary>
        /// Destroy a poll group created with <see cref="global::Steamworks.SteamNetworkingSockets.CreatePollGroup()"/>.
        /// </summary>
        public static event hook_DestroyPollGroup DestroyPollGroup {
            // The parameter is a poll-group handle type, distinct from the connection and listen
            // handles.
            add => HookEndpointManager.Add<hook_DestroyPollGroup>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("DestroyPollGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetPollGroup) }, null), value);
            // Mirror of add.
            remove => HookEndpointManager.Remove<hook_DestroyPollGroup>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("DestroyPollGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetPollGroup) }, null), value);
        }
        #endregion DestroyPollGroup
        #region SetConnectionPollGroup

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.SetConnectionPollGroup(HSteamNetConnection,HSteamNetPollGroup)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hConn">
        /// Connection handle.
        /// </param>
        /// <param name="hPollGroup">
        /// Poll group handle.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetConnectionPollGroup(orig_SetConnectionPollGroup orig, global::Steamworks.HSteamNetConnection hConn, global::Steamworks.HSteamNetPollGroup hPollGroup);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.SetConnectionPollGroup(HSteamNetConnection,HSteamNetPollGroup)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hConn">
        /// Connection handle.
        /// </param>
        /// <param name="hPollGroup">
        /// Poll group handle.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetConnectionPollGroup(global::Steamworks.HSteamNetConnection hConn, global::Steamworks.HSteamNetPollGroup hPollGroup);
        /// <summary>
        /// Assign a connection to a poll group.
        /// </summary>
        public static event hook_SetConnectionPollGroup SetConnectionPollGroup {
            // The connection handle comes first, then the poll-group handle. The order matters for
            // the match.
            add => HookEndpointManager.Add<hook_SetConnectionPollGroup>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("SetConnectionPollGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(global::Steamworks.HSteamNetPollGroup) }, null), value);
            // Keep identical to add.
            remove => HookEndpointManager.Remove<hook_SetConnectionPollGroup>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("SetConnectionPollGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetConnection), typeof(global::Steamworks.HSteamNetPollGroup) }, null), value);
        }
        #endregion SetConnectionPollGroup
        #region ReceiveMessagesOnPollGroup

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ReceiveMessagesOnPollGroup(HSteamNetPollGroup,System.IntPtr[],int)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="hPollGroup">
        /// Poll group handle.
        /// </param>
        /// <param name="ppOutMessages">
        /// You need to make an array of pointers of size <paramref name="nMaxMessages"/> before calling.
        /// </param>
        /// <param name="nMaxMessages">
        /// Length of <paramref name="ppOutMessages"/>.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_ReceiveMessagesOnPollGroup(orig_ReceiveMessagesOnPollGroup orig, global::Steamworks.HSteamNetPollGroup hPollGroup, System.IntPtr[] ppOutMessages, int nMaxMessages);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ReceiveMessagesOnPollGroup(HSteamNetPollGroup,System.IntPtr[],int)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="hPollGroup">
        /// Poll group handle.
        /// </param>
        /// <param name="ppOutMessages">
        /// You need to make an array of pointers of size <paramref name="nMaxMessages"/> before calling.
        /// </param>
        /// <param name="nMaxMessages">
        /// Length of <paramref name="ppOutMessages"/>.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_ReceiveMessagesOnPollGroup(global::Steamworks.HSteamNetPollGroup hPollGroup, System.IntPtr[] ppOutMessages, int nMaxMessages);
        /// <summary>
        /// Same as <see cref="global::Steamworks.SteamNetworkingSockets.ReceiveMessagesOnConnection(HSteamNetConnection,System.IntPtr[],int)"/>, but will return the next messages available on any connection in the poll group.
        /// </summary>
        public static event hook_ReceiveMessagesOnPollGroup ReceiveMessagesOnPollGroup {
            // Same layout as ReceiveMessagesOnConnection, but keyed by the poll-group handle.
            add => HookEndpointManager.Add<hook_ReceiveMessagesOnPollGroup>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ReceiveMessagesOnPollGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetPollGroup), typeof(System.IntPtr[]), typeof(int) }, null), value);
            // Mirror of add.
            remove => HookEndpointManager.Remove<hook_ReceiveMessagesOnPollGroup>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ReceiveMessagesOnPollGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.HSteamNetPollGroup), typeof(System.IntPtr[]), typeof(int) }, null), value);
        }
        #endregion ReceiveMessagesOnPollGroup
        #region ReceivedRelayAuthTicket

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ReceivedRelayAuthTicket(System.IntPtr,int,out SteamDatagramRelayAuthTicket)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="pvTicket">
        /// Authticket.
        /// </param>
        /// <param name="cbTicket">
        /// Size of <paramref name="pvTicket"/>.
        /// </param>
        /// <param name="pOutParsedTicket">
        /// Result.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ReceivedRelayAuthTicket(orig_ReceivedRelayAuthTicket orig, System.IntPtr pvTicket, int cbTicket, out global::Steamworks.SteamDatagramRelayAuthTicket pOutParsedTicket);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ReceivedRelayAuthTicket(System.IntPtr,int,out SteamDatagramRelayAuthTicket)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="pvTicket">
        /// Authticket.
        /// </param>
        /// <param name="cbTicket">
        /// Size of <paramref name="pvTicket"/>.
        /// </param>
        /// <param name="pOutParsedTicket">
        /// Result.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ReceivedRelayAuthTicket(System.IntPtr pvTicket, int cbTicket, out global::Steamworks.SteamDatagramRelayAuthTicket pOutParsedTicket);
        /// <summary>
        /// Parse a received relay auth ticket.
        /// </summary>
        public static event hook_ReceivedRelayAuthTicket ReceivedRelayAuthTicket {
            // The ticket pointer and its length are by value. The parsed ticket is out, so it is
            // by-ref.
            add => HookEndpointManager.Add<hook_ReceivedRelayAuthTicket>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ReceivedRelayAuthTicket", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(System.IntPtr), typeof(int), typeof(global::Steamworks.SteamDatagramRelayAuthTicket).MakeByRefType() }, null), value);
            // Keep identical to add.
            remove => HookEndpointManager.Remove<hook_ReceivedRelayAuthTicket>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ReceivedRelayAuthTicket", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(System.IntPtr), typeof(int), typeof(global::Steamworks.SteamDatagramRelayAuthTicket).MakeByRefType() }, null), value);
        }
        #endregion ReceivedRelayAuthTicket
        #region FindRelayAuthTicketForServer

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.FindRelayAuthTicketForServer(ref SteamNetworkingIdentity,int,out SteamDatagramRelayAuthTicket)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="identityGameServer">
        /// Identity.
        /// </param>
        /// <param name="nVirtualPort">
        /// Virtual port.
        /// </param>
        /// <param name="pOutParsedTicket">
        /// Result.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int hook_FindRelayAuthTicketForServer(orig_FindRelayAuthTicketForServer orig, ref global::Steamworks.SteamNetworkingIdentity identityGameServer, int nVirtualPort, out global::Steamworks.SteamDatagramRelayAuthTicket pOutParsedTicket);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.FindRelayAuthTicketForServer(ref SteamNetworkingIdentity,int,out SteamDatagramRelayAuthTicket)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="identityGameServer">
        /// Identity.
        /// </param>
        /// <param name="nVirtualPort">
        /// Virtual port.
        /// </param>
        /// <param name="pOutParsedTicket">
        /// Result.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate int orig_FindRelayAuthTicketForServer(ref global::Steamworks.SteamNetworkingIdentity identityGameServer, int nVirtualPort, out global::Steamworks.SteamDatagramRelayAuthTicket pOutParsedTicket);
        /// <summary>
        /// Search cache for a ticket to talk to the server on the specified virtual port.
        /// </summary>
        public static event hook_FindRelayAuthTicketForServer FindRelayAuthTicketForServer {
            // The ref identity and the out ticket are both by-ref; the virtual port between them
            // is not.
            add => HookEndpointManager.Add<hook_FindRelayAuthTicketForServer>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("FindRelayAuthTicketForServer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(int), typeof(global::Steamworks.SteamDatagramRelayAuthTicket).MakeByRefType() }, null), value);
            // Mirror of add.
            remove => HookEndpointManager.Remove<hook_FindRelayAuthTicketForServer>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("FindRelayAuthTicketForServer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(int), typeof(global::Steamworks.SteamDatagramRelayAuthTicket).MakeByRefType() }, null), value);
        }
        #endregion FindRelayAuthTicketForServer
        #region ConnectToHostedDedicatedServer

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ConnectToHostedDedicatedServer(ref SteamNetworkingIdentity,int,int,SteamNetworkingConfigValue_t[])"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="identityTarget">
        /// Specific server to connect to.
        /// </param>
        /// <param name="nVirtualPort">
        /// Which port on the server you wish to connect to.
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamNetConnection hook_ConnectToHostedDedicatedServer(orig_ConnectToHostedDedicatedServer orig, ref global::Steamworks.SteamNetworkingIdentity identityTarget, int nVirtualPort, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ConnectToHostedDedicatedServer(ref SteamNetworkingIdentity,int,int,SteamNetworkingConfigValue_t[])"/> with the invocation of the original method.
        /// </summary>
        /// <param name="identityTarget">
        /// Specific server to connect to.
        /// </param>
        /// <param name="nVirtualPort">
        /// Which port on the server you wish to connect to.
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamNetConnection orig_ConnectToHostedDedicatedServer(ref global::Steamworks.SteamNetworkingIdentity identityTarget, int nVirtualPort, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Client call to connect to a hosted dedicated server on the specified virtual port.
        /// </summary>
        public static event hook_ConnectToHostedDedicatedServer ConnectToHostedDedicatedServer {
            // Same type layout as ConnectP2P. It differs only by method name, so the name string
            // is what separates the two lookups.
            add => HookEndpointManager.Add<hook_ConnectToHostedDedicatedServer>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ConnectToHostedDedicatedServer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(int), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
            // Keep identical to add.
            remove => HookEndpointManager.Remove<hook_ConnectToHostedDedicatedServer>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ConnectToHostedDedicatedServer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(int), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
        }
        #endregion ConnectToHostedDedicatedServer
        #region GetHostedDedicatedServerPort

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetHostedDedicatedServerPort()"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ushort hook_GetHostedDedicatedServerPort(orig_GetHostedDedicatedServerPort orig);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetHostedDedicatedServerPort()"/> with the invocation of the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate ushort orig_GetHostedDedicatedServerPort();
        /// <summary>
        /// Returns the port of the hosted dedicated server.
        /// </summary>
        public static event hook_GetHostedDedicatedServerPort GetHostedDedicatedServerPort {
            // Parameterless, so the type array is empty. The ushort is the return type and does
            // not enter the lookup.
            add => HookEndpointManager.Add<hook_GetHostedDedicatedServerPort>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetHostedDedicatedServerPort", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value);
            // Mirror of add.
            remove => HookEndpointManager.Remove<hook_GetHostedDedicatedServerPort>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetHostedDedicatedServerPort", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value);
        }
        #endregion GetHostedDedicatedServerPort
        #region GetHostedDedicatedServerPOPID

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetHostedDedicatedServerPOPID()"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamNetworkingPOPID hook_GetHostedDedicatedServerPOPID(orig_GetHostedDedicatedServerPOPID orig);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetHostedDedicatedServerPOPID()"/> with the invocation of the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.SteamNetworkingPOPID orig_GetHostedDedicatedServerPOPID();
        /// <summary>
        /// Returns the data center identifier of the hosted dedicated server.
        /// </summary>
        public static event hook_GetHostedDedicatedServerPOPID GetHostedDedicatedServerPOPID {
            // An empty type array selects the parameterless method.
            add => HookEndpointManager.Add<hook_GetHostedDedicatedServerPOPID>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetHostedDedicatedServerPOPID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value);
            // Keep identical to add.
            remove => HookEndpointManager.Remove<hook_GetHostedDedicatedServerPOPID>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetHostedDedicatedServerPOPID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value);
        }
        #endregion GetHostedDedicatedServerPOPID
        #region GetHostedDedicatedServerAddress

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetHostedDedicatedServerAddress(out SteamDatagramHostedAddress)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="pRouting">
        /// Routing information.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult hook_GetHostedDedicatedServerAddress(orig_GetHostedDedicatedServerAddress orig, out global::Steamworks.SteamDatagramHostedAddress pRouting);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetHostedDedicatedServerAddress(out SteamDatagramHostedAddress)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="pRouting">
        /// Routing information.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult orig_GetHostedDedicatedServerAddress(out global::Steamworks.SteamDatagramHostedAddress pRouting);
        /// <summary>
        /// Returns the routing information of the hosted dedicated server.
        /// </summary>
        public static event hook_GetHostedDedicatedServerAddress GetHostedDedicatedServerAddress {
            // The routing struct is out, so it is by-ref.
            add => HookEndpointManager.Add<hook_GetHostedDedicatedServerAddress>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetHostedDedicatedServerAddress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamDatagramHostedAddress).MakeByRefType() }, null), value);
            // Mirror of add.
            remove => HookEndpointManager.Remove<hook_GetHostedDedicatedServerAddress>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetHostedDedicatedServerAddress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamDatagramHostedAddress).MakeByRefType() }, null), value);
        }
        #endregion GetHostedDedicatedServerAddress
        #region CreateHostedDedicatedServerListenSocket

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CreateHostedDedicatedServerListenSocket(int,int,SteamNetworkingConfigValue_t[])"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="nVirtualPort">
        /// Virtual port.
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamListenSocket hook_CreateHostedDedicatedServerListenSocket(orig_CreateHostedDedicatedServerListenSocket orig, int nVirtualPort, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.CreateHostedDedicatedServerListenSocket(int,int,SteamNetworkingConfigValue_t[])"/> with the invocation of the original method.
        /// </summary>
        /// <param name="nVirtualPort">
        /// Virtual port.
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamListenSocket orig_CreateHostedDedicatedServerListenSocket(int nVirtualPort, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Start listening for incoming connections on the specified virtual port. Clients can use ConnectToHostedDedicatedServer() to connect.
        /// </summary>
        public static event hook_CreateHostedDedicatedServerListenSocket CreateHostedDedicatedServerListenSocket {
            // Same type layout as CreateListenSocketP2P; only the method name tells the two apart.
            add => HookEndpointManager.Add<hook_CreateHostedDedicatedServerListenSocket>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CreateHostedDedicatedServerListenSocket", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(int), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
            // Keep identical to add.
            remove => HookEndpointManager.Remove<hook_CreateHostedDedicatedServerListenSocket>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("CreateHostedDedicatedServerListenSocket", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(int), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
        }
        #endregion CreateHostedDedicatedServerListenSocket
        #region GetGameCoordinatorServerLogin

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetGameCoordinatorServerLogin(out SteamDatagramGameCoordinatorServerLogin,out int,System.IntPtr)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="pLoginInfo">
        /// Game coordinator information.
        /// </param>
        /// <param name="pcbSignedBlob">
        /// Gets the ticket length. (See <paramref name="pBlob"/>.)
        /// </param>
        /// <param name="pBlob">
        /// Buffer that receives the signed blob.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult hook_GetGameCoordinatorServerLogin(orig_GetGameCoordinatorServerLogin orig, out global::Steamworks.SteamDatagramGameCoordinatorServerLogin pLoginInfo, out int pcbSignedBlob, System.IntPtr pBlob);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetGameCoordinatorServerLogin(out SteamDatagramGameCoordinatorServerLogin,out int,System.IntPtr)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="pLoginInfo">
        /// Game coordinator information.
        /// </param>
        /// <param name="pcbSignedBlob">
        /// Gets the ticket length. (See <paramref name="pBlob"/>.)
        /// </param>
        /// <param name="pBlob">
        /// Buffer that receives the signed blob.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.EResult orig_GetGameCoordinatorServerLogin(out global::Steamworks.SteamDatagramGameCoordinatorServerLogin pLoginInfo, out int pcbSignedBlob, System.IntPtr pBlob);
        /// <summary>
        /// Get the login information a hosted server uses with the game coordinator.
        /// </summary>
        public static event hook_GetGameCoordinatorServerLogin GetGameCoordinatorServerLogin {
            // The login info and the blob length are out, so both are by-ref. The blob pointer is
            // a by-value buffer supplied by the caller.
            add => HookEndpointManager.Add<hook_GetGameCoordinatorServerLogin>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetGameCoordinatorServerLogin", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamDatagramGameCoordinatorServerLogin).MakeByRefType(), typeof(int).MakeByRefType(), typeof(System.IntPtr) }, null), value);
            // Mirror of add.
            remove => HookEndpointManager.Remove<hook_GetGameCoordinatorServerLogin>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetGameCoordinatorServerLogin", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.SteamDatagramGameCoordinatorServerLogin).MakeByRefType(), typeof(int).MakeByRefType(), typeof(System.IntPtr) }, null), value);
        }
        #endregion GetGameCoordinatorServerLogin
        #region ConnectP2PCustomSignaling

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ConnectP2PCustomSignaling(out ISteamNetworkingConnectionCustomSignaling,ref SteamNetworkingIdentity,int,SteamNetworkingConfigValue_t[])"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="pSignaling">
        /// The signaling.
        /// </param>
        /// <param name="pPeerIdentity">
        /// Identity.
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamNetConnection hook_ConnectP2PCustomSignaling(orig_ConnectP2PCustomSignaling orig, out global::Steamworks.ISteamNetworkingConnectionCustomSignaling pSignaling, ref global::Steamworks.SteamNetworkingIdentity pPeerIdentity, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ConnectP2PCustomSignaling(out ISteamNetworkingConnectionCustomSignaling,ref SteamNetworkingIdentity,int,SteamNetworkingConfigValue_t[])"/> with the invocation of the original method.
        /// </summary>
        /// <param name="pSignaling">
        /// The signaling.
        /// </param>
        /// <param name="pPeerIdentity">
        /// Identity.
        /// </param>
        /// <param name="nOptions">
        /// Pass 0 if <paramref name="pOptions"/> is <see langword="null"/>, how many options in <paramref name="pOptions"/> are you passing?
        /// </param>
        /// <param name="pOptions">
        /// Pass 0, or <see langword="null"/>, to take all the defaults. Most options will probably need to be set per-listen, or per-connection (ex: timeout or SDR settings). A few of them need to be set per-interface (all of the callbacks and P2P) so if you need them, set them here.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::Steamworks.HSteamNetConnection orig_ConnectP2PCustomSignaling(out global::Steamworks.ISteamNetworkingConnectionCustomSignaling pSignaling, ref global::Steamworks.SteamNetworkingIdentity pPeerIdentity, int nOptions, global::Steamworks.SteamNetworkingConfigValue_t[] pOptions);
        /// <summary>
        /// Connect to a peer using a custom signaling mechanism.
        /// </summary>
        public static event hook_ConnectP2PCustomSignaling ConnectP2PCustomSignaling {
            // The lookup must match the parameter types exactly. Both the out signaling parameter
            // and the ref identity are written with MakeByRefType, because reflection does not
            // tell out from ref. Dropping either MakeByRefType call would look for a by-value
            // overload instead of this one.
            add => HookEndpointManager.Add<hook_ConnectP2PCustomSignaling>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ConnectP2PCustomSignaling", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.ISteamNetworkingConnectionCustomSignaling).MakeByRefType(), typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
            // This must resolve the same method as the add accessor, with the same binding flags
            // and type array. Removal must also be given the same delegate instance that was
            // added, or the hook stays in place.
            remove => HookEndpointManager.Remove<hook_ConnectP2PCustomSignaling>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ConnectP2PCustomSignaling", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::Steamworks.ISteamNetworkingConnectionCustomSignaling).MakeByRefType(), typeof(global::Steamworks.SteamNetworkingIdentity).MakeByRefType(), typeof(int), typeof(global::Steamworks.SteamNetworkingConfigValue_t[]) }, null), value);
        }
        #endregion ConnectP2PCustomSignaling
        #region ReceivedP2PCustomSignal

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ReceivedP2PCustomSignal(System.IntPtr,int,out ISteamNetworkingCustomSignalingRecvContext)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="pMsg">
        /// A serialized connection offer received via a custom signaling mechanism.
        /// </param>
        /// <param name="cbMsg">
        /// Size of <paramref name="pMsg"/>.
        /// </param>
        /// <param name="pContext">
        /// Context.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_ReceivedP2PCustomSignal(orig_ReceivedP2PCustomSignal orig, System.IntPtr pMsg, int cbMsg, out global::Steamworks.ISteamNetworkingCustomSignalingRecvContext pContext);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.ReceivedP2PCustomSignal(System.IntPtr,int,out ISteamNetworkingCustomSignalingRecvContext)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="pMsg">
        /// A serialized connection offer received via a custom signaling mechanism.
        /// </param>
        /// <param name="cbMsg">
        /// Size of <paramref name="pMsg"/>.
        /// </param>
        /// <param name="pContext">
        /// Context.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_ReceivedP2PCustomSignal(System.IntPtr pMsg, int cbMsg, out global::Steamworks.ISteamNetworkingCustomSignalingRecvContext pContext);
        /// <summary>
        /// Called when custom signaling has received a message.
        /// </summary>
        public static event hook_ReceivedP2PCustomSignal ReceivedP2PCustomSignal {
            // The third entry is by-ref because pContext is an out parameter. The IntPtr and int
            // are passed by value, so they are written without MakeByRefType.
            add => HookEndpointManager.Add<hook_ReceivedP2PCustomSignal>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ReceivedP2PCustomSignal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(System.IntPtr), typeof(int), typeof(global::Steamworks.ISteamNetworkingCustomSignalingRecvContext).MakeByRefType() }, null), value);
            // Keep this type array identical to the one in the add accessor. If the two drift
            // apart, remove looks at a different method (or none) than the one add hooked.
            remove => HookEndpointManager.Remove<hook_ReceivedP2PCustomSignal>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("ReceivedP2PCustomSignal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(System.IntPtr), typeof(int), typeof(global::Steamworks.ISteamNetworkingCustomSignalingRecvContext).MakeByRefType() }, null), value);
        }
        #endregion ReceivedP2PCustomSignal
        #region GetCertificateRequest

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetCertificateRequest(out int,System.IntPtr,out SteamNetworkingErrMsg)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="pcbBlob">
        /// Size of <paramref name="pBlob"/>.
        /// </param>
        /// <param name="pBlob">
        /// Blob.
        /// </param>
        /// <param name="errMsg">
        /// Error message.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_GetCertificateRequest(orig_GetCertificateRequest orig, out int pcbBlob, System.IntPtr pBlob, out global::Steamworks.SteamNetworkingErrMsg errMsg);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.GetCertificateRequest(out int,System.IntPtr,out SteamNetworkingErrMsg)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="pcbBlob">
        /// Size of <paramref name="pBlob"/>.
        /// </param>
        /// <param name="pBlob">
        /// Blob.
        /// </param>
        /// <param name="errMsg">
        /// Error message.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_GetCertificateRequest(out int pcbBlob, System.IntPtr pBlob, out global::Steamworks.SteamNetworkingErrMsg errMsg);
        /// <summary>
        /// Get certificate provisioning request that should be sent to backend.
        /// </summary>
        public static event hook_GetCertificateRequest GetCertificateRequest {
            // The first and third parameters are out values, so both use MakeByRefType. The IntPtr
            // buffer in the middle is passed by value, and the caller owns its memory.
            add => HookEndpointManager.Add<hook_GetCertificateRequest>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetCertificateRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(int).MakeByRefType(), typeof(System.IntPtr), typeof(global::Steamworks.SteamNetworkingErrMsg).MakeByRefType() }, null), value);
            // Mirrors the add lookup. Any change to the parameter list has to be made in both
            // accessors and in both delegate types above.
            remove => HookEndpointManager.Remove<hook_GetCertificateRequest>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("GetCertificateRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(int).MakeByRefType(), typeof(System.IntPtr), typeof(global::Steamworks.SteamNetworkingErrMsg).MakeByRefType() }, null), value);
        }
        #endregion GetCertificateRequest
        #region SetCertificate

        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.SetCertificate(System.IntPtr,int,out SteamNetworkingErrMsg)"/>.
        /// </summary>
        /// <param name="orig">
        /// The method that was originally called.
        /// </param>
        /// <param name="pCertificate">
        /// Certificate blob.
        /// </param>
        /// <param name="cbCertificate">
        /// Size of <paramref name="pCertificate"/>.
        /// </param>
        /// <param name="errMsg">
        /// Error message.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_SetCertificate(orig_SetCertificate orig, System.IntPtr pCertificate, int cbCertificate, out global::Steamworks.SteamNetworkingErrMsg errMsg);
        /// <summary>
        /// Delegate of <see cref="global::Steamworks.SteamNetworkingSockets.SetCertificate(System.IntPtr,int,out SteamNetworkingErrMsg)"/> with the invocation of the original method.
        /// </summary>
        /// <param name="pCertificate">
        /// Certificate blob.
        /// </param>
        /// <param name="cbCertificate">
        /// Size of <paramref name="pCertificate"/>.
        /// </param>
        /// <param name="errMsg">
        /// Error message.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_SetCertificate(System.IntPtr pCertificate, int cbCertificate, out global::Steamworks.SteamNetworkingErrMsg errMsg);
        /// <summary>
        /// Set the certificate received from the backend.
        /// </summary>
        public static event hook_SetCertificate SetCertificate {
            // The certificate pointer and its int length are plain values. Only errMsg is out, so
            // only the last type is by-ref.
            add => HookEndpointManager.Add<hook_SetCertificate>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("SetCertificate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(System.IntPtr), typeof(int), typeof(global::Steamworks.SteamNetworkingErrMsg).MakeByRefType() }, null), value);
            // Must stay in step with the add accessor so that removal targets the hooked method.
            remove => HookEndpointManager.Remove<hook_SetCertificate>(typeof(global::Steamworks.SteamNetworkingSockets).GetMethod("SetCertificate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(System.IntPtr), typeof(int), typeof(global::Steamworks.SteamNetworkingErrMsg).MakeByRefType() }, null), value);
        }
        #endregion SetCertificate
    }
}
