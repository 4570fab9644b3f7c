// Stand-in for Unity's colliders (UnityEngine.Collider, BoxCollider): components that keep their
// values; the stand-in has no physics world.
namespace UnityEngine
{
    public class Collider : Component
    {
        bool m_enabled = true;

        public bool enabled { get { return m_enabled; } set { m_enabled = value; } }
    }

    public sealed class BoxCollider : Collider
    {
        public Vector3 center = Vector3.zero;
        public Vector3 size = Vector3.one;
    }
}
