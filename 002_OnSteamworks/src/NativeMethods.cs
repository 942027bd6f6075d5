/*
 * Exposes C# events that let callers intercept static methods of global::Steamworks.NativeMethods
 * through MonoMod's HookEndpointManager. Each event's add and remove accessors find the target
 * method by reflection, using its name and exact parameter-type list, and then register or
 * unregister the subscriber's delegate for that method. The hook_* delegate types define the shape
 * a subscriber must have. The first parameter is always an orig_* delegate for the hooked method,
 * followed by the hooked method's own parameters. The class is partial, and this part holds both
 * events and delegate types; the orig_* types it references are declared elsewhere in the class.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks
{
	public static partial class NativeMethods
	{
		/// <summary>
		/// Subscribing with += installs a hook on the ISteamUtils_SetVRHeadsetStreamingEnabled
		/// native method, and -= takes it off again. The event has no backing field, so the
		/// accessors keep no local list of subscribers. Every subscription and removal goes
		/// straight to HookEndpointManager, which tracks which hooks are attached to which method.
		/// </summary>
		public static event NativeMethods.hook_ISteamUtils_SetVRHeadsetStreamingEnabled ISteamUtils_SetVRHeadsetStreamingEnabled
		{
			// The add accessor runs each time a handler is attached with +=. It re-runs the
			// reflection lookup on every call and does not cache the MethodInfo.
			add
			{
				// The binding flags include Public and NonPublic together, so the lookup finds the
				// static target whatever its access modifier. The Type array must match the
				// target's parameters exactly and in order: (IntPtr, bool) here. If a parameter
				// type is added, removed or reordered in the Steamworks declaration, GetMethod no
				// longer matches this overload. Both accessors would then pass a null method to
				// HookEndpointManager.
				HookEndpointManager.Add<NativeMethods.hook_ISteamUtils_SetVRHeadsetStreamingEnabled>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_SetVRHeadsetStreamingEnabled", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(bool)
				}, null), value);
			}
			// To detach, pass the same delegate instance that was attached. HookEndpointManager
			// matches the pair of method and delegate, so a new lambda with the same body will not
			// remove the earlier hook. This lookup must use the same type list as the add
			// accessor, or it will resolve to a different method.
			remove
			{
				HookEndpointManager.Remove<NativeMethods.hook_ISteamUtils_SetVRHeadsetStreamingEnabled>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_SetVRHeadsetStreamingEnabled", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(bool)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks ISteamUtils_IsSteamChinaLauncher, a target whose only parameter is the IntPtr
		/// interface instance. Its add and remove accessors both look it up with a one-element type
		/// array.
		/// </summary>
		public static event NativeMethods.hook_ISteamUtils_IsSteamChinaLauncher ISteamUtils_IsSteamChinaLauncher
		{
			add
			{
				// The one-element array { typeof(IntPtr) } selects the overload that takes only
				// the instance pointer. A target with the same name but more parameters would not
				// match.
				HookEndpointManager.Add<NativeMethods.hook_ISteamUtils_IsSteamChinaLauncher>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_IsSteamChinaLauncher", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr)
				}, null), value);
			}
			// This accessor mirrors the add accessor. If the lookup arguments here differ from
			// those in add, removal targets another method and the hook stays installed.
			remove
			{
				HookEndpointManager.Remove<NativeMethods.hook_ISteamUtils_IsSteamChinaLauncher>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_IsSteamChinaLauncher", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks ISteamUtils_InitFilterText. Its reflection signature is the same single IntPtr as
		/// IsSteamChinaLauncher, and only the method name tells the two targets apart.
		/// </summary>
		public static event NativeMethods.hook_ISteamUtils_InitFilterText ISteamUtils_InitFilterText
		{
			add
			{
				// The name string is the only thing that separates this lookup from the one above.
				// A typo here makes GetMethod return null instead of throwing.
				HookEndpointManager.Add<NativeMethods.hook_ISteamUtils_InitFilterText>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_InitFilterText", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<NativeMethods.hook_ISteamUtils_InitFilterText>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_InitFilterText", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks ISteamUtils_FilterText, which has the longest signature among these events. It
		/// takes five parameters, and one of them is a Steamworks string-handle type rather than a
		/// primitive.
		/// </summary>
		public static event NativeMethods.hook_ISteamUtils_FilterText ISteamUtils_FilterText
		{
			add
			{
				// The parameter order is IntPtr, IntPtr, uint, UTF8StringHandle, bool. The
				// UTF8StringHandle entry has to name the nested type
				// global::Steamworks.InteropHelp.UTF8StringHandle, because a plain string would
				// not match the declared parameter.
				HookEndpointManager.Add<NativeMethods.hook_ISteamUtils_FilterText>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_FilterText", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(IntPtr),
					typeof(uint),
					typeof(global::Steamworks.InteropHelp.UTF8StringHandle),
					typeof(bool)
				}, null), value);
			}
			remove
			{
				// Uses the same five-type array as the add accessor. Keep both arrays in step if
				// the FilterText signature changes.
				HookEndpointManager.Remove<NativeMethods.hook_ISteamUtils_FilterText>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_FilterText", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(IntPtr),
					typeof(uint),
					typeof(global::Steamworks.InteropHelp.UTF8StringHandle),
					typeof(bool)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks ISteamUtils_GetIPv6ConnectivityState. Its second parameter is the Steamworks enum
		/// ESteamIPv6ConnectivityProtocol, so the lookup must name that enum type; the underlying
		/// integer type would not match.
		/// </summary>
		public static event NativeMethods.hook_ISteamUtils_GetIPv6ConnectivityState ISteamUtils_GetIPv6ConnectivityState
		{
			add
			{
				// Reflection compares enum parameters by their declared enum type. Writing
				// typeof(int) here would fail to find the method even though the two are the same
				// size at the native boundary.
				HookEndpointManager.Add<NativeMethods.hook_ISteamUtils_GetIPv6ConnectivityState>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_GetIPv6ConnectivityState", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(global::Steamworks.ESteamIPv6ConnectivityProtocol)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<NativeMethods.hook_ISteamUtils_GetIPv6ConnectivityState>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamUtils_GetIPv6ConnectivityState", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(global::Steamworks.ESteamIPv6ConnectivityProtocol)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks ISteamVideo_GetVideoURL, which takes the instance pointer and an AppId_t. AppId_t
		/// is a Steamworks struct type, and it is matched by that type, not by its underlying
		/// number.
		/// </summary>
		public static event NativeMethods.hook_ISteamVideo_GetVideoURL ISteamVideo_GetVideoURL
		{
			add
			{
				// AppId_t must appear as global::Steamworks.AppId_t. The global:: prefix is needed
				// because this code sits in the On.Steamworks namespace, where an unqualified
				// Steamworks would resolve to On.Steamworks first.
				HookEndpointManager.Add<NativeMethods.hook_ISteamVideo_GetVideoURL>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_GetVideoURL", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(global::Steamworks.AppId_t)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<NativeMethods.hook_ISteamVideo_GetVideoURL>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_GetVideoURL", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(global::Steamworks.AppId_t)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks ISteamVideo_IsBroadcasting, whose second parameter is passed by reference.
		/// </summary>
		public static event NativeMethods.hook_ISteamVideo_IsBroadcasting ISteamVideo_IsBroadcasting
		{
			add
			{
				// MakeByRefType() produces the type int&, which is how reflection represents ref
				// and out parameters. With plain typeof(int), GetMethod would look for a by-value
				// int parameter and not find this method.
				HookEndpointManager.Add<NativeMethods.hook_ISteamVideo_IsBroadcasting>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_IsBroadcasting", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(int).MakeByRefType()
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<NativeMethods.hook_ISteamVideo_IsBroadcasting>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_IsBroadcasting", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(int).MakeByRefType()
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks ISteamVideo_GetOPFSettings. Its lookup signature (IntPtr, AppId_t) is the same as
		/// GetVideoURL's, so only the name string selects which of the two methods is hooked.
		/// </summary>
		public static event NativeMethods.hook_ISteamVideo_GetOPFSettings ISteamVideo_GetOPFSettings
		{
			add
			{
				HookEndpointManager.Add<NativeMethods.hook_ISteamVideo_GetOPFSettings>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_GetOPFSettings", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(global::Steamworks.AppId_t)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<NativeMethods.hook_ISteamVideo_GetOPFSettings>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_GetOPFSettings", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(global::Steamworks.AppId_t)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks ISteamVideo_GetOPFStringForApp. Its signature mixes a value struct, a raw buffer
		/// pointer and a by-reference int, all of which must be reproduced exactly in the lookup.
		/// </summary>
		public static event NativeMethods.hook_ISteamVideo_GetOPFStringForApp ISteamVideo_GetOPFStringForApp
		{
			add
			{
				// Here the order is IntPtr instance, AppId_t, IntPtr buffer, then int&. The final
				// MakeByRefType marks the size parameter as ref or out. Swapping the two IntPtr
				// entries would still match because they have the same type, but moving int& to
				// another position would not.
				HookEndpointManager.Add<NativeMethods.hook_ISteamVideo_GetOPFStringForApp>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_GetOPFStringForApp", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(global::Steamworks.AppId_t),
					typeof(IntPtr),
					typeof(int).MakeByRefType()
				}, null), value);
			}
			// Uses the same four-entry array as the add accessor, including the by-reference int.
			// Dropping MakeByRefType here alone would make removal look up a method that does not
			// exist.
			remove
			{
				HookEndpointManager.Remove<NativeMethods.hook_ISteamVideo_GetOPFStringForApp>(typeof(global::Steamworks.NativeMethods).GetMethod("ISteamVideo_GetOPFStringForApp", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(IntPtr),
					typeof(global::Steamworks.AppId_t),
					typeof(IntPtr),
					typeof(int).MakeByRefType()
				}, null), value);
			}
		}

		/// <summary>
		/// These hook_* delegates are the handler types for events with matching names. A handler
		/// receives orig, which invokes the next hook or the native method, along with the original
		/// arguments. It can call orig to pass the call on, change the arguments, or skip orig to
		/// replace the result. EditorBrowsable(Never) only hides the type from IntelliSense; it
		/// stays public and usable.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int hook_ISteamAppList_GetAppBuildId(NativeMethods.orig_ISteamAppList_GetAppBuildId orig, IntPtr instancePtr, global::Steamworks.AppId_t nAppID);
		/// <summary>
		/// The pchDirectory IntPtr and cchNameMax int travel together as a caller-owned buffer and
		/// its capacity. A hook that writes into pchDirectory itself should stay within cchNameMax.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int hook_ISteamAppList_GetAppInstallDir(NativeMethods.orig_ISteamAppList_GetAppInstallDir orig, IntPtr instancePtr, global::Steamworks.AppId_t nAppID, IntPtr pchDirectory, int cchNameMax);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int hook_ISteamAppList_GetAppName(NativeMethods.orig_ISteamAppList_GetAppName orig, IntPtr instancePtr, global::Steamworks.AppId_t nAppID, IntPtr pchName, int cchNameMax);
		/// <summary>
		/// The [Out][In] attributes on pvecAppID match the interop marshalling of the target. The
		/// array is copied in and back out, so elements a hook writes before or after calling orig
		/// are seen by the caller.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint hook_ISteamAppList_GetInstalledApps(NativeMethods.orig_ISteamAppList_GetInstalledApps orig, IntPtr instancePtr, [Out][In] global::Steamworks.AppId_t[] pvecAppID, uint unMaxAppIDs);
		/// <summary>
		/// The pattern holds for parameterless getters too: the hook's only extra parameter is the
		/// instance pointer, and it returns the same uint the target returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint hook_ISteamAppList_GetNumInstalledApps(NativeMethods.orig_ISteamAppList_GetNumInstalledApps orig, IntPtr instancePtr);
		/// <summary>
		/// pAppID and pbAvailable are out parameters, so C# requires a hook to assign both before
		/// it returns. Passing them to orig with out satisfies this rule. A hook that skips orig
		/// has to set them itself.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_BGetDLCDataByIndex(NativeMethods.orig_ISteamApps_BGetDLCDataByIndex orig, IntPtr instancePtr, int iDLC, out global::Steamworks.AppId_t pAppID, out bool pbAvailable, IntPtr pchName, int cchNameBufferSize);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_BIsAppInstalled(NativeMethods.orig_ISteamApps_BIsAppInstalled orig, IntPtr instancePtr, global::Steamworks.AppId_t appID);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_BIsCybercafe(NativeMethods.orig_ISteamApps_BIsCybercafe orig, IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_BIsDlcInstalled(NativeMethods.orig_ISteamApps_BIsDlcInstalled orig, IntPtr instancePtr, global::Steamworks.AppId_t appID);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_BIsLowViolence(NativeMethods.orig_ISteamApps_BIsLowViolence orig, IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_BIsSubscribed(NativeMethods.orig_ISteamApps_BIsSubscribed orig, IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_BIsSubscribedApp(NativeMethods.orig_ISteamApps_BIsSubscribedApp orig, IntPtr instancePtr, global::Steamworks.AppId_t appID);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_BIsSubscribedFromFamilySharing(NativeMethods.orig_ISteamApps_BIsSubscribedFromFamilySharing orig, IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_BIsSubscribedFromFreeWeekend(NativeMethods.orig_ISteamApps_BIsSubscribedFromFreeWeekend orig, IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_BIsVACBanned(NativeMethods.orig_ISteamApps_BIsVACBanned orig, IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int hook_ISteamApps_GetAppBuildId(NativeMethods.orig_ISteamApps_GetAppBuildId orig, IntPtr instancePtr);
		/// <summary>
		/// This signature differs from hook_ISteamAppList_GetAppInstallDir above. Here the buffer
		/// size is uint and the result is uint, whereas that delegate uses int. Handlers for the
		/// two cannot be shared.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint hook_ISteamApps_GetAppInstallDir(NativeMethods.orig_ISteamApps_GetAppInstallDir orig, IntPtr instancePtr, global::Steamworks.AppId_t appID, IntPtr pchFolder, uint cchFolderBufferSize);
		/// <summary>
		/// The owner comes back as a raw ulong rather than a Steamworks wrapper type. A hook that
		/// builds its own result must return that ulong form.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong hook_ISteamApps_GetAppOwner(NativeMethods.orig_ISteamApps_GetAppOwner orig, IntPtr instancePtr);
		/// <summary>
		/// An IntPtr return here is a pointer to native memory, not a managed string. A hook that
		/// replaces the result must return a pointer that stays valid after the call returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamApps_GetAvailableGameLanguages(NativeMethods.orig_ISteamApps_GetAvailableGameLanguages orig, IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_GetCurrentBetaName(NativeMethods.orig_ISteamApps_GetCurrentBetaName orig, IntPtr instancePtr, IntPtr pchName, int cchNameBufferSize);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamApps_GetCurrentGameLanguage(NativeMethods.orig_ISteamApps_GetCurrentGameLanguage orig, IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int hook_ISteamApps_GetDLCCount(NativeMethods.orig_ISteamApps_GetDLCCount orig, IntPtr instancePtr);
		/// <summary>
		/// Both byte counters are out ulong parameters, so C# requires any path that does not call
		/// orig to assign both before returning.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_GetDlcDownloadProgress(NativeMethods.orig_ISteamApps_GetDlcDownloadProgress orig, IntPtr instancePtr, global::Steamworks.AppId_t nAppID, out ulong punBytesDownloaded, out ulong punBytesTotal);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint hook_ISteamApps_GetEarliestPurchaseUnixTime(NativeMethods.orig_ISteamApps_GetEarliestPurchaseUnixTime orig, IntPtr instancePtr, global::Steamworks.AppId_t nAppID);
		/// <summary>
		/// pszFileName arrives as a UTF8StringHandle, so the string is already marshalled before
		/// the hook runs. The hook passes this same handle to orig rather than a managed string.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate ulong hook_ISteamApps_GetFileDetails(NativeMethods.orig_ISteamApps_GetFileDetails orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pszFileName);
		/// <summary>
		/// pvecDepots follows the same [Out][In] array pattern as pvecAppID, with cMaxDepots as its
		/// capacity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint hook_ISteamApps_GetInstalledDepots(NativeMethods.orig_ISteamApps_GetInstalledDepots orig, IntPtr instancePtr, global::Steamworks.AppId_t appID, [Out][In] global::Steamworks.DepotId_t[] pvecDepots, uint cMaxDepots);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int hook_ISteamApps_GetLaunchCommandLine(NativeMethods.orig_ISteamApps_GetLaunchCommandLine orig, IntPtr instancePtr, IntPtr pszCommandLine, int cubCommandLine);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamApps_GetLaunchQueryParam(NativeMethods.orig_ISteamApps_GetLaunchQueryParam orig, IntPtr instancePtr, global::Steamworks.InteropHelp.UTF8StringHandle pchKey);
		/// <summary>
		/// These void hooks have no result to forward. Skipping orig means the underlying request
		/// is never issued.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ISteamApps_InstallDLC(NativeMethods.orig_ISteamApps_InstallDLC orig, IntPtr instancePtr, global::Steamworks.AppId_t nAppID);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamApps_MarkContentCorrupt(NativeMethods.orig_ISteamApps_MarkContentCorrupt orig, IntPtr instancePtr, bool bMissingFilesOnly);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ISteamApps_RequestAllProofOfPurchaseKeys(NativeMethods.orig_ISteamApps_RequestAllProofOfPurchaseKeys orig, IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ISteamApps_RequestAppProofOfPurchaseKey(NativeMethods.orig_ISteamApps_RequestAppProofOfPurchaseKey orig, IntPtr instancePtr, global::Steamworks.AppId_t nAppID);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ISteamApps_UninstallDLC(NativeMethods.orig_ISteamApps_UninstallDLC orig, IntPtr instancePtr, global::Steamworks.AppId_t nAppID);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamClient_BReleaseSteamPipe(NativeMethods.orig_ISteamClient_BReleaseSteamPipe orig, IntPtr instancePtr, global::Steamworks.HSteamPipe hSteamPipe);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_ISteamClient_BShutdownIfAllPipesClosed(NativeMethods.orig_ISteamClient_BShutdownIfAllPipesClosed orig, IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int hook_ISteamClient_ConnectToGlobalUser(NativeMethods.orig_ISteamClient_ConnectToGlobalUser orig, IntPtr instancePtr, global::Steamworks.HSteamPipe hSteamPipe);
		/// <summary>
		/// phSteamPipe is an out HSteamPipe. A hook that answers without calling orig must still
		/// assign it, or the code will not compile.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int hook_ISteamClient_CreateLocalUser(NativeMethods.orig_ISteamClient_CreateLocalUser orig, IntPtr instancePtr, out global::Steamworks.HSteamPipe phSteamPipe, global::Steamworks.EAccountType eAccountType);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate int hook_ISteamClient_CreateSteamPipe(NativeMethods.orig_ISteamClient_CreateSteamPipe orig, IntPtr instancePtr);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate uint hook_ISteamClient_GetIPCCallCount(NativeMethods.orig_ISteamClient_GetIPCCallCount orig, IntPtr instancePtr);
		/// <summary>
		/// All GetISteam* delegates share one shape: the instance pointer, an HSteamUser, an
		/// HSteamPipe, and a UTF8StringHandle version string. Each returns an IntPtr to the
		/// requested interface, and a hook can observe or replace that pointer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamAppList(NativeMethods.orig_ISteamClient_GetISteamAppList orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamApps(NativeMethods.orig_ISteamClient_GetISteamApps orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamController(NativeMethods.orig_ISteamClient_GetISteamController orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamFriends(NativeMethods.orig_ISteamClient_GetISteamFriends orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		/// <summary>
		/// The parameter is spelled hSteamuser here and hSteamUser in some sibling delegates.
		/// Delegate compatibility depends only on parameter types and order, so the same handler
		/// body can serve both.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamGameSearch(NativeMethods.orig_ISteamClient_GetISteamGameSearch orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamGameServer(NativeMethods.orig_ISteamClient_GetISteamGameServer orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamGameServerStats(NativeMethods.orig_ISteamClient_GetISteamGameServerStats orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		/// <summary>
		/// The generic variant has the same signature as the named GetISteam* delegates. The
		/// version string alone decides which interface pointer the target returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamGenericInterface(NativeMethods.orig_ISteamClient_GetISteamGenericInterface orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamHTMLSurface(NativeMethods.orig_ISteamClient_GetISteamHTMLSurface orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamHTTP(NativeMethods.orig_ISteamClient_GetISteamHTTP orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamInput(NativeMethods.orig_ISteamClient_GetISteamInput orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamInventory(NativeMethods.orig_ISteamClient_GetISteamInventory orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamMatchmaking(NativeMethods.orig_ISteamClient_GetISteamMatchmaking orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamMatchmakingServers(NativeMethods.orig_ISteamClient_GetISteamMatchmakingServers orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamMusic(NativeMethods.orig_ISteamClient_GetISteamMusic orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamMusicRemote(NativeMethods.orig_ISteamClient_GetISteamMusicRemote orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamNetworking(NativeMethods.orig_ISteamClient_GetISteamNetworking orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamParentalSettings(NativeMethods.orig_ISteamClient_GetISteamParentalSettings orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamParties(NativeMethods.orig_ISteamClient_GetISteamParties orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamRemotePlay(NativeMethods.orig_ISteamClient_GetISteamRemotePlay orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamUser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
		/// <summary>
		/// This is the last delegate in this part of the class. Any new hook_* type added here must
		/// list its parameters in the same order as its orig_* counterpart, after the leading orig.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate IntPtr hook_ISteamClient_GetISteamRemoteStorage(NativeMethods.orig_ISteamClient_GetISteamRemoteStorage orig, IntPtr instancePtr, global::Steamworks.HSteamUser hSteamuser, global::Steamworks.HSteamPipe hSteamPipe, global::Steamworks.InteropHelp.UTF8StringHandle pchVersion);
	}
}
