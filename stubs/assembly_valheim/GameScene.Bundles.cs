// Stand-in for the game's shader bundles in its data folder (StreamingAssets/SoftRef/Bundles): the terrain
// bundle b7b69eaf with Custom/Heightmap, which the zones' ground is drawn with. No art is recreated: its GL
// Core program is a placeholder holding only the statement that places the pole ring (radius 12000 and its
// 100 wobble), so a ring can be found and moved.
using System.IO;
using UnityEngine;

public static partial class GameScene
{
    /// <summary>Where the game keeps its shader bundles.</summary>
    public static string BundlesPath => Path.Combine(Application.streamingAssetsPath, "SoftRef", "Bundles");

    private static Shader s_terrain;

    /// <summary>The terrain bundle's Custom/Heightmap, loaded once as the game loads it (null while the bundle cannot be read).</summary>
    public static Shader TerrainShader => s_terrain ? s_terrain : s_terrain = AssetBundle.LoadFromFile(Path.Combine(BundlesPath, "b7b69eaf"))?.LoadAllAssets<Shader>()[0];

    /// <summary>Lays the game's bundles into its data folder where they are missing, as an installed game has them.</summary>
    public static void WriteBundles()
    {
        string terrain = Path.Combine(BundlesPath, "b7b69eaf");
        if (!File.Exists(terrain)) AssetBundle.Build(terrain, ("Custom/Heightmap", "    u_xlat0.x = u_xlat1.x * 100.0 + 12000.0;\n"));
    }
}
