using System;
using System.IO;
using System.Threading;

namespace BetterContinents;

/// <summary>
/// Where a world's biome overlay is kept, so the places that read it see it without threading it
/// through every method between here and there.
/// 
/// The server reads its own world's overlay when the session starts and sends it to its clients.
/// </summary>
static class BiomeOverlayStore
{
	// The RPC the server sends the overlay to its clients on.
	public const string Rpc = "BetterContinentsBiomeOverlay";

	// The session's current inputs; Resolve() turns them into the resolved biome bit.
	static volatile BiomeOverlay? current;
	static volatile UpgradeSidecar? sidecar;
	// The overlay's resolved single biome bit, so TryBiome does not resolve it on every read.
	static int biomeBits;
	static string? folder;

	/// <summary>
	/// Whether the upgrade core wants the overlay's biome at a position. Null means the upgrade
	/// core did not start this session: the overlay is stored and sent, but not applied.
	/// </summary>
	public static volatile Func<float, float, bool>? Gate;

	/// <summary>The upgrade core's one-line summary of a world.</summary>
	public static volatile Func<string>? CoreDescribe;

	/// <summary>
	/// True while terrain is generated outside a session, where the overlay is not applied.
	/// Setting it is a test seam; the game's own flag is OR'd in.
	/// </summary>
	[ThreadStatic] static bool testPregenerate;
	public static bool InPregenerate
	{
		get => testPregenerate || BiomeUpgrade.Game.Runtime.InPregenerate;
		set => testPregenerate = value;
	}

	/// <summary>The overlay of the current session, or null when there is none.</summary>
	public static BiomeOverlay? Current => current;

	/// Whether a world's overlay is stored on this machine.
	public static bool Active => current != null;

	/// The session's reading of the world's upgrade sidecar, or null when there is none.
	public static UpgradeSidecar? Sidecar => sidecar;

	/// The world folder the overlay was read from. Null on the client.
	public static string? Folder => folder;

	/// The overlay's resolved biome, or none when the overlay is missing or its biome unusable.
	public static Heightmap.Biome ResolvedBiome => (Heightmap.Biome)Volatile.Read(ref biomeBits);

	/// Called once per world load: a stale overlay from the previous load must not shape the new one.
	public static void SessionStarts(bool server, World world)
	{
		// Clearing comes before the server check, so a client also starts each load empty and
		// stays so until Receive stores the server's overlay.
		Set(null, null, null);

		if (!server || world == null)
			return;

		try
		{
			// A world whose files come from the mods source keeps nothing here; the store stays
			// empty from the reset above.
			if (world.m_fileSource == FileHelpers.FileSource.Mods)
				return;

			var folder = FolderOf(world);
			var file   = UpgradeSidecar.Read(folder, line => BetterContinents.LogWarning("Biome upgrade: " + line));
			if (file == null)
				return;

			if (file.OverlayError != null)
				BetterContinents.LogError($"Biome upgrade: this world's overlay cannot be read ({file.OverlayError}); the bytes are kept as they are and the overlay does nothing.");

			// The sidecar is stored even when its overlay failed to read, so Sidecar still reports
			// the file.
			Set(file.Overlay, file, folder);

			if (file.Overlay != null)
				BetterContinents.Log($"Biome upgrade: the world \"{world.m_worldName}\" has an overlay of {file.Overlay.BiomeName}: "
				  + $"{file.Overlay.Count:N0} cells of {file.Overlay.CellMetres.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture)} m, "
				  + (Gate == null
				     ? "but the upgrade core did not start (see the log above), so it does nothing."
				     : "applied by the upgrade core where the ground is not explored."));
			else if (file.State != null && Gate == null)
				BetterContinents.LogWarning($"Biome upgrade: the world \"{world.m_worldName}\" has biome upgrade state but the upgrade core did not start; nothing is changed in the world.");
		}
		catch (Exception ex)
		{
			BetterContinents.LogError($"Biome upgrade: reading the world's upgrade sidecar failed ({ex.Message}); the world is treated as having none.");
			// Set may already have run above, so the store is emptied again rather than left
			// holding part of this world.
			Set(null, null, null);
		}
	}

