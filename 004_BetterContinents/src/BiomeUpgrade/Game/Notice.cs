using System;
using BiomeUpgrade.Core;

namespace BiomeUpgrade.Game;

// a warning that is logged once and printed once in the game console, for the
// server or an admin/host, when the player is in a world
internal static class Notice
{
    private static volatile string _text;
    private static bool _printed;

    public static void Set(string text)
    {
        // The same text again is neither logged nor printed again.
        if (text == _text) return;
        _text = text;
        _printed = false;
        UpgradeLog.Warn(text);
    }

    // prints at most once per new text, and only for the server or an admin/host
    public static void Tick(float now)
    {
        var t = _text;
        if (t == null || _printed) return;
        // only once the player is actually standing in a world
        if (Player.m_localPlayer == null || Console.instance == null ||
            ZNet.instance == null) return;
        bool admin;
        // If the check throws, the player counts as not admin.
        try { admin = ZNet.instance.IsServer() || ZNet.instance.LocalPlayerIsAdminOrHost(); }
        catch (Exception) { admin = false; }
        // Set for non-admins too, so this text is never printed for them later.
        _printed = true;
        if (admin) Console.instance.Print(t);
    }
}
