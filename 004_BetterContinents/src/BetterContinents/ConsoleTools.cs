using System;
using System.Linq;
using HarmonyLib;

namespace BetterContinents
{
    // `output` sends a line to the console that ran it: the local Terminal's console window, and a
    // client that asked over the server's remote command path; `log` mirrors it to the mod's own log too.
    internal static class ConsoleTools
    {
        // The caller, for the duration of the InternalCommand a client's typed line arrives in and only
        // there.
        internal static ZRpc RemoteCaller;

        internal static Action<string> Output(Terminal console, bool log = true)
        {
            // Captured now, because the Finalizer clears RemoteCaller when InternalCommand
            // returns; a line written later by this action still goes to the client that asked.
            ZRpc caller = RemoteCaller;
            return line =>
            {
                // Screen refresh is a side effect, not the main output, so it is best effort.
                try
                {
                    console?.AddString(line);
                }
                catch
                {
                }
                if (log)
                {
                    BetterContinents.Log(line);
                }
                Send(caller, line);
            };
        }

        // Just the remote echo, nothing added to the local log or console; null when no remote
        // caller is set.
        internal static Action<string> RemoteEcho()
        {
            ZRpc caller = RemoteCaller;
            return caller == null ? null : (Action<string>)(line => Send(caller, line));
        }

        // A side effect, so best effort, as in the local branch of Output.
        private static void Send(ZRpc caller, string line)
        {
            if (caller == null)
            {
                return;
            }
            try
            {
                ZNet.instance?.RemotePrint(caller, line);
            }
            catch
            {
            }
        }

        // What followed the command's own name on the typed line; falls back to the parsed arguments
        // when the full line does not start with the name.
        internal static string Rest(Terminal.ConsoleEventArgs args, string name)
        {
            string line = args.FullLine ?? "";
            // A line that is only the name, or that starts some other way, falls back to the
            // parsed arguments after the first.
            if (line.Length <= name.Length || !line.StartsWith(name, StringComparison.OrdinalIgnoreCase))
            {
                return string.Join(" ", args.Args.Skip(1)).Trim();
            }
            return line.Substring(name.Length).Trim();
        }
    }

    // The requesting ZRpc is on an argument the entry points do not otherwise carry.
    [HarmonyPatch(typeof(ZNet), "InternalCommand")]
    internal static class RemoteCallerPatch
    {
        private static void Prefix(ZRpc rpc)
        {
            ConsoleTools.RemoteCaller = rpc;
        }

        /// <summary>
        /// A Finalizer runs even when InternalCommand throws, so the caller never carries over into
        /// a later local command.
        /// </summary>
        private static void Finalizer()
        {
            ConsoleTools.RemoteCaller = null;
        }
    }
}
