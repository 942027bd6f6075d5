/*
 * Harmony prefix that skips Chat.AddInworldText whenever the InWorldChatEnabled setting is false.
 */
namespace WorldHUD
{
    using HarmonyLib;

    [HarmonyPatch(typeof(Chat))]
    [HarmonyPatch("AddInworldText")]
    internal static class Chat_AddInworldText_Patch
    {
        private static bool Prefix()
        {
            return Settings.InWorldChatEnabled.Value;
        }
    }
}