	/// <summary>
	/// Stores a new overlay, sidecar and folder and resolves the overlay's biome. Gate and
	/// CoreDescribe are not reset here.
	/// </summary>
	public static void Set(BiomeOverlay? overlay, UpgradeSidecar? file, string? worldFolder)
	{
		current = overlay;
		sidecar = file;
		folder  = worldFolder;
		Resolve();
	}

	/// The session's single resolved biome bit. A null overlay or an unusable biome both
	/// resolve to zero.
	public static void Resolve()
	{
		BiomeOverlay? overlay = current;
		var bit = Heightmap.Biome.None;

		if (overlay != null)
		{
			// Only a name that parses to one usable biome bit is taken; None or a mix of several
			// bits leaves the bit at zero.
			if (BiomeRegistry.TryParse(overlay.BiomeName, out Heightmap.Biome parsed) && parsed != Heightmap.Biome.None && BiomeRegistry.IsSingleBit(parsed) && BiomeRegistry.IsUsable(parsed))
				bit = parsed;
			else
				BetterContinents.LogWarning($"Biome upgrade: this world's overlay paints the biome \"{overlay.BiomeName}\", which this game does not have now "
				         + $"({BiomeRegistry.NameHelp()}). The overlay does nothing until the biome exists (Expand World Data with the biome's yaml, on every machine).");
		}

		// Pairs with the Volatile.Read in TryBiome and ResolvedBiome, so other threads see the new
		// bit once it is written.
		Interlocked.Exchange(ref biomeBits, (int)bit);
	}

	/// The overlay's biome at a ground position. False where there is no overlay, no usable
	/// biome, no upgrade core this session, or where the core does not want it.
	public static bool TryBiome(float x, float z, out Heightmap.Biome biome)
	{
		biome = Heightmap.Biome.None;

		// Read once into a local, so a concurrent Set cannot swap the overlay between the checks
		// below.
		BiomeOverlay? overlay = current;
		if (overlay == null || InPregenerate)
			return false;

		int bits = Volatile.Read(ref biomeBits);
		if (bits == 0)
			return false;

		// Copied to a local, so a Gate set to null meanwhile is never invoked.
		var gate = Gate;
		if (gate == null || !overlay.Contains(x, z))
			return false;

		bool wanted;
		// A throwing gate counts as not wanted, so the position keeps the game's biome instead of
		// failing generation.
		try
		{
			wanted = gate(x, z);
		}
		catch (Exception)
		{
			return false;
		}

		if (!wanted)
			return false;

		biome = (Heightmap.Biome)bits;
		return true;
	}

	/// <summary>The folder of a world's save files.</summary>
	public static string FolderOf(World world) => SaveSystem.GetWorldsSaveRootPath(world.m_fileSource) + "/" + world.m_worldName;

	/// <summary>The server's world overlay as one package, or null when there is none.</summary>
	public static ZPackage? ServerPackage()
	{
		BiomeOverlay? overlay = current;
		if (overlay == null)
			return null;

		var pkg = new ZPackage();
		// Receive refuses a version below 1 and reads any higher one the same way.
		pkg.Write(1);
		pkg.Write(overlay.ToBytes());
		return pkg;
	}

	/// <summary>The client's side of the RPC above: store the overlay sent by the server.</summary>
	public static void Receive(ZPackage pkg)
	{
		try
		{
			var version = pkg.ReadInt();
			if (version < 1)
				throw new InvalidDataException($"a package of version {version}");

			var overlay = BiomeOverlay.FromBytes(pkg.ReadByteArray());
			// A client stores no sidecar or folder, so Sidecar and Folder stay null there.
			Set(overlay, null, null);
			BetterContinents.Log($"Biome upgrade: received the server's overlay of {overlay.BiomeName} ({overlay.Count:N0} cells).");

			if (Gate == null)
				BetterContinents.LogWarning("Biome upgrade: this server's world has an overlay and the upgrade core did not start here, "
				         + "so this client's ground will differ from the server's where the biome belongs. "
				         + "See the start-up lines of this log.");

			// In case this client's terrain was already built before the overlay arrived.
			BetterContinents.RepatchForOverlay();
		}
		catch (Exception ex)
		{
			BetterContinents.LogError($"Biome upgrade: the server's overlay could not be read ({ex.Message}); this client plays without it, so its ground will differ from the server's where the biome belongs.");
			// Also undoes the Set above when the log or the repatch throws after it.
			Set(null, null, null);
		}
	}
}
