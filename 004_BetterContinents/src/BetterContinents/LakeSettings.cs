/*
 * Holds the lake config entries and reads each clamped to a fixed range, with a default while an
 * entry is unset: a build range of 5000 reads as 2000, an unset one as 400.
 */
using System;
using BepInEx.Configuration;

namespace BetterContinents
{
    internal static class LakeSettings
    {
        internal static ConfigEntry<float> DepthScale;
        internal static ConfigEntry<float> BuildRange;
        internal static ConfigEntry<float> BuildBudget;
        internal static ConfigEntry<float> Sound;
        internal static ConfigEntry<bool> OnMap;

        internal static float Range => Math.Max(150f, Math.Min(2000f, BuildRange?.Value ?? 400f));
        internal static float Budget => Math.Max(0.5f, Math.Min(20f, BuildBudget?.Value ?? 2f));
        internal static float SoundVolume => Math.Max(0f, Math.Min(1f, Sound?.Value ?? 0.35f));
        internal static bool PaintOnMap => OnMap?.Value ?? true;
    }
}
