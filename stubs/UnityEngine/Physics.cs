// Stand-in for the engine's physics components: colliders (the capsule's shape) and the rigidbody's interpolation.
namespace UnityEngine
{
    public partial class Collider : Component { }

    public partial class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
    }

    public enum RigidbodyInterpolation { None, Interpolate, Extrapolate }

    public partial class Rigidbody : Component
    {
        public RigidbodyInterpolation interpolation { get; set; }
    }
}
