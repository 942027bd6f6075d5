/*
 * Lets other code intercept each static method of Steamworks.SteamUGC at runtime by subscribing to
 * a C# event of the same name, and the subscription installs a MonoMod detour on that method.
 * Every target gets three members: an orig_ delegate with its exact signature, a hook_ delegate
 * that takes that orig first and then the same parameters, and an event typed by the hook
 * delegate. The event accessors find the target by reflection from a method name plus an exact
 * parameter-type list. They then pass the resulting MethodInfo and the subscriber's delegate to
 * HookEndpointManager.Add or Remove. Nothing is stored here; registrations live in
 * HookEndpointManager. Overloaded targets get event names with a type suffix, so each overload is
 * hooked separately.
 */
using System;
using MonoMod.RuntimeDetour.HookGen;

namespace On.Steamworks {
    using Steamworks = global::Steamworks;

    /// <summary>
    /// Shares its simple name with the Steamworks.SteamUGC it hooks but sits in On.Steamworks.
    /// Inside this namespace the alias Steamworks means global::Steamworks, so
    /// typeof(Steamworks.SteamUGC) names the real target and not this class. Without the alias, the
    /// name would resolve outward to On.Steamworks, and every lookup would point at this class,
    /// which declares no such methods. Only static members are declared, and each event is
    /// independent of the others.
    /// </summary>
    public static class SteamUGC {
        /// <summary>
        /// Same parameters and return type as Steamworks.SteamUGC.CreateQueryUserUGCRequest. A hook
        /// receives an instance of this delegate as orig, and invoking it runs the remaining hooks
        /// and then the original method with whatever arguments the hook chooses.
        /// EditorBrowsable(Never) only hides the type from IntelliSense; it stays public and can
        /// still be named.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.UGCQueryHandle_t orig_CreateQueryUserUGCRequest(Steamworks.AccountID_t unAccountID, Steamworks.EUserUGCList eListType, Steamworks.EUGCMatchingUGCType eMatchingUGCType, Steamworks.EUserUGCListSortOrder eSortOrder, Steamworks.AppId_t nCreatorAppID, Steamworks.AppId_t nConsumerAppID, uint unPage);
        /// <summary>
        /// What a subscriber implements: orig first, then the seven target arguments in order. The
        /// UGCQueryHandle_t the hook returns is what the original caller receives. A hook may pass
        /// orig's handle through, substitute another, or skip orig entirely, in which case the
        /// original method never runs for that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.UGCQueryHandle_t hook_CreateQueryUserUGCRequest(orig_CreateQueryUserUGCRequest orig, Steamworks.AccountID_t unAccountID, Steamworks.EUserUGCList eListType, Steamworks.EUGCMatchingUGCType eMatchingUGCType, Steamworks.EUserUGCListSortOrder eSortOrder, Steamworks.AppId_t nCreatorAppID, Steamworks.AppId_t nConsumerAppID, uint unPage);
        /// <summary>
        /// Custom add and remove accessors with no backing field: += calls add and -= calls remove.
        /// The event cannot be raised from here, and the subscribers are held by
        /// HookEndpointManager, not by this class.
        /// </summary>
        public static event hook_CreateQueryUserUGCRequest CreateQueryUserUGCRequest {
            // Runs on each +=, so every subscription repeats the reflection lookup below instead
            // of reusing an earlier result.
            add {
                // GetMethod with an explicit Type[] picks the static method, public or not, whose
                // parameters match these seven types exactly and in order. AppId_t appears twice
                // because the creator and consumer ids are separate parameters. Dropping or
                // reordering an entry makes GetMethod return null instead of the target.
                HookEndpointManager.Add<hook_CreateQueryUserUGCRequest>(typeof(Steamworks.SteamUGC).GetMethod("CreateQueryUserUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.AccountID_t), typeof(Steamworks.EUserUGCList), typeof(Steamworks.EUGCMatchingUGCType), typeof(Steamworks.EUserUGCListSortOrder), typeof(Steamworks.AppId_t), typeof(Steamworks.AppId_t), typeof(uint) }, null), value);
            }
            remove {
                // Repeats the add lookup exactly, so removal uses the same MethodInfo.
                // HookEndpointManager matches the hook by the delegate, so -= needs the same
                // delegate that was passed to +=, or an equal one such as another delegate for the
                // same static method.
                HookEndpointManager.Remove<hook_CreateQueryUserUGCRequest>(typeof(Steamworks.SteamUGC).GetMethod("CreateQueryUserUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.AccountID_t), typeof(Steamworks.EUserUGCList), typeof(Steamworks.EUGCMatchingUGCType), typeof(Steamworks.EUserUGCListSortOrder), typeof(Steamworks.AppId_t), typeof(Steamworks.AppId_t), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// First of two shapes for the overloaded CreateQueryAllUGCRequest; this one ends in a uint
        /// page number. Both overloads share the method name, so the type suffix in the delegate
        /// name is what keeps it distinct from the string-cursor shape that follows.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.UGCQueryHandle_t orig_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint(Steamworks.EUGCQuery eQueryType, Steamworks.EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, Steamworks.AppId_t nCreatorAppID, Steamworks.AppId_t nConsumerAppID, uint unPage);
        /// <summary>
        /// A hook of this type sees only calls that bind to the page-number overload. Calls that
        /// pass a string cursor go to the sibling event and never reach it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.UGCQueryHandle_t hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint(orig_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint orig, Steamworks.EUGCQuery eQueryType, Steamworks.EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, Steamworks.AppId_t nCreatorAppID, Steamworks.AppId_t nConsumerAppID, uint unPage);
        /// <summary>
        /// Worked example: CreateQueryAllUGCRequest(query, matching, creator, consumer, 1u) has a
        /// uint last argument. C# overload resolution therefore binds it to this overload at
        /// compile time, and only hooks attached through this event run for it.
        /// </summary>
        public static event hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint {
            add {
                // The trailing typeof(uint) is what selects the page overload. The name alone
                // matches two methods, and GetMethod with just a name would throw
                // AmbiguousMatchException here.
                HookEndpointManager.Add<hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint>(typeof(Steamworks.SteamUGC).GetMethod("CreateQueryAllUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.EUGCQuery), typeof(Steamworks.EUGCMatchingUGCType), typeof(Steamworks.AppId_t), typeof(Steamworks.AppId_t), typeof(uint) }, null), value);
            }
            remove {
                // Same five-type list as add, so -= on this event detaches only from the page
                // overload and leaves hooks on the cursor overload in place.
                HookEndpointManager.Remove<hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_uint>(typeof(Steamworks.SteamUGC).GetMethod("CreateQueryAllUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.EUGCQuery), typeof(Steamworks.EUGCMatchingUGCType), typeof(Steamworks.AppId_t), typeof(Steamworks.AppId_t), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// Cursor-based shape: the first four parameters are identical to the page variant, and a
        /// string pchCursor comes last instead of a uint page.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.UGCQueryHandle_t orig_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string(Steamworks.EUGCQuery eQueryType, Steamworks.EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, Steamworks.AppId_t nCreatorAppID, Steamworks.AppId_t nConsumerAppID, string pchCursor);
        /// <summary>
        /// pchCursor reaches the hook exactly as the caller passed it, null included. A hook that
        /// reads it, for example through pchCursor.Length, must handle null itself before
        /// forwarding the value to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.UGCQueryHandle_t hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string(orig_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string orig, Steamworks.EUGCQuery eQueryType, Steamworks.EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType, Steamworks.AppId_t nCreatorAppID, Steamworks.AppId_t nConsumerAppID, string pchCursor);
        /// <summary>
        /// Example: a call whose last argument is a string binds here, while the same call with 1u
        /// binds to the page event above. Code that wants to observe every CreateQueryAllUGCRequest
        /// call must therefore subscribe to both events.
        /// </summary>
        public static event hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string {
            add {
                // typeof(string) in the last slot is the only difference from the page lookup, and
                // it is enough to pick this overload.
                HookEndpointManager.Add<hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string>(typeof(Steamworks.SteamUGC).GetMethod("CreateQueryAllUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.EUGCQuery), typeof(Steamworks.EUGCMatchingUGCType), typeof(Steamworks.AppId_t), typeof(Steamworks.AppId_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_CreateQueryAllUGCRequest_EUGCQuery_EUGCMatchingUGCType_AppId_t_AppId_t_string>(typeof(Steamworks.SteamUGC).GetMethod("CreateQueryAllUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.EUGCQuery), typeof(Steamworks.EUGCMatchingUGCType), typeof(Steamworks.AppId_t), typeof(Steamworks.AppId_t), typeof(string) }, null), value);
            }
        }

        /// <summary>
        /// Builds a query from an array of published file ids plus a separate count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.UGCQueryHandle_t orig_CreateQueryUGCDetailsRequest(Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
        /// <summary>
        /// The array is a reference type, so the hook gets the caller's own array object. Writing
        /// an element before calling orig changes both what the original reads and what the caller
        /// later sees in that array. To change only the call, pass orig a copy.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.UGCQueryHandle_t hook_CreateQueryUGCDetailsRequest(orig_CreateQueryUGCDetailsRequest orig, Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
        /// <summary>
        /// Example: a caller passing a 3-element array with unNumPublishedFileIDs 3 reaches the
        /// hook with those values. A hook that forwards orig(ids, 2) makes the original use a count
        /// of 2 with the same 3-element array.
        /// </summary>
        public static event hook_CreateQueryUGCDetailsRequest CreateQueryUGCDetailsRequest {
            add {
                // typeof(PublishedFileId_t[]) is the array type. GetMethod compares parameter
                // types exactly, so listing the element type instead would not match.
                HookEndpointManager.Add<hook_CreateQueryUGCDetailsRequest>(typeof(Steamworks.SteamUGC).GetMethod("CreateQueryUGCDetailsRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_CreateQueryUGCDetailsRequest>(typeof(Steamworks.SteamUGC).GetMethod("CreateQueryUGCDetailsRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// Takes a query handle and returns a SteamAPICall_t.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_SendQueryUGCRequest(Steamworks.UGCQueryHandle_t handle);
        /// <summary>
        /// By signature, the handle here has the same type as the value returned by the four
        /// create-query hooks above. A hook there that replaces the returned handle therefore
        /// changes what arrives here whenever the caller forwards it. The SteamAPICall_t this hook
        /// returns is exactly what the caller of SendQueryUGCRequest gets back.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_SendQueryUGCRequest(orig_SendQueryUGCRequest orig, Steamworks.UGCQueryHandle_t handle);
        public static event hook_SendQueryUGCRequest SendQueryUGCRequest {
            add {
                // One-entry list. BindingFlags.Static excludes instance methods of the same name,
                // so only a static SendQueryUGCRequest(UGCQueryHandle_t) can match.
                HookEndpointManager.Add<hook_SendQueryUGCRequest>(typeof(Steamworks.SteamUGC).GetMethod("SendQueryUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SendQueryUGCRequest>(typeof(Steamworks.SteamUGC).GetMethod("SendQueryUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t) }, null), value);
            }
        }

        /// <summary>
        /// Reads one query result by index into an out SteamUGCDetails_t and returns a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetQueryUGCResult(Steamworks.UGCQueryHandle_t handle, uint index, out Steamworks.SteamUGCDetails_t pDetails);
        /// <summary>
        /// C# requires the hook to assign pDetails on every return path. Forwarding with
        /// orig(handle, index, out pDetails) does that. A hook that returns early without orig must
        /// set the value itself, for example pDetails = default, before returning false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetQueryUGCResult(orig_GetQueryUGCResult orig, Steamworks.UGCQueryHandle_t handle, uint index, out Steamworks.SteamUGCDetails_t pDetails);
        public static event hook_GetQueryUGCResult GetQueryUGCResult {
            add {
                // Out parameters are by-ref at the reflection level, so the third entry is
                // typeof(SteamUGCDetails_t).MakeByRefType(). The plain struct type would leave
                // GetMethod without a match.
                HookEndpointManager.Add<hook_GetQueryUGCResult>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCResult", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(Steamworks.SteamUGCDetails_t).MakeByRefType() }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetQueryUGCResult>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCResult", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(Steamworks.SteamUGCDetails_t).MakeByRefType() }, null), value);
            }
        }

        /// <summary>
        /// Returns a string through out pchURL, while the uint cchURLSize that follows is passed in
        /// by value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetQueryUGCPreviewURL(Steamworks.UGCQueryHandle_t handle, uint index, out string pchURL, uint cchURLSize);
        /// <summary>
        /// cchURLSize reaches the hook as the caller gave it, and the hook may forward a different
        /// size to orig. pchURL still has to be assigned on every return path, either by orig or by
        /// the hook, for example pchURL = string.Empty when skipping orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetQueryUGCPreviewURL(orig_GetQueryUGCPreviewURL orig, Steamworks.UGCQueryHandle_t handle, uint index, out string pchURL, uint cchURLSize);
        public static event hook_GetQueryUGCPreviewURL GetQueryUGCPreviewURL {
            add {
                // typeof(string).MakeByRefType() marks the out string in the third slot. The uint
                // after it stays a plain type because it is a value parameter.
                HookEndpointManager.Add<hook_GetQueryUGCPreviewURL>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCPreviewURL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(string).MakeByRefType(), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetQueryUGCPreviewURL>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCPreviewURL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(string).MakeByRefType(), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// Same shape as the preview-URL reader: handle, result index, out string and by-value
        /// size.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetQueryUGCMetadata(Steamworks.UGCQueryHandle_t handle, uint index, out string pchMetadata, uint cchMetadatasize);
        /// <summary>
        /// Its parameters match hook_GetQueryUGCPreviewURL, but this is a distinct delegate type,
        /// and C# does not convert one delegate type to another. A lambda or method group works for
        /// either event, but an existing delegate of the other type must be wrapped first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetQueryUGCMetadata(orig_GetQueryUGCMetadata orig, Steamworks.UGCQueryHandle_t handle, uint index, out string pchMetadata, uint cchMetadatasize);
        public static event hook_GetQueryUGCMetadata GetQueryUGCMetadata {
            add {
                // The type list equals the preview-URL lookup, so the method-name string is the
                // only thing that chooses between the two targets.
                HookEndpointManager.Add<hook_GetQueryUGCMetadata>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCMetadata", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(string).MakeByRefType(), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetQueryUGCMetadata>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCMetadata", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(string).MakeByRefType(), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// Fills a caller-supplied array with child ids instead of using out. The array reference
        /// is passed by value, so no MakeByRefType is involved.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetQueryUGCChildren(Steamworks.UGCQueryHandle_t handle, uint index, Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries);
        /// <summary>
        /// Any element writes orig makes land in the same array object the hook holds. A hook can
        /// therefore call orig first and then read or edit the filled entries, and the caller sees
        /// those edits. cMaxEntries arrives unchanged, for example 10 for a 10-element array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetQueryUGCChildren(orig_GetQueryUGCChildren orig, Steamworks.UGCQueryHandle_t handle, uint index, Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries);
        public static event hook_GetQueryUGCChildren GetQueryUGCChildren {
            add {
                // The array type appears plain because the parameter has no ref or out modifier;
                // cMaxEntries is the trailing uint.
                HookEndpointManager.Add<hook_GetQueryUGCChildren>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCChildren", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetQueryUGCChildren>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCChildren", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// Selects one statistic by EItemStatistic for one result index and writes it to the out
        /// ulong pStatValue.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetQueryUGCStatistic(Steamworks.UGCQueryHandle_t handle, uint index, Steamworks.EItemStatistic eStatType, out ulong pStatValue);
        /// <summary>
        /// A hook can adjust pStatValue after orig returns: if orig writes 40 and the hook then
        /// adds 2, the caller reads 42. The bool result is independent of the out value, so a hook
        /// can return false while pStatValue still holds a number.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetQueryUGCStatistic(orig_GetQueryUGCStatistic orig, Steamworks.UGCQueryHandle_t handle, uint index, Steamworks.EItemStatistic eStatType, out ulong pStatValue);
        public static event hook_GetQueryUGCStatistic GetQueryUGCStatistic {
            add {
                // The fourth entry is typeof(ulong).MakeByRefType() for the out value. The enum in
                // third place is passed by value and listed plainly.
                HookEndpointManager.Add<hook_GetQueryUGCStatistic>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCStatistic", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(Steamworks.EItemStatistic), typeof(ulong).MakeByRefType() }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetQueryUGCStatistic>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCStatistic", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(Steamworks.EItemStatistic), typeof(ulong).MakeByRefType() }, null), value);
            }
        }

        /// <summary>
        /// Returns a uint count for one result index.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetQueryUGCNumAdditionalPreviews(Steamworks.UGCQueryHandle_t handle, uint index);
        /// <summary>
        /// The returned count is what the caller works from. If orig reports 3 and the hook returns
        /// 2, a caller that loops over indices below the count asks GetQueryUGCAdditionalPreview
        /// for 0 and 1 only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetQueryUGCNumAdditionalPreviews(orig_GetQueryUGCNumAdditionalPreviews orig, Steamworks.UGCQueryHandle_t handle, uint index);
        public static event hook_GetQueryUGCNumAdditionalPreviews GetQueryUGCNumAdditionalPreviews {
            add {
                // Same (UGCQueryHandle_t, uint) list as the GetQueryUGCNumKeyValueTags lookup;
                // only the name differs.
                HookEndpointManager.Add<hook_GetQueryUGCNumAdditionalPreviews>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCNumAdditionalPreviews", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetQueryUGCNumAdditionalPreviews>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCNumAdditionalPreviews", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// Widest query reader, taking a result index, a preview index, two out strings each
        /// followed by a by-value size, and an out EItemPreviewType last.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetQueryUGCAdditionalPreview(Steamworks.UGCQueryHandle_t handle, uint index, uint previewIndex, out string pchURLOrVideoID, uint cchURLSize, out string pchOriginalFileName, uint cchOriginalFileNameSize, out Steamworks.EItemPreviewType pPreviewType);
        /// <summary>
        /// All three out values must be assigned before the hook returns on every path. A single
        /// orig call that passes each one with out satisfies that. A hook that skips orig has to
        /// set pchURLOrVideoID, pchOriginalFileName and pPreviewType itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetQueryUGCAdditionalPreview(orig_GetQueryUGCAdditionalPreview orig, Steamworks.UGCQueryHandle_t handle, uint index, uint previewIndex, out string pchURLOrVideoID, uint cchURLSize, out string pchOriginalFileName, uint cchOriginalFileNameSize, out Steamworks.EItemPreviewType pPreviewType);
        public static event hook_GetQueryUGCAdditionalPreview GetQueryUGCAdditionalPreview {
            add {
                // Eight entries in parameter order. Positions four, six and eight use
                // MakeByRefType for the outs, the indices and sizes stay plain, and any reordering
                // misses the method.
                HookEndpointManager.Add<hook_GetQueryUGCAdditionalPreview>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCAdditionalPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(uint), typeof(string).MakeByRefType(), typeof(uint), typeof(string).MakeByRefType(), typeof(uint), typeof(Steamworks.EItemPreviewType).MakeByRefType() }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetQueryUGCAdditionalPreview>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCAdditionalPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(uint), typeof(string).MakeByRefType(), typeof(uint), typeof(string).MakeByRefType(), typeof(uint), typeof(Steamworks.EItemPreviewType).MakeByRefType() }, null), value);
            }
        }

        /// <summary>
        /// Returns a uint count of key-value tags for one result index.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetQueryUGCNumKeyValueTags(Steamworks.UGCQueryHandle_t handle, uint index);
        /// <summary>
        /// Returning orig's value unchanged keeps the hook transparent. Returning 0 instead reports
        /// no tags for every result, whatever orig says.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetQueryUGCNumKeyValueTags(orig_GetQueryUGCNumKeyValueTags orig, Steamworks.UGCQueryHandle_t handle, uint index);
        public static event hook_GetQueryUGCNumKeyValueTags GetQueryUGCNumKeyValueTags {
            add {
                HookEndpointManager.Add<hook_GetQueryUGCNumKeyValueTags>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCNumKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetQueryUGCNumKeyValueTags>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCNumKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// Key-lookup overload of GetQueryUGCKeyValueTag: a string key goes in, and the value comes
        /// back through out pchValue with a by-value size after it. In the name, refString stands
        /// for the out string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint(Steamworks.UGCQueryHandle_t handle, uint index, string pchKey, out string pchValue, uint cchValueSize);
        /// <summary>
        /// A hook of this type only sees the key-lookup form. Calls that use a numeric tag index
        /// bind to the seven-parameter overload and its separate event.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint(orig_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint orig, Steamworks.UGCQueryHandle_t handle, uint index, string pchKey, out string pchValue, uint cchValueSize);
        /// <summary>
        /// Example: GetQueryUGCKeyValueTag(handle, 0, "author", out v, 256) binds here because its
        /// third argument is a string. GetQueryUGCKeyValueTag(handle, 0, 2, out k, 256, out v, 256)
        /// binds to the next event.
        /// </summary>
        public static event hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint {
            add {
                // A by-value string in third place and a by-ref string in fourth place set this
                // list apart from the index overload, which has a uint third.
                HookEndpointManager.Add<hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(string), typeof(string).MakeByRefType(), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_string_refString_uint>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(string), typeof(string).MakeByRefType(), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// Index overload: a uint keyValueTagIndex goes in, and both the key and the value come
        /// back as out strings, each followed by its own by-value size.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint(Steamworks.UGCQueryHandle_t handle, uint index, uint keyValueTagIndex, out string pchKey, uint cchKeySize, out string pchValue, uint cchValueSize);
        /// <summary>
        /// Both pchKey and pchValue are out, so a hook that skips orig must assign both before
        /// returning.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint(orig_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint orig, Steamworks.UGCQueryHandle_t handle, uint index, uint keyValueTagIndex, out string pchKey, uint cchKeySize, out string pchValue, uint cchValueSize);
        public static event hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint {
            add {
                // Seven entries with a uint third and two by-ref strings, which can only match the
                // index overload.
                HookEndpointManager.Add<hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(uint), typeof(string).MakeByRefType(), typeof(uint), typeof(string).MakeByRefType(), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetQueryUGCKeyValueTag_UGCQueryHandle_t_uint_uint_refString_uint_refString_uint>(typeof(Steamworks.SteamUGC).GetMethod("GetQueryUGCKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint), typeof(uint), typeof(string).MakeByRefType(), typeof(uint), typeof(string).MakeByRefType(), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// Takes just a query handle and returns bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_ReleaseQueryUGCRequest(Steamworks.UGCQueryHandle_t handle);
        /// <summary>
        /// A hook that does not call orig keeps the original from running, while the caller still
        /// receives the hook's bool. The caller cannot tell from the result alone whether the
        /// original ran.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_ReleaseQueryUGCRequest(orig_ReleaseQueryUGCRequest orig, Steamworks.UGCQueryHandle_t handle);
        public static event hook_ReleaseQueryUGCRequest ReleaseQueryUGCRequest {
            add {
                HookEndpointManager.Add<hook_ReleaseQueryUGCRequest>(typeof(Steamworks.SteamUGC).GetMethod("ReleaseQueryUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ReleaseQueryUGCRequest>(typeof(Steamworks.SteamUGC).GetMethod("ReleaseQueryUGCRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t) }, null), value);
            }
        }

        /// <summary>
        /// Takes a handle plus one tag-name string; AddExcludedTag below has the identical
        /// parameter list.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_AddRequiredTag(Steamworks.UGCQueryHandle_t handle, string pTagName);
        /// <summary>
        /// pTagName can be rewritten before orig sees it: forwarding pTagName.ToLowerInvariant()
        /// turns "Maps" into "maps". That call throws NullReferenceException when the caller passes
        /// null, so such a hook has to check for null first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_AddRequiredTag(orig_AddRequiredTag orig, Steamworks.UGCQueryHandle_t handle, string pTagName);
        public static event hook_AddRequiredTag AddRequiredTag {
            add {
                HookEndpointManager.Add<hook_AddRequiredTag>(typeof(Steamworks.SteamUGC).GetMethod("AddRequiredTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddRequiredTag>(typeof(Steamworks.SteamUGC).GetMethod("AddRequiredTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(string) }, null), value);
            }
        }

        /// <summary>
        /// Takes tags as IList&lt;string&gt;; the hook receives the caller's list object itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_AddRequiredTagGroup(Steamworks.UGCQueryHandle_t handle, System.Collections.Generic.IList<string> pTagGroups);
        /// <summary>
        /// Adding or removing entries on pTagGroups before orig changes what the original sees and
        /// also changes the caller's list. To alter only this call, pass orig a new
        /// List&lt;string&gt;(pTagGroups). If the caller passed an array, Add on it throws
        /// NotSupportedException because arrays are fixed-size.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_AddRequiredTagGroup(orig_AddRequiredTagGroup orig, Steamworks.UGCQueryHandle_t handle, System.Collections.Generic.IList<string> pTagGroups);
        public static event hook_AddRequiredTagGroup AddRequiredTagGroup {
            add {
                // The declared interface type must match exactly; typeof(List<string>) or
                // typeof(string[]) in this slot would not find the method.
                HookEndpointManager.Add<hook_AddRequiredTagGroup>(typeof(Steamworks.SteamUGC).GetMethod("AddRequiredTagGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(System.Collections.Generic.IList<string>) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddRequiredTagGroup>(typeof(Steamworks.SteamUGC).GetMethod("AddRequiredTagGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(System.Collections.Generic.IList<string>) }, null), value);
            }
        }

        /// <summary>
        /// Same (handle, string) shape as AddRequiredTag.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_AddExcludedTag(Steamworks.UGCQueryHandle_t handle, string pTagName);
        /// <summary>
        /// Hooks here intercept only AddExcludedTag calls. The matching signature does not link the
        /// two events, so observing both tag filters takes a subscription to each.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_AddExcludedTag(orig_AddExcludedTag orig, Steamworks.UGCQueryHandle_t handle, string pTagName);
        public static event hook_AddExcludedTag AddExcludedTag {
            add {
                HookEndpointManager.Add<hook_AddExcludedTag>(typeof(Steamworks.SteamUGC).GetMethod("AddExcludedTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddExcludedTag>(typeof(Steamworks.SteamUGC).GetMethod("AddExcludedTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(string) }, null), value);
            }
        }

        /// <summary>
        /// First of eight (UGCQueryHandle_t, bool) setters here: this one, SetReturnKeyValueTags,
        /// SetReturnLongDescription, SetReturnMetadata, SetReturnChildren,
        /// SetReturnAdditionalPreviews, SetReturnTotalOnly and SetMatchAnyTag.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetReturnOnlyIDs(Steamworks.UGCQueryHandle_t handle, bool bReturnOnlyIDs);
        /// <summary>
        /// A hook can force the flag. Calling orig(handle, false) whatever bReturnOnlyIDs holds
        /// means the original always receives false, and the caller's choice is dropped for that
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetReturnOnlyIDs(orig_SetReturnOnlyIDs orig, Steamworks.UGCQueryHandle_t handle, bool bReturnOnlyIDs);
        public static event hook_SetReturnOnlyIDs SetReturnOnlyIDs {
            add {
                // The first entry is the query-handle type, while the item-update setters further
                // down take UGCUpdateHandle_t instead. A lookup copied from one group to the other
                // needs that entry changed.
                HookEndpointManager.Add<hook_SetReturnOnlyIDs>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnOnlyIDs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetReturnOnlyIDs>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnOnlyIDs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetReturnKeyValueTags(Steamworks.UGCQueryHandle_t handle, bool bReturnKeyValueTags);
        /// <summary>
        /// The bool return lets a hook refuse the setting without running the original, for example
        /// returning false for chosen handles while forwarding all others through orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetReturnKeyValueTags(orig_SetReturnKeyValueTags orig, Steamworks.UGCQueryHandle_t handle, bool bReturnKeyValueTags);
        public static event hook_SetReturnKeyValueTags SetReturnKeyValueTags {
            add {
                HookEndpointManager.Add<hook_SetReturnKeyValueTags>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetReturnKeyValueTags>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetReturnLongDescription(Steamworks.UGCQueryHandle_t handle, bool bReturnLongDescription);
        /// <summary>
        /// Returning true without calling orig tells the caller the setting took effect, although
        /// the original never ran for that handle.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetReturnLongDescription(orig_SetReturnLongDescription orig, Steamworks.UGCQueryHandle_t handle, bool bReturnLongDescription);
        public static event hook_SetReturnLongDescription SetReturnLongDescription {
            add {
                HookEndpointManager.Add<hook_SetReturnLongDescription>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnLongDescription", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetReturnLongDescription>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnLongDescription", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetReturnMetadata(Steamworks.UGCQueryHandle_t handle, bool bReturnMetadata);
        /// <summary>
        /// Hooks on each setter are independent. Hooking this one intercepts only SetReturnMetadata
        /// calls and not the other flag setters with the same shape.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetReturnMetadata(orig_SetReturnMetadata orig, Steamworks.UGCQueryHandle_t handle, bool bReturnMetadata);
        public static event hook_SetReturnMetadata SetReturnMetadata {
            add {
                HookEndpointManager.Add<hook_SetReturnMetadata>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnMetadata", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetReturnMetadata>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnMetadata", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetReturnChildren(Steamworks.UGCQueryHandle_t handle, bool bReturnChildren);
        /// <summary>
        /// bReturnChildren arrives exactly as passed. A hook can record it and forward it unchanged
        /// with orig(handle, bReturnChildren) to observe without altering behavior.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetReturnChildren(orig_SetReturnChildren orig, Steamworks.UGCQueryHandle_t handle, bool bReturnChildren);
        public static event hook_SetReturnChildren SetReturnChildren {
            add {
                HookEndpointManager.Add<hook_SetReturnChildren>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnChildren", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetReturnChildren>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnChildren", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetReturnAdditionalPreviews(Steamworks.UGCQueryHandle_t handle, bool bReturnAdditionalPreviews);
        /// <summary>
        /// A hook can apply a change to only some queries by deciding from the handle argument,
        /// while forwarding every other call untouched through orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetReturnAdditionalPreviews(orig_SetReturnAdditionalPreviews orig, Steamworks.UGCQueryHandle_t handle, bool bReturnAdditionalPreviews);
        public static event hook_SetReturnAdditionalPreviews SetReturnAdditionalPreviews {
            add {
                HookEndpointManager.Add<hook_SetReturnAdditionalPreviews>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnAdditionalPreviews", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetReturnAdditionalPreviews>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnAdditionalPreviews", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetReturnTotalOnly(Steamworks.UGCQueryHandle_t handle, bool bReturnTotalOnly);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetReturnTotalOnly(orig_SetReturnTotalOnly orig, Steamworks.UGCQueryHandle_t handle, bool bReturnTotalOnly);
        public static event hook_SetReturnTotalOnly SetReturnTotalOnly {
            add {
                // Same (UGCQueryHandle_t, bool) list as the other flag setters; the name string
                // alone selects SetReturnTotalOnly.
                HookEndpointManager.Add<hook_SetReturnTotalOnly>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnTotalOnly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetReturnTotalOnly>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnTotalOnly", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
        }

        /// <summary>
        /// Unlike the flag setters, the second parameter is a uint day count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetReturnPlaytimeStats(Steamworks.UGCQueryHandle_t handle, uint unDays);
        /// <summary>
        /// unDays is unsigned, so a hook never sees a negative count, but arithmetic on it can
        /// wrap. In unchecked code 0u - 1 gives 4294967295, which would then reach orig as a huge
        /// day count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetReturnPlaytimeStats(orig_SetReturnPlaytimeStats orig, Steamworks.UGCQueryHandle_t handle, uint unDays);
        public static event hook_SetReturnPlaytimeStats SetReturnPlaytimeStats {
            add {
                // The (UGCQueryHandle_t, uint) list is shared with SetAllowCachedResponse and
                // SetRankedByTrendDays; the name keeps the three lookups apart.
                HookEndpointManager.Add<hook_SetReturnPlaytimeStats>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnPlaytimeStats", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetReturnPlaytimeStats>(typeof(Steamworks.SteamUGC).GetMethod("SetReturnPlaytimeStats", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetLanguage(Steamworks.UGCQueryHandle_t handle, string pchLanguage);
        /// <summary>
        /// A hook can substitute a constant language string before orig. Every query handle passes
        /// through the same hook, so that value then applies to all queries whose caller calls
        /// SetLanguage.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetLanguage(orig_SetLanguage orig, Steamworks.UGCQueryHandle_t handle, string pchLanguage);
        public static event hook_SetLanguage SetLanguage {
            add {
                HookEndpointManager.Add<hook_SetLanguage>(typeof(Steamworks.SteamUGC).GetMethod("SetLanguage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetLanguage>(typeof(Steamworks.SteamUGC).GetMethod("SetLanguage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(string) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetAllowCachedResponse(Steamworks.UGCQueryHandle_t handle, uint unMaxAgeSeconds);
        /// <summary>
        /// unMaxAgeSeconds can be clamped before forwarding. orig(handle, Math.Min(unMaxAgeSeconds,
        /// 60u)) turns a request of 300 into 60 and leaves 30 as 30.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetAllowCachedResponse(orig_SetAllowCachedResponse orig, Steamworks.UGCQueryHandle_t handle, uint unMaxAgeSeconds);
        public static event hook_SetAllowCachedResponse SetAllowCachedResponse {
            add {
                HookEndpointManager.Add<hook_SetAllowCachedResponse>(typeof(Steamworks.SteamUGC).GetMethod("SetAllowCachedResponse", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetAllowCachedResponse>(typeof(Steamworks.SteamUGC).GetMethod("SetAllowCachedResponse", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetCloudFileNameFilter(Steamworks.UGCQueryHandle_t handle, string pMatchCloudFileName);
        /// <summary>
        /// pMatchCloudFileName is a plain string passed by value. Strings are immutable and the
        /// caller's variable is untouched, so replacing it in the hook affects only this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetCloudFileNameFilter(orig_SetCloudFileNameFilter orig, Steamworks.UGCQueryHandle_t handle, string pMatchCloudFileName);
        public static event hook_SetCloudFileNameFilter SetCloudFileNameFilter {
            add {
                HookEndpointManager.Add<hook_SetCloudFileNameFilter>(typeof(Steamworks.SteamUGC).GetMethod("SetCloudFileNameFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetCloudFileNameFilter>(typeof(Steamworks.SteamUGC).GetMethod("SetCloudFileNameFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(string) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetMatchAnyTag(Steamworks.UGCQueryHandle_t handle, bool bMatchAnyTag);
        /// <summary>
        /// bMatchAnyTag reaches the hook as given. The hook may invert it with orig(handle,
        /// !bMatchAnyTag), turning true into false and false into true.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetMatchAnyTag(orig_SetMatchAnyTag orig, Steamworks.UGCQueryHandle_t handle, bool bMatchAnyTag);
        public static event hook_SetMatchAnyTag SetMatchAnyTag {
            add {
                HookEndpointManager.Add<hook_SetMatchAnyTag>(typeof(Steamworks.SteamUGC).GetMethod("SetMatchAnyTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetMatchAnyTag>(typeof(Steamworks.SteamUGC).GetMethod("SetMatchAnyTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(bool) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetSearchText(Steamworks.UGCQueryHandle_t handle, string pSearchText);
        /// <summary>
        /// pSearchText may be trimmed or replaced before orig. For example, forwarding
        /// pSearchText.Trim() sends "  cave " as "cave", but it throws on null like any instance
        /// call on a null string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetSearchText(orig_SetSearchText orig, Steamworks.UGCQueryHandle_t handle, string pSearchText);
        public static event hook_SetSearchText SetSearchText {
            add {
                HookEndpointManager.Add<hook_SetSearchText>(typeof(Steamworks.SteamUGC).GetMethod("SetSearchText", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetSearchText>(typeof(Steamworks.SteamUGC).GetMethod("SetSearchText", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(string) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetRankedByTrendDays(Steamworks.UGCQueryHandle_t handle, uint unDays);
        /// <summary>
        /// This unDays is independent of the unDays in SetReturnPlaytimeStats; a hook on one does
        /// not see calls to the other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetRankedByTrendDays(orig_SetRankedByTrendDays orig, Steamworks.UGCQueryHandle_t handle, uint unDays);
        public static event hook_SetRankedByTrendDays SetRankedByTrendDays {
            add {
                HookEndpointManager.Add<hook_SetRankedByTrendDays>(typeof(Steamworks.SteamUGC).GetMethod("SetRankedByTrendDays", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetRankedByTrendDays>(typeof(Steamworks.SteamUGC).GetMethod("SetRankedByTrendDays", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// Takes a handle plus a key string and a value string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_AddRequiredKeyValueTag(Steamworks.UGCQueryHandle_t handle, string pKey, string pValue);
        /// <summary>
        /// pKey and pValue are forwarded separately, so a hook can rewrite either one alone, for
        /// example keeping the key and replacing only the value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_AddRequiredKeyValueTag(orig_AddRequiredKeyValueTag orig, Steamworks.UGCQueryHandle_t handle, string pKey, string pValue);
        public static event hook_AddRequiredKeyValueTag AddRequiredKeyValueTag {
            add {
                // The list is (UGCQueryHandle_t, string, string). AddItemKeyValueTag below has the
                // same two strings after an update handle, so apart from the name, the first entry
                // alone separates those lookups.
                HookEndpointManager.Add<hook_AddRequiredKeyValueTag>(typeof(Steamworks.SteamUGC).GetMethod("AddRequiredKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(string), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddRequiredKeyValueTag>(typeof(Steamworks.SteamUGC).GetMethod("AddRequiredKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCQueryHandle_t), typeof(string), typeof(string) }, null), value);
            }
        }

        /// <summary>
        /// Works from a single PublishedFileId_t and a uint max age instead of a query handle, and
        /// returns a SteamAPICall_t.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_RequestUGCDetails(Steamworks.PublishedFileId_t nPublishedFileID, uint unMaxAgeSeconds);
        /// <summary>
        /// The returned SteamAPICall_t goes straight back to the caller, so substituting it changes
        /// what the caller holds for this request.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_RequestUGCDetails(orig_RequestUGCDetails orig, Steamworks.PublishedFileId_t nPublishedFileID, uint unMaxAgeSeconds);
        public static event hook_RequestUGCDetails RequestUGCDetails {
            add {
                HookEndpointManager.Add<hook_RequestUGCDetails>(typeof(Steamworks.SteamUGC).GetMethod("RequestUGCDetails", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RequestUGCDetails>(typeof(Steamworks.SteamUGC).GetMethod("RequestUGCDetails", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// Takes a consumer AppId_t and an EWorkshopFileType and returns a SteamAPICall_t.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_CreateItem(Steamworks.AppId_t nConsumerAppId, Steamworks.EWorkshopFileType eFileType);
        /// <summary>
        /// eFileType can be replaced before orig, so a hook can force one file type for every item
        /// created through this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_CreateItem(orig_CreateItem orig, Steamworks.AppId_t nConsumerAppId, Steamworks.EWorkshopFileType eFileType);
        public static event hook_CreateItem CreateItem {
            add {
                HookEndpointManager.Add<hook_CreateItem>(typeof(Steamworks.SteamUGC).GetMethod("CreateItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.AppId_t), typeof(Steamworks.EWorkshopFileType) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_CreateItem>(typeof(Steamworks.SteamUGC).GetMethod("CreateItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.AppId_t), typeof(Steamworks.EWorkshopFileType) }, null), value);
            }
        }

        /// <summary>
        /// Returns a UGCUpdateHandle_t for an app id and a published file id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.UGCUpdateHandle_t orig_StartItemUpdate(Steamworks.AppId_t nConsumerAppId, Steamworks.PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// By signature, the UGCUpdateHandle_t returned here is the type taken first by the
        /// SetItem*, item key-value, preview, SubmitItemUpdate and GetItemUpdateProgress hooks
        /// below. Replacing it here changes what those hooks receive whenever the caller passes the
        /// handle on.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.UGCUpdateHandle_t hook_StartItemUpdate(orig_StartItemUpdate orig, Steamworks.AppId_t nConsumerAppId, Steamworks.PublishedFileId_t nPublishedFileID);
        public static event hook_StartItemUpdate StartItemUpdate {
            add {
                // (AppId_t, PublishedFileId_t) is also the list for AddItemToFavorites and
                // RemoveItemFromFavorites; the names tell the lookups apart.
                HookEndpointManager.Add<hook_StartItemUpdate>(typeof(Steamworks.SteamUGC).GetMethod("StartItemUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.AppId_t), typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_StartItemUpdate>(typeof(Steamworks.SteamUGC).GetMethod("StartItemUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.AppId_t), typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
        }

        /// <summary>
        /// First item-update setter, taking an update handle plus a title string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetItemTitle(Steamworks.UGCUpdateHandle_t handle, string pchTitle);
        /// <summary>
        /// A hook can rewrite pchTitle before orig, for example forwarding pchTitle + " (test)".
        /// Concatenating with a null string gives " (test)" instead of throwing, unlike an instance
        /// method call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetItemTitle(orig_SetItemTitle orig, Steamworks.UGCUpdateHandle_t handle, string pchTitle);
        public static event hook_SetItemTitle SetItemTitle {
            add {
                // The first entry is UGCUpdateHandle_t, unlike the query setters above.
                // SetItemDescription, SetItemUpdateLanguage, SetItemMetadata, SetItemContent,
                // SetItemPreview, RemoveItemKeyValueTags, AddItemPreviewVideo and SubmitItemUpdate
                // share this (UGCUpdateHandle_t, string) list.
                HookEndpointManager.Add<hook_SetItemTitle>(typeof(Steamworks.SteamUGC).GetMethod("SetItemTitle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetItemTitle>(typeof(Steamworks.SteamUGC).GetMethod("SetItemTitle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetItemDescription(Steamworks.UGCUpdateHandle_t handle, string pchDescription);
        /// <summary>
        /// pchDescription arrives as the caller passed it. A hook that forwards a different string
        /// changes only the original call, not the caller's variable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetItemDescription(orig_SetItemDescription orig, Steamworks.UGCUpdateHandle_t handle, string pchDescription);
        public static event hook_SetItemDescription SetItemDescription {
            add {
                HookEndpointManager.Add<hook_SetItemDescription>(typeof(Steamworks.SteamUGC).GetMethod("SetItemDescription", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetItemDescription>(typeof(Steamworks.SteamUGC).GetMethod("SetItemDescription", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetItemUpdateLanguage(Steamworks.UGCUpdateHandle_t handle, string pchLanguage);
        /// <summary>
        /// Separate from SetLanguage above: that one takes a query handle and this one takes an
        /// update handle, so hooking one never intercepts the other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetItemUpdateLanguage(orig_SetItemUpdateLanguage orig, Steamworks.UGCUpdateHandle_t handle, string pchLanguage);
        public static event hook_SetItemUpdateLanguage SetItemUpdateLanguage {
            add {
                HookEndpointManager.Add<hook_SetItemUpdateLanguage>(typeof(Steamworks.SteamUGC).GetMethod("SetItemUpdateLanguage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetItemUpdateLanguage>(typeof(Steamworks.SteamUGC).GetMethod("SetItemUpdateLanguage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetItemMetadata(Steamworks.UGCUpdateHandle_t handle, string pchMetaData);
        /// <summary>
        /// pchMetaData is forwarded as one string. A hook that changes it, for example by appending
        /// to it, alters what orig receives for that update handle only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetItemMetadata(orig_SetItemMetadata orig, Steamworks.UGCUpdateHandle_t handle, string pchMetaData);
        public static event hook_SetItemMetadata SetItemMetadata {
            add {
                HookEndpointManager.Add<hook_SetItemMetadata>(typeof(Steamworks.SteamUGC).GetMethod("SetItemMetadata", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetItemMetadata>(typeof(Steamworks.SteamUGC).GetMethod("SetItemMetadata", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
        }

        /// <summary>
        /// Takes the visibility as an ERemoteStoragePublishedFileVisibility enum value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetItemVisibility(Steamworks.UGCUpdateHandle_t handle, Steamworks.ERemoteStoragePublishedFileVisibility eVisibility);
        /// <summary>
        /// eVisibility can be replaced before orig, for example pinning every update to one enum
        /// value whatever the caller chose. The enum is passed by value, so the caller's variable
        /// is unaffected.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetItemVisibility(orig_SetItemVisibility orig, Steamworks.UGCUpdateHandle_t handle, Steamworks.ERemoteStoragePublishedFileVisibility eVisibility);
        public static event hook_SetItemVisibility SetItemVisibility {
            add {
                // The enum type itself is listed, not its underlying integer type; GetMethod would
                // not match an int in this slot.
                HookEndpointManager.Add<hook_SetItemVisibility>(typeof(Steamworks.SteamUGC).GetMethod("SetItemVisibility", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(Steamworks.ERemoteStoragePublishedFileVisibility) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetItemVisibility>(typeof(Steamworks.SteamUGC).GetMethod("SetItemVisibility", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(Steamworks.ERemoteStoragePublishedFileVisibility) }, null), value);
            }
        }

        /// <summary>
        /// The parameter is named updateHandle instead of handle. Names play no part in the
        /// delegate or the lookup, which match by position and type only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetItemTags(Steamworks.UGCUpdateHandle_t updateHandle, System.Collections.Generic.IList<string> pTags);
        /// <summary>
        /// Same list rule as AddRequiredTagGroup: pTags is the caller's own IList&lt;string&gt;, so
        /// changing it in the hook also changes the caller's list. A copy is needed to alter only
        /// the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetItemTags(orig_SetItemTags orig, Steamworks.UGCUpdateHandle_t updateHandle, System.Collections.Generic.IList<string> pTags);
        public static event hook_SetItemTags SetItemTags {
            add {
                // IList<string> must be listed as the declared interface type for the match to
                // succeed.
                HookEndpointManager.Add<hook_SetItemTags>(typeof(Steamworks.SteamUGC).GetMethod("SetItemTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(System.Collections.Generic.IList<string>) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetItemTags>(typeof(Steamworks.SteamUGC).GetMethod("SetItemTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(System.Collections.Generic.IList<string>) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetItemContent(Steamworks.UGCUpdateHandle_t handle, string pszContentFolder);
        /// <summary>
        /// pszContentFolder is a string passed by value, so a hook can redirect it to another
        /// folder path before orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetItemContent(orig_SetItemContent orig, Steamworks.UGCUpdateHandle_t handle, string pszContentFolder);
        public static event hook_SetItemContent SetItemContent {
            add {
                HookEndpointManager.Add<hook_SetItemContent>(typeof(Steamworks.SteamUGC).GetMethod("SetItemContent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetItemContent>(typeof(Steamworks.SteamUGC).GetMethod("SetItemContent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetItemPreview(Steamworks.UGCUpdateHandle_t handle, string pszPreviewFile);
        /// <summary>
        /// pszPreviewFile arrives unchanged, and forwarding it as is keeps behavior identical.
        /// Skipping orig means the original never receives the file path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetItemPreview(orig_SetItemPreview orig, Steamworks.UGCUpdateHandle_t handle, string pszPreviewFile);
        public static event hook_SetItemPreview SetItemPreview {
            add {
                HookEndpointManager.Add<hook_SetItemPreview>(typeof(Steamworks.SteamUGC).GetMethod("SetItemPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetItemPreview>(typeof(Steamworks.SteamUGC).GetMethod("SetItemPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_SetAllowLegacyUpload(Steamworks.UGCUpdateHandle_t handle, bool bAllowLegacyUpload);
        /// <summary>
        /// The only (UGCUpdateHandle_t, bool) target in this class, so its lookup list is unique
        /// even apart from the name.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_SetAllowLegacyUpload(orig_SetAllowLegacyUpload orig, Steamworks.UGCUpdateHandle_t handle, bool bAllowLegacyUpload);
        public static event hook_SetAllowLegacyUpload SetAllowLegacyUpload {
            add {
                HookEndpointManager.Add<hook_SetAllowLegacyUpload>(typeof(Steamworks.SteamUGC).GetMethod("SetAllowLegacyUpload", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetAllowLegacyUpload>(typeof(Steamworks.SteamUGC).GetMethod("SetAllowLegacyUpload", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(bool) }, null), value);
            }
        }

        /// <summary>
        /// Takes only the update handle.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_RemoveAllItemKeyValueTags(Steamworks.UGCUpdateHandle_t handle);
        /// <summary>
        /// With no arguments besides the handle, a hook's only choices are whether to run orig and
        /// what bool to return.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_RemoveAllItemKeyValueTags(orig_RemoveAllItemKeyValueTags orig, Steamworks.UGCUpdateHandle_t handle);
        public static event hook_RemoveAllItemKeyValueTags RemoveAllItemKeyValueTags {
            add {
                // One-entry list with UGCUpdateHandle_t. ReleaseQueryUGCRequest and
                // SendQueryUGCRequest have one-entry lists with the query-handle type instead.
                HookEndpointManager.Add<hook_RemoveAllItemKeyValueTags>(typeof(Steamworks.SteamUGC).GetMethod("RemoveAllItemKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RemoveAllItemKeyValueTags>(typeof(Steamworks.SteamUGC).GetMethod("RemoveAllItemKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_RemoveItemKeyValueTags(Steamworks.UGCUpdateHandle_t handle, string pchKey);
        /// <summary>
        /// pchKey names the key passed on to orig; a hook can rename it before forwarding or drop
        /// the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_RemoveItemKeyValueTags(orig_RemoveItemKeyValueTags orig, Steamworks.UGCUpdateHandle_t handle, string pchKey);
        public static event hook_RemoveItemKeyValueTags RemoveItemKeyValueTags {
            add {
                HookEndpointManager.Add<hook_RemoveItemKeyValueTags>(typeof(Steamworks.SteamUGC).GetMethod("RemoveItemKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RemoveItemKeyValueTags>(typeof(Steamworks.SteamUGC).GetMethod("RemoveItemKeyValueTags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_AddItemKeyValueTag(Steamworks.UGCUpdateHandle_t handle, string pchKey, string pchValue);
        /// <summary>
        /// Key and value can be rewritten independently before orig, as with AddRequiredKeyValueTag
        /// but on an update handle.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_AddItemKeyValueTag(orig_AddItemKeyValueTag orig, Steamworks.UGCUpdateHandle_t handle, string pchKey, string pchValue);
        public static event hook_AddItemKeyValueTag AddItemKeyValueTag {
            add {
                HookEndpointManager.Add<hook_AddItemKeyValueTag>(typeof(Steamworks.SteamUGC).GetMethod("AddItemKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddItemKeyValueTag>(typeof(Steamworks.SteamUGC).GetMethod("AddItemKeyValueTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string), typeof(string) }, null), value);
            }
        }

        /// <summary>
        /// Takes a file path and an EItemPreviewType.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_AddItemPreviewFile(Steamworks.UGCUpdateHandle_t handle, string pszPreviewFile, Steamworks.EItemPreviewType type);
        /// <summary>
        /// A hook can change the preview type while keeping the path, for example calling
        /// orig(handle, pszPreviewFile, otherType), because the two are separate arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_AddItemPreviewFile(orig_AddItemPreviewFile orig, Steamworks.UGCUpdateHandle_t handle, string pszPreviewFile, Steamworks.EItemPreviewType type);
        public static event hook_AddItemPreviewFile AddItemPreviewFile {
            add {
                // Three entries: the update handle, a string and the enum type by value.
                HookEndpointManager.Add<hook_AddItemPreviewFile>(typeof(Steamworks.SteamUGC).GetMethod("AddItemPreviewFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string), typeof(Steamworks.EItemPreviewType) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddItemPreviewFile>(typeof(Steamworks.SteamUGC).GetMethod("AddItemPreviewFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string), typeof(Steamworks.EItemPreviewType) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_AddItemPreviewVideo(Steamworks.UGCUpdateHandle_t handle, string pszVideoID);
        /// <summary>
        /// pszVideoID is a single string. AddItemPreviewFile above takes a path and a type, so the
        /// two hooks never see each other's calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_AddItemPreviewVideo(orig_AddItemPreviewVideo orig, Steamworks.UGCUpdateHandle_t handle, string pszVideoID);
        public static event hook_AddItemPreviewVideo AddItemPreviewVideo {
            add {
                HookEndpointManager.Add<hook_AddItemPreviewVideo>(typeof(Steamworks.SteamUGC).GetMethod("AddItemPreviewVideo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddItemPreviewVideo>(typeof(Steamworks.SteamUGC).GetMethod("AddItemPreviewVideo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
        }

        /// <summary>
        /// Identifies the preview by a uint index and supplies a replacement file path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_UpdateItemPreviewFile(Steamworks.UGCUpdateHandle_t handle, uint index, string pszPreviewFile);
        /// <summary>
        /// index arrives unchanged, for example 0 for the first preview. A hook can shift it, but
        /// index - 1 on 0 wraps to 4294967295 in unchecked code.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_UpdateItemPreviewFile(orig_UpdateItemPreviewFile orig, Steamworks.UGCUpdateHandle_t handle, uint index, string pszPreviewFile);
        public static event hook_UpdateItemPreviewFile UpdateItemPreviewFile {
            add {
                // (UGCUpdateHandle_t, uint, string) is shared with UpdateItemPreviewVideo; the
                // name picks between them.
                HookEndpointManager.Add<hook_UpdateItemPreviewFile>(typeof(Steamworks.SteamUGC).GetMethod("UpdateItemPreviewFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(uint), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_UpdateItemPreviewFile>(typeof(Steamworks.SteamUGC).GetMethod("UpdateItemPreviewFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(uint), typeof(string) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_UpdateItemPreviewVideo(Steamworks.UGCUpdateHandle_t handle, uint index, string pszVideoID);
        /// <summary>
        /// Same argument shape as UpdateItemPreviewFile, but the string is forwarded as pszVideoID,
        /// and a hook here does not see file-preview updates.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_UpdateItemPreviewVideo(orig_UpdateItemPreviewVideo orig, Steamworks.UGCUpdateHandle_t handle, uint index, string pszVideoID);
        public static event hook_UpdateItemPreviewVideo UpdateItemPreviewVideo {
            add {
                HookEndpointManager.Add<hook_UpdateItemPreviewVideo>(typeof(Steamworks.SteamUGC).GetMethod("UpdateItemPreviewVideo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(uint), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_UpdateItemPreviewVideo>(typeof(Steamworks.SteamUGC).GetMethod("UpdateItemPreviewVideo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(uint), typeof(string) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_RemoveItemPreview(Steamworks.UGCUpdateHandle_t handle, uint index);
        /// <summary>
        /// Only the handle and a uint index reach the hook. Returning false without orig keeps the
        /// original from running and tells the caller the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_RemoveItemPreview(orig_RemoveItemPreview orig, Steamworks.UGCUpdateHandle_t handle, uint index);
        public static event hook_RemoveItemPreview RemoveItemPreview {
            add {
                HookEndpointManager.Add<hook_RemoveItemPreview>(typeof(Steamworks.SteamUGC).GetMethod("RemoveItemPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RemoveItemPreview>(typeof(Steamworks.SteamUGC).GetMethod("RemoveItemPreview", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(uint) }, null), value);
            }
        }

        /// <summary>
        /// Takes the update handle and a change-note string and returns a SteamAPICall_t.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_SubmitItemUpdate(Steamworks.UGCUpdateHandle_t handle, string pchChangeNote);
        /// <summary>
        /// The SteamAPICall_t this hook returns is what the caller gets. pchChangeNote may be
        /// rewritten first. A hook that skips orig must still return some SteamAPICall_t value,
        /// since the delegate has a non-void return.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_SubmitItemUpdate(orig_SubmitItemUpdate orig, Steamworks.UGCUpdateHandle_t handle, string pchChangeNote);
        public static event hook_SubmitItemUpdate SubmitItemUpdate {
            add {
                HookEndpointManager.Add<hook_SubmitItemUpdate>(typeof(Steamworks.SteamUGC).GetMethod("SubmitItemUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SubmitItemUpdate>(typeof(Steamworks.SteamUGC).GetMethod("SubmitItemUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(string) }, null), value);
            }
        }

        /// <summary>
        /// Returns an EItemUpdateStatus and reports two byte counts through out ulong parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.EItemUpdateStatus orig_GetItemUpdateProgress(Steamworks.UGCUpdateHandle_t handle, out ulong punBytesProcessed, out ulong punBytesTotal);
        /// <summary>
        /// Both outs must be assigned on every path. A hook can rescale them after orig: halving
        /// 512 and 2048 to 256 and 1024 keeps the ratio, so a caller computing processed * 100 /
        /// total still gets 25.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.EItemUpdateStatus hook_GetItemUpdateProgress(orig_GetItemUpdateProgress orig, Steamworks.UGCUpdateHandle_t handle, out ulong punBytesProcessed, out ulong punBytesTotal);
        public static event hook_GetItemUpdateProgress GetItemUpdateProgress {
            add {
                // Two by-ref ulong entries follow the handle; both need MakeByRefType because both
                // are out.
                HookEndpointManager.Add<hook_GetItemUpdateProgress>(typeof(Steamworks.SteamUGC).GetMethod("GetItemUpdateProgress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType() }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetItemUpdateProgress>(typeof(Steamworks.SteamUGC).GetMethod("GetItemUpdateProgress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.UGCUpdateHandle_t), typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType() }, null), value);
            }
        }

        /// <summary>
        /// Takes a published file id and a bool and returns a SteamAPICall_t.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_SetUserItemVote(Steamworks.PublishedFileId_t nPublishedFileID, bool bVoteUp);
        /// <summary>
        /// A hook can flip bVoteUp with orig(id, !bVoteUp), or swallow the call by returning its
        /// own SteamAPICall_t without calling orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_SetUserItemVote(orig_SetUserItemVote orig, Steamworks.PublishedFileId_t nPublishedFileID, bool bVoteUp);
        public static event hook_SetUserItemVote SetUserItemVote {
            add {
                HookEndpointManager.Add<hook_SetUserItemVote>(typeof(Steamworks.SteamUGC).GetMethod("SetUserItemVote", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetUserItemVote>(typeof(Steamworks.SteamUGC).GetMethod("SetUserItemVote", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(bool) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_GetUserItemVote(Steamworks.PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// Only the file id reaches the hook. SubscribeItem, UnsubscribeItem, GetAppDependencies
        /// and DeleteItem share this single-argument shape, each on its own event. GetItemState
        /// takes the same single id but returns uint.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_GetUserItemVote(orig_GetUserItemVote orig, Steamworks.PublishedFileId_t nPublishedFileID);
        public static event hook_GetUserItemVote GetUserItemVote {
            add {
                HookEndpointManager.Add<hook_GetUserItemVote>(typeof(Steamworks.SteamUGC).GetMethod("GetUserItemVote", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetUserItemVote>(typeof(Steamworks.SteamUGC).GetMethod("GetUserItemVote", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_AddItemToFavorites(Steamworks.AppId_t nAppId, Steamworks.PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// nAppId and nPublishedFileID are separate structs passed by value, so changing either in
        /// the hook affects only what orig receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_AddItemToFavorites(orig_AddItemToFavorites orig, Steamworks.AppId_t nAppId, Steamworks.PublishedFileId_t nPublishedFileID);
        public static event hook_AddItemToFavorites AddItemToFavorites {
            add {
                HookEndpointManager.Add<hook_AddItemToFavorites>(typeof(Steamworks.SteamUGC).GetMethod("AddItemToFavorites", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.AppId_t), typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddItemToFavorites>(typeof(Steamworks.SteamUGC).GetMethod("AddItemToFavorites", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.AppId_t), typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_RemoveItemFromFavorites(Steamworks.AppId_t nAppId, Steamworks.PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// Paired by name with AddItemToFavorites but hooked separately; a hook on one never runs
        /// for the other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_RemoveItemFromFavorites(orig_RemoveItemFromFavorites orig, Steamworks.AppId_t nAppId, Steamworks.PublishedFileId_t nPublishedFileID);
        public static event hook_RemoveItemFromFavorites RemoveItemFromFavorites {
            add {
                HookEndpointManager.Add<hook_RemoveItemFromFavorites>(typeof(Steamworks.SteamUGC).GetMethod("RemoveItemFromFavorites", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.AppId_t), typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RemoveItemFromFavorites>(typeof(Steamworks.SteamUGC).GetMethod("RemoveItemFromFavorites", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.AppId_t), typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_SubscribeItem(Steamworks.PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// A hook that skips orig and returns a SteamAPICall_t of its own keeps the original from
        /// running for that id. The caller then proceeds with the returned value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_SubscribeItem(orig_SubscribeItem orig, Steamworks.PublishedFileId_t nPublishedFileID);
        public static event hook_SubscribeItem SubscribeItem {
            add {
                HookEndpointManager.Add<hook_SubscribeItem>(typeof(Steamworks.SteamUGC).GetMethod("SubscribeItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SubscribeItem>(typeof(Steamworks.SteamUGC).GetMethod("SubscribeItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_UnsubscribeItem(Steamworks.PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// Same shape as SubscribeItem's hook, but the two events are independent, and subscribing
        /// to one does not intercept the other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_UnsubscribeItem(orig_UnsubscribeItem orig, Steamworks.PublishedFileId_t nPublishedFileID);
        public static event hook_UnsubscribeItem UnsubscribeItem {
            add {
                HookEndpointManager.Add<hook_UnsubscribeItem>(typeof(Steamworks.SteamUGC).GetMethod("UnsubscribeItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_UnsubscribeItem>(typeof(Steamworks.SteamUGC).GetMethod("UnsubscribeItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
        }

        /// <summary>
        /// Takes no parameters and returns a uint count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetNumSubscribedItems();
        /// <summary>
        /// orig takes no arguments, so a hook can only call orig() and adjust its result. Returning
        /// Math.Min(orig(), 10u) turns 12 into 10 and leaves 7 as 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetNumSubscribedItems(orig_GetNumSubscribedItems orig);
        public static event hook_GetNumSubscribedItems GetNumSubscribedItems {
            add {
                // new[] { } cannot infer an element type, so an explicit new Type[] { } is used,
                // with Type coming from the using System directive. An empty array matches only
                // the parameterless overload.
                HookEndpointManager.Add<hook_GetNumSubscribedItems>(typeof(Steamworks.SteamUGC).GetMethod("GetNumSubscribedItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetNumSubscribedItems>(typeof(Steamworks.SteamUGC).GetMethod("GetNumSubscribedItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Fills a caller-supplied id array limited by cMaxEntries and returns a uint.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetSubscribedItems(Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries);
        /// <summary>
        /// Example: a caller passing a 12-element array with cMaxEntries 12 reaches the hook with
        /// both values unchanged. The array is the caller's own object, so element writes by orig
        /// or by the hook are visible to the caller afterwards. The returned uint is whatever the
        /// hook returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetSubscribedItems(orig_GetSubscribedItems orig, Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint cMaxEntries);
        public static event hook_GetSubscribedItems GetSubscribedItems {
            add {
                HookEndpointManager.Add<hook_GetSubscribedItems>(typeof(Steamworks.SteamUGC).GetMethod("GetSubscribedItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetSubscribedItems>(typeof(Steamworks.SteamUGC).GetMethod("GetSubscribedItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint orig_GetItemState(Steamworks.PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// Returns a uint for one id. A hook returning a constant, for example 0, gives that value
        /// for every id, whatever orig would report.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate uint hook_GetItemState(orig_GetItemState orig, Steamworks.PublishedFileId_t nPublishedFileID);
        public static event hook_GetItemState GetItemState {
            add {
                // Same single PublishedFileId_t list as several targets that return
                // SteamAPICall_t. Return types play no part in this GetMethod match; only the name
                // and parameters do.
                HookEndpointManager.Add<hook_GetItemState>(typeof(Steamworks.SteamUGC).GetMethod("GetItemState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetItemState>(typeof(Steamworks.SteamUGC).GetMethod("GetItemState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
        }

        /// <summary>
        /// Has three outs, a ulong size, a folder string and a uint timestamp, with a by-value uint
        /// size between the string and the timestamp.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetItemInstallInfo(Steamworks.PublishedFileId_t nPublishedFileID, out ulong punSizeOnDisk, out string pchFolder, uint cchFolderSize, out uint punTimeStamp);
        /// <summary>
        /// All three outs must be assigned on every path. A hook can rewrite pchFolder after orig,
        /// for example to point at another directory, and the caller then reads the hook's string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetItemInstallInfo(orig_GetItemInstallInfo orig, Steamworks.PublishedFileId_t nPublishedFileID, out ulong punSizeOnDisk, out string pchFolder, uint cchFolderSize, out uint punTimeStamp);
        public static event hook_GetItemInstallInfo GetItemInstallInfo {
            add {
                // Entries two, three and five are by-ref. The fourth entry, cchFolderSize, is
                // plain because it is a value parameter.
                HookEndpointManager.Add<hook_GetItemInstallInfo>(typeof(Steamworks.SteamUGC).GetMethod("GetItemInstallInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(ulong).MakeByRefType(), typeof(string).MakeByRefType(), typeof(uint), typeof(uint).MakeByRefType() }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetItemInstallInfo>(typeof(Steamworks.SteamUGC).GetMethod("GetItemInstallInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(ulong).MakeByRefType(), typeof(string).MakeByRefType(), typeof(uint), typeof(uint).MakeByRefType() }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetItemDownloadInfo(Steamworks.PublishedFileId_t nPublishedFileID, out ulong punBytesDownloaded, out ulong punBytesTotal);
        /// <summary>
        /// Both byte counts are out and must be set on every path. A hook that skips orig can set
        /// both to 0 and return false.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetItemDownloadInfo(orig_GetItemDownloadInfo orig, Steamworks.PublishedFileId_t nPublishedFileID, out ulong punBytesDownloaded, out ulong punBytesTotal);
        public static event hook_GetItemDownloadInfo GetItemDownloadInfo {
            add {
                HookEndpointManager.Add<hook_GetItemDownloadInfo>(typeof(Steamworks.SteamUGC).GetMethod("GetItemDownloadInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType() }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetItemDownloadInfo>(typeof(Steamworks.SteamUGC).GetMethod("GetItemDownloadInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(ulong).MakeByRefType(), typeof(ulong).MakeByRefType() }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_DownloadItem(Steamworks.PublishedFileId_t nPublishedFileID, bool bHighPriority);
        /// <summary>
        /// bHighPriority can be forced either way before orig. The caller sees the bool this hook
        /// returns, whether or not orig ran.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_DownloadItem(orig_DownloadItem orig, Steamworks.PublishedFileId_t nPublishedFileID, bool bHighPriority);
        public static event hook_DownloadItem DownloadItem {
            add {
                HookEndpointManager.Add<hook_DownloadItem>(typeof(Steamworks.SteamUGC).GetMethod("DownloadItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_DownloadItem>(typeof(Steamworks.SteamUGC).GetMethod("DownloadItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(bool) }, null), value);
            }
        }

        /// <summary>
        /// Takes a DepotId_t and a folder string and returns bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_BInitWorkshopForGameServer(Steamworks.DepotId_t unWorkshopDepotID, string pszFolder);
        /// <summary>
        /// pszFolder reaches the hook as given, so redirecting it changes only the folder orig
        /// receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_BInitWorkshopForGameServer(orig_BInitWorkshopForGameServer orig, Steamworks.DepotId_t unWorkshopDepotID, string pszFolder);
        public static event hook_BInitWorkshopForGameServer BInitWorkshopForGameServer {
            add {
                // DepotId_t is its own struct type, and GetMethod would not match if another id
                // type were listed in its place.
                HookEndpointManager.Add<hook_BInitWorkshopForGameServer>(typeof(Steamworks.SteamUGC).GetMethod("BInitWorkshopForGameServer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.DepotId_t), typeof(string) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_BInitWorkshopForGameServer>(typeof(Steamworks.SteamUGC).GetMethod("BInitWorkshopForGameServer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.DepotId_t), typeof(string) }, null), value);
            }
        }

        /// <summary>
        /// The only target in this class that returns void.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SuspendDownloads(bool bSuspend);
        /// <summary>
        /// With no return value, a hook's whole effect is whether and how it calls orig. Calling
        /// orig(false) whatever bSuspend holds means a caller's true never reaches the original.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SuspendDownloads(orig_SuspendDownloads orig, bool bSuspend);
        public static event hook_SuspendDownloads SuspendDownloads {
            add {
                HookEndpointManager.Add<hook_SuspendDownloads>(typeof(Steamworks.SteamUGC).GetMethod("SuspendDownloads", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SuspendDownloads>(typeof(Steamworks.SteamUGC).GetMethod("SuspendDownloads", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(bool) }, null), value);
            }
        }

        /// <summary>
        /// Returns a SteamAPICall_t and has the same (PublishedFileId_t[], uint) parameters as
        /// CreateQueryUGCDetailsRequest, GetSubscribedItems and StopPlaytimeTracking.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_StartPlaytimeTracking(Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
        /// <summary>
        /// A hook can forward a smaller count than the array holds. For example, orig(ids, 1) with
        /// a 3-element array gives the original a count of 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_StartPlaytimeTracking(orig_StartPlaytimeTracking orig, Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
        public static event hook_StartPlaytimeTracking StartPlaytimeTracking {
            add {
                HookEndpointManager.Add<hook_StartPlaytimeTracking>(typeof(Steamworks.SteamUGC).GetMethod("StartPlaytimeTracking", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_StartPlaytimeTracking>(typeof(Steamworks.SteamUGC).GetMethod("StartPlaytimeTracking", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_StopPlaytimeTracking(Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
        /// <summary>
        /// Independent of the start hook: calls made through each method are seen only by hooks on
        /// that method's event.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_StopPlaytimeTracking(orig_StopPlaytimeTracking orig, Steamworks.PublishedFileId_t[] pvecPublishedFileID, uint unNumPublishedFileIDs);
        public static event hook_StopPlaytimeTracking StopPlaytimeTracking {
            add {
                HookEndpointManager.Add<hook_StopPlaytimeTracking>(typeof(Steamworks.SteamUGC).GetMethod("StopPlaytimeTracking", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_StopPlaytimeTracking>(typeof(Steamworks.SteamUGC).GetMethod("StopPlaytimeTracking", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t[]), typeof(uint) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_StopPlaytimeTrackingForAllItems();
        /// <summary>
        /// Parameterless like GetNumSubscribedItems, so orig() is the only way a hook reaches the
        /// original.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_StopPlaytimeTrackingForAllItems(orig_StopPlaytimeTrackingForAllItems orig);
        public static event hook_StopPlaytimeTrackingForAllItems StopPlaytimeTrackingForAllItems {
            add {
                // Uses an explicit empty Type[] for the parameterless target, for the same
                // type-inference reason as the GetNumSubscribedItems lookup.
                HookEndpointManager.Add<hook_StopPlaytimeTrackingForAllItems>(typeof(Steamworks.SteamUGC).GetMethod("StopPlaytimeTrackingForAllItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_StopPlaytimeTrackingForAllItems>(typeof(Steamworks.SteamUGC).GetMethod("StopPlaytimeTrackingForAllItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Takes a parent and a child PublishedFileId_t, both of the same type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_AddDependency(Steamworks.PublishedFileId_t nParentPublishedFileID, Steamworks.PublishedFileId_t nChildPublishedFileID);
        /// <summary>
        /// Both ids share a type, so swapping them as orig(nChildPublishedFileID,
        /// nParentPublishedFileID) compiles without complaint. A hook must keep the parent first
        /// itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_AddDependency(orig_AddDependency orig, Steamworks.PublishedFileId_t nParentPublishedFileID, Steamworks.PublishedFileId_t nChildPublishedFileID);
        public static event hook_AddDependency AddDependency {
            add {
                // Two PublishedFileId_t entries; RemoveDependency has the identical list.
                HookEndpointManager.Add<hook_AddDependency>(typeof(Steamworks.SteamUGC).GetMethod("AddDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddDependency>(typeof(Steamworks.SteamUGC).GetMethod("AddDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_RemoveDependency(Steamworks.PublishedFileId_t nParentPublishedFileID, Steamworks.PublishedFileId_t nChildPublishedFileID);
        /// <summary>
        /// Uses the same parent-then-child order as AddDependency, and the compiler cannot tell the
        /// two ids apart, so the hook must keep that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_RemoveDependency(orig_RemoveDependency orig, Steamworks.PublishedFileId_t nParentPublishedFileID, Steamworks.PublishedFileId_t nChildPublishedFileID);
        public static event hook_RemoveDependency RemoveDependency {
            add {
                HookEndpointManager.Add<hook_RemoveDependency>(typeof(Steamworks.SteamUGC).GetMethod("RemoveDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RemoveDependency>(typeof(Steamworks.SteamUGC).GetMethod("RemoveDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
        }

        /// <summary>
        /// Pairs a published file id with an AppId_t in that order, the reverse of the (AppId_t,
        /// PublishedFileId_t) order in the favorites methods.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_AddAppDependency(Steamworks.PublishedFileId_t nPublishedFileID, Steamworks.AppId_t nAppID);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_AddAppDependency(orig_AddAppDependency orig, Steamworks.PublishedFileId_t nPublishedFileID, Steamworks.AppId_t nAppID);
        public static event hook_AddAppDependency AddAppDependency {
            add {
                // (PublishedFileId_t, AppId_t) is shared with RemoveAppDependency. Entry order
                // matters, because GetMethod compares positions and not just the set of types.
                HookEndpointManager.Add<hook_AddAppDependency>(typeof(Steamworks.SteamUGC).GetMethod("AddAppDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(Steamworks.AppId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_AddAppDependency>(typeof(Steamworks.SteamUGC).GetMethod("AddAppDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(Steamworks.AppId_t) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_RemoveAppDependency(Steamworks.PublishedFileId_t nPublishedFileID, Steamworks.AppId_t nAppID);
        /// <summary>
        /// A hook may change nAppID before orig while keeping the file id, or the other way round.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_RemoveAppDependency(orig_RemoveAppDependency orig, Steamworks.PublishedFileId_t nPublishedFileID, Steamworks.AppId_t nAppID);
        public static event hook_RemoveAppDependency RemoveAppDependency {
            add {
                HookEndpointManager.Add<hook_RemoveAppDependency>(typeof(Steamworks.SteamUGC).GetMethod("RemoveAppDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(Steamworks.AppId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_RemoveAppDependency>(typeof(Steamworks.SteamUGC).GetMethod("RemoveAppDependency", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t), typeof(Steamworks.AppId_t) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_GetAppDependencies(Steamworks.PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// Returns the SteamAPICall_t handed to the caller, so a hook that replaces it changes what
        /// the caller holds for this request.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_GetAppDependencies(orig_GetAppDependencies orig, Steamworks.PublishedFileId_t nPublishedFileID);
        public static event hook_GetAppDependencies GetAppDependencies {
            add {
                HookEndpointManager.Add<hook_GetAppDependencies>(typeof(Steamworks.SteamUGC).GetMethod("GetAppDependencies", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetAppDependencies>(typeof(Steamworks.SteamUGC).GetMethod("GetAppDependencies", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t orig_DeleteItem(Steamworks.PublishedFileId_t nPublishedFileID);
        /// <summary>
        /// Skipping orig keeps the original from running for that id, while the caller still gets
        /// the hook's SteamAPICall_t.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Steamworks.SteamAPICall_t hook_DeleteItem(orig_DeleteItem orig, Steamworks.PublishedFileId_t nPublishedFileID);
        public static event hook_DeleteItem DeleteItem {
            add {
                // Last lookup in the class; like all the others, it is resolved again on each +=
                // and -= instead of being cached.
                HookEndpointManager.Add<hook_DeleteItem>(typeof(Steamworks.SteamUGC).GetMethod("DeleteItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_DeleteItem>(typeof(Steamworks.SteamUGC).GetMethod("DeleteItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, new[] { typeof(Steamworks.PublishedFileId_t) }, null), value);
            }
        }

    }
}
