// Stand-in for the engine's skinned mesh renderer (a character's body mesh).
namespace UnityEngine
{
    public partial class SkinnedMeshRenderer : Renderer { }
}
