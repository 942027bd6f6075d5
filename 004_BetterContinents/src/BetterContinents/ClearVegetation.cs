using System;
using UnityEngine;

namespace BetterContinents;

/// <summary>
/// The clear-vegetation judge: vegetation is not placed where the world's clearing mask is
/// marked.
/// </summary>
static class ClearVegetation
{
	/// <summary>A failed mask read is reported once.</summary>
	static volatile bool failedOnce;

	/// <summary>The mask whose first cleared spot was already announced.</summary>
	static volatile object? provedFor;

	/// <summary>
	/// Postfix on the game's clear-area check: a position the game already keeps clear stays
	/// clear, and a position under the world's clearing mask is kept clear too. A mask that
	/// cannot be read clears nothing.
	/// </summary>
	public static bool InsideClearAreaPostfix(bool __result, Vector3 point)
	{
		// The game's own clear result always stands; the mask only adds clear spots.
		if (__result)
			return true;

		var mask = BetterContinents.Settings.Clearing;
		if (mask == null)
			return false;

		bool under;
		try
		{
			under = mask.Covers(point.x, point.z);
		}
		catch (LakeFormatException ex)
		{
			// Reported once per world; Forget resets the flag.
			if (!failedOnce)
			{
				failedOnce = true;
				BetterContinents.LogError($"Clearing: the mask cannot be read, so vegetation is placed as the game places it: {ex.Message}");
			}
			// An unreadable mask clears nothing, so vegetation is placed as the game places it.
			return false;
		}

		// Compared by reference, so a new mask object is announced again.
		if (under && provedFor != mask)
			Prove(mask, point);

		return under;
	}

	/// <summary>Logs the first spot a mask keeps clear, once per mask.</summary>
	static void Prove(ClearMask mask, Vector3 point)
	{
		provedFor = mask;
		// For example, x = 100 gives floor(132 / 64) = 2.
		BetterContinents.Log(
			$"Clearing: the first spot kept clear of vegetation is at ({point.x:0}, {point.z:0}), in the zone ({Math.Floor((point.x + 32f) / 64f):0}, {Math.Floor((point.z + 32f) / 64f):0})");
	}

	/// <summary>Clears what was remembered about the previous world's mask.</summary>
	internal static void Forget()
	{
		provedFor = null;
		failedOnce = false;
	}

	/// <summary>
	/// Opens the world's mask at the end of a world's load, so a mask that cannot be read is
	/// reported there. Returns the error, or null on success.
	/// </summary>
	internal static string? OpenAtLoad(BetterContinents.BetterContinentsSettings settings)
	{
		// Reset first, so a new world's failure and first cleared spot are reported afresh.
		Forget();

		var mask = settings.Clearing;
		// In these cases nothing is verified at load and null is returned.
		if (mask == null || TarnCompat.Installed || !BakedTransfer.RunsWorld())
			return null;

		try
		{
			mask.Verify();
			BetterContinents.Log($"Clearing: mask {mask.Summary()}");
			return null;
		}
		catch (LakeFormatException ex)
		{
			// Kept on the settings as well as returned, so the error stays with the world's
			// settings.
			settings.ClearingError = $"the clearing mask in the world's settings cannot be read ({ex.Message})";
			BetterContinents.LogError($"Clearing: {settings.ClearingError}");
			return settings.ClearingError;
		}
	}
}
