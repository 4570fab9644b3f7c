// Stand-in for Unity's UnityEngine.Ray, UnityEngine.RaycastHit and UnityEngine.Physics. The stand-in
// simulates no physics world, so Physics.Raycast finds no collider and answers false.
namespace UnityEngine
{
    public struct Ray
    {
        Vector3 m_Origin;
        Vector3 m_Direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            m_Origin = origin;
            m_Direction = direction.normalized;
        }

        public Vector3 origin { get { return m_Origin; } set { m_Origin = value; } }
        public Vector3 direction { get { return m_Direction; } set { m_Direction = value.normalized; } }
    }

    public struct RaycastHit
    {
        Collider m_Collider;

        public Collider collider { get { return m_Collider; } }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default(RaycastHit);
            return false;
        }
    }
}
