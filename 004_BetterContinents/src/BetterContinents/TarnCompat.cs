using System;
using BepInEx.Bootstrap;
using HarmonyLib;

namespace BetterContinents
{
    /// <summary>
    /// Standing aside for the Tarn mod (Assets/Scripts/TarnCompat.cs).
    /// When Tarn is installed, Better Continents' lakes and clearing are off. The data is kept, and
    /// the player is told once.
    /// </summary>
    public static class TarnCompat
    {
        /// <summary>The Tarn mod's GUID.</summary>
        public const string GUID = "com.raveniron.tarn";

        /// <summary>True when the Tarn mod is installed.</summary>
        internal static bool Installed;

        /// <summary>Written to the log when Better Continents stands aside.</summary>
        internal const string Message =
            "Better Continents' lakes are off while the Tarn mod is installed. Remove Tarn to use Better Continents' own.";

        /// <summary>
        /// Set only once the message has really been shown, and cleared by ForgetTold on a new
        /// load, so one load tells the player at most once.
        /// </summary>
        private static bool told;

        /// <summary>Look for Tarn.</summary>
        public static void Run()
        {
            // Detect is a replaceable delegate, and each Run computes Installed again rather than
            // keeping an earlier answer.
            Installed = Detect();

            if (Installed)
            {
                BetterContinents.Log("The Tarn mod is installed: Better Continents' lakes and clearing are off while it is (the data is kept).");
            }
        }

        /// <summary>
        /// The reason to step aside from applying the configuration, or null when there is none.
        /// </summary>
        internal static string Refusal
        {
            get { return Installed ? Message : null; }
        }

        /// <summary>
        /// Tell the player once, when Tarn is installed and this world has Better Continents' lakes
        /// or clearing enabled. Returns true when the message was shown.
        /// </summary>
        internal static bool TellOnce(BetterContinents.BetterContinentsSettings settings)
        {
            // When nothing is to be said, told stays false, so a later spawn in the same load can
            // still show the message if the world's settings call for it.
            if (!Installed || told || !settings.EnabledForThisWorld ||
                (!settings.HasLakes && !settings.HasClearing))
            {
                return false;
            }

            // Not shown while there is no message HUD; a later call tries again.
            if (!Show(BcText.L("bc_msg_tarn_lakes_off")))
            {
                return false;
            }

            // Marked only after Show succeeded, so a spawn before the message HUD exists does not
            // use up the one message.
            told = true;
            BetterContinents.Log(Message);
            return true;
        }

        /// <summary>A new load: the message may be told again.</summary>
        internal static void ForgetTold()
        {
            told = false;
        }

        /// <summary>Is the Tarn mod installed?</summary>
        internal static Func<bool> Detect = () => Chainloader.PluginInfos.ContainsKey(GUID);

        /// <summary>Show the message on the game's message HUD.</summary>
        internal static Func<string, bool> Show = text =>
        {
            var hud = MessageHud.instance;
            // Before the HUD exists this returns false, which makes TellOnce leave told unset and
            // try again on the next spawn.
            if (hud == null)
            {
                return false;
            }
            hud.ShowMessage(MessageHud.MessageType.TopLeft, text, 0, null, false, true);
            return true;
        };
    }

    /// <summary>
    /// After the player spawns: tell the player, once, that Better Continents' lakes are off.
    /// </summary>
    [HarmonyPatch(typeof(Player), nameof(Player.OnSpawned))]
    internal static class TarnCompatSpawn
    {
        private static void Postfix()
        {
            // Without this catch, an exception in a Harmony postfix would propagate out of
            // Player.OnSpawned itself.
            try
            {
                TarnCompat.TellOnce(BetterContinents.Settings);
            }
            catch (Exception e) { BetterContinents.LogError("Tarn compatibility message failed: " + e.Message); }
        }
    }
}
