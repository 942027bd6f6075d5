using System;
using System.Linq;
using System.Security.Cryptography;
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using HarmonyLib;
using Splatform;
using Steamworks;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using Random = System.Random;

namespace BetterContinents;

// Client-side window chrome shared by BC's own popups.
internal static class BcWindows
{
    internal static bool ModalOpen => ExportHud.WindowShown;

    internal static bool VanillaMenuOpen()
    {
        // Any exception from these checks counts as no vanilla menu open.
        try { return InventoryGui.IsVisible() || Menu.IsVisible() || Minimap.IsOpen(); }
        catch (Exception) { return false; }
    }

    // Frame on which Esc (or the gamepad menu button) closed a popup.
    internal static int ClosedByEscFrame = -1;

    internal static void CloseOnEsc()
    {
        if (!ModalOpen) return;
        if (!ZInput.GetKeyDown(KeyCode.Escape, true) && !ZInput.GetButtonDown("JoyMenu")) return;
        // Record the frame before closing, because once Close runs ModalOpen is false and only
        // this frame number keeps the same Esc press from opening the menu.
        ClosedByEscFrame = Time.frameCount;
        ExportHud.Close();
    }

    // Vanilla's window chrome for BC's own windows, opaque.
    private static GUIStyle windowStyle;
    internal static GUIStyle WindowStyle()
    {
        // A texture Unity has destroyed compares equal to null, so the style is rebuilt rather
        // than drawn without a background.
        if (windowStyle == null || windowStyle.normal.background == null)
        {
            var fill = UI.CreateFillTexture(new Color(0.06f, 0.06f, 0.06f, 0.94f));
            var text = new Color(1f, 0.78f, 0.42f);
            windowStyle = new GUIStyle(GUI.skin.window);
            windowStyle.normal.background = fill;
            windowStyle.onNormal.background = fill;
            windowStyle.normal.textColor = text;
            windowStyle.onNormal.textColor = text;
        }
        return windowStyle;
    }

    // Draws the control's tooltip (from GUI.tooltip) beside the cursor, kept
    // inside the window along both axes. Call last; a no-op away from
    // Event.current.type == Repaint.
    internal static void Tooltip(Rect window, GUIStyle style)
    {
        if (Event.current.type != EventType.Repaint || string.IsNullOrEmpty(GUI.tooltip)) return;
        var text = new GUIContent(GUI.tooltip);
        float width = Mathf.Min(340f, window.width - 24f);
        float height = style.CalcHeight(text, width);
        Vector2 mouse = Event.current.mousePosition;
        var tip = new Rect(mouse.x + 16f, mouse.y + 24f, width, height);
        // If the tip runs past the right edge, it shifts left. With a 400-wide window the tip is
        // 340 wide, and a mouse at x 100 moves it from 116 to 52.
        if (tip.xMax > window.width - 8f) tip.x = Mathf.Max(8f, window.width - 8f - width);
        // If the tip runs past the bottom edge, it flips above the cursor, but never higher than
        // 8.
        if (tip.yMax > window.height - 8f) tip.y = Mathf.Max(8f, mouse.y - height - 10f);
        GUI.Label(tip, text, style);
    }

    // One draggable window's screen spot, persisted in a -1 = unplaced pair.
    internal sealed class Spot
    {
        private readonly Func<ConfigEntry<float>> getX, getY;
        private bool dirty;

        public Spot(Func<ConfigEntry<float>> x, Func<ConfigEntry<float>> y)
        {
            getX = x;
            getY = y;
        }

        // Before GUILayout.Window: the saved spot, else the caller's default.
        public void Place(ref Rect rect, float defaultX, float defaultY)
        {
            dirty = false;
            // A missing entry or any negative value means unplaced, so the default is used.
            float x = getX()?.Value ?? -1f, y = getY()?.Value ?? -1f;
            rect.x = x >= 0f ? x : defaultX;
            rect.y = y >= 0f ? y : defaultY;
            Fit(ref rect);
        }

        // After: note a drag, keep the window on screen, save on release.
        public void After(Rect before, ref Rect rect)
        {
            if (rect.x != before.x || rect.y != before.y) dirty = true;
            Fit(ref rect);
            // Config is written only once the left button is up, not on every frame of a drag.
            if (dirty && !Input.GetMouseButton(0)) Save(rect);
        }

        // Write a dragged spot back once the button is up, rounded onto whole
        // pixels, touching each entry only when its value actually changes.
        public void Save(Rect rect)
        {
            if (!dirty) return;
            dirty = false;
            var cfgX = getX();
            var cfgY = getY();
            if (cfgX == null || cfgY == null) return;
            float x = Mathf.Round(rect.x), y = Mathf.Round(rect.y);
            if (cfgX.Value != x) cfgX.Value = x;
            if (cfgY.Value != y) cfgY.Value = y;
        }

        // Keeps the window inside the current screen.
        public static void Fit(ref Rect rect)
        {
            // The Max keeps the clamp range valid when the window is wider or taller than the
            // screen, so the window is pinned at 0.
            rect.x = Mathf.Clamp(rect.x, 0f, Mathf.Max(0f, Screen.width - rect.width));
            rect.y = Mathf.Clamp(rect.y, 0f, Mathf.Max(0f, Screen.height - rect.height));
        }
    }

    // Modal input: while a popup is open no control press reaches the character.
    // The cursor is released and mouse capture skipped, the player controller
    // reports an open inventory and takes no input, and the scroll wheel reads zero.
    //
    // Menu.Show is kept off while a popup is open, and on the frame an Esc press
    // closed one, so that the same press does not also open the menu.
    [HarmonyPatch]
    private static class InputPatches
    {
        [HarmonyPrefix]
        [HarmonyPatch(typeof(GameCamera), nameof(GameCamera.UpdateMouseCapture))]
        private static bool UpdateMouseCapturePrefix()
        {
            if (!ModalOpen) return true;
            ZCursor.LockState = CursorLockMode.None;
            ZCursor.Show();
            // Returning false skips the vanilla capture, which would lock the cursor again.
            return false;
        }

        [HarmonyPostfix]
        [HarmonyPatch(typeof(PlayerController), nameof(PlayerController.InInventoryEtc))]
        private static void InInventoryEtcPostfix(ref bool __result)
        {
            if (ModalOpen) __result = true;
        }

        [HarmonyPostfix]
        [HarmonyPatch(typeof(PlayerController), nameof(PlayerController.TakeInput))]
        private static void ControllerTakeInputPostfix(ref bool __result)
        {
            if (ModalOpen) __result = false;
        }

        [HarmonyPostfix]
        [HarmonyPatch(typeof(Player), nameof(Player.TakeInput))]
        private static void TakeInputPostfix(ref bool __result)
        {
            if (ModalOpen) __result = false;
        }

        [HarmonyPostfix]
        [HarmonyPatch(typeof(ZInput), nameof(ZInput.Internal_GetMouseScrollWheel))]
        private static void MouseScrollWheelPostfix(ref float __result)
        {
            if (ModalOpen) __result = 0f;
        }

        [HarmonyPrefix]
        [HarmonyPatch(typeof(Menu), nameof(Menu.Show))]
        private static bool MenuShowPrefix() => !ModalOpen && Time.frameCount != ClosedByEscFrame;
    }
}
