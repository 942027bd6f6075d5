// Stand-in for what a zone regeneration asks of the game's objects: a building piece and who placed it,
// a player's tombstone, and whether a character is inside a dungeon.
using UnityEngine;

public partial class Piece : MonoBehaviour
{
    /// <summary>The id of the player who placed it; 0 for pieces the world generated.</summary>
    public long m_creator;

    public bool IsPlacedByPlayer() => m_creator != 0;
}

public partial class TombStone : MonoBehaviour
{
}

public partial class Character
{
    /// <summary>Dungeon interiors stand far above the ground (which stays below 3000 m).</summary>
    public bool InInterior() => transform.position.y > 3000f;
}
