// Stand-in for Unity's rendering components and settings (UnityEngine.Renderer, MeshRenderer,
// LineRenderer, MeshFilter, Light, LightmapData, LightmapSettings, RenderSettings, FogMode,
// StaticBatchingUtility, Gizmos): they keep the values set on them and draw nothing.
namespace UnityEngine
{
    public class Renderer : Component
    {
        bool m_enabled = true;
        Material[] m_sharedMaterials = new Material[0];

        public bool enabled { get { return m_enabled; } set { m_enabled = value; } }

        public int lightmapIndex = -1;
        public Vector4 lightmapTilingOffset = new Vector4(1f, 1f, 0f, 0f);

        public Material sharedMaterial
        {
            get { return m_sharedMaterials.Length > 0 ? m_sharedMaterials[0] : null; }
            set
            {
                if (m_sharedMaterials.Length == 0) m_sharedMaterials = new Material[1];
                else m_sharedMaterials = (Material[])m_sharedMaterials.Clone();
                m_sharedMaterials[0] = value;
            }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])m_sharedMaterials.Clone(); }
            set { m_sharedMaterials = value != null ? (Material[])value.Clone() : new Material[0]; }
        }

        // As in Unity, reading material gives this renderer its own copy of the shared material.
        public Material material
        {
            get
            {
                Material shared = sharedMaterial;
                if (ReferenceEquals(shared, null)) return null;
                if (!ReferenceEquals(m_ownMaterial, shared))
                {
                    m_ownMaterial = new Material(shared);
                    m_ownMaterial.RawName = shared.RawName + " (Instance)";
                    sharedMaterial = m_ownMaterial;
                }
                return m_ownMaterial;
            }
            set { sharedMaterial = value; m_ownMaterial = value; }
        }

        Material m_ownMaterial;
    }

    public class MeshRenderer : Renderer
    {
    }

    public sealed class LineRenderer : Renderer
    {
        Vector3[] m_positions = new Vector3[0];
        Color m_startColor = Color.white, m_endColor = Color.white;
        float m_startWidth = 1f, m_endWidth = 1f;

        public bool useWorldSpace = true;

        public void SetColors(Color start, Color end) { m_startColor = start; m_endColor = end; }

        public void SetWidth(float start, float end) { m_startWidth = start; m_endWidth = end; }

        public void SetVertexCount(int count)
        {
            Vector3[] p = new Vector3[count < 0 ? 0 : count];
            System.Array.Copy(m_positions, p, System.Math.Min(p.Length, m_positions.Length));
            m_positions = p;
        }

        public void SetPosition(int index, Vector3 position)
        {
            if (index < 0 || index >= m_positions.Length) throw new UnityException("LineRenderer.SetPosition index out of bounds!");
            m_positions[index] = position;
        }

        internal override void AfterShallowCopy() { m_positions = (Vector3[])m_positions.Clone(); }
    }

    public sealed class MeshFilter : Component
    {
        Mesh m_ownMesh;

        public Mesh sharedMesh;

        // As in Unity, reading mesh gives this filter its own copy of the shared mesh.
        public Mesh mesh
        {
            get
            {
                if (ReferenceEquals(sharedMesh, null)) return null;
                if (!ReferenceEquals(m_ownMesh, sharedMesh))
                {
                    m_ownMesh = (Mesh)sharedMesh.ShallowCopy();
                    m_ownMesh.RawName = sharedMesh.RawName + " Instance";
                    sharedMesh = m_ownMesh;
                }
                return m_ownMesh;
            }
            set { sharedMesh = value; m_ownMesh = value; }
        }
    }

    public sealed class Light : Behaviour
    {
        public float intensity = 1f;
    }

    public sealed class LightmapData
    {
        public Texture2D lightmapFar;
    }

    public static class LightmapSettings
    {
        static LightmapData[] s_lightmaps = new LightmapData[0];

        public static LightmapData[] lightmaps
        {
            get { return (LightmapData[])s_lightmaps.Clone(); }
            set { s_lightmaps = value != null ? (LightmapData[])value.Clone() : new LightmapData[0]; }
        }
    }

    public enum FogMode
    {
        Linear = 1,
        Exponential = 2,
        ExponentialSquared = 3,
    }

    public static class RenderSettings
    {
        public static bool fog;
        public static FogMode fogMode = FogMode.ExponentialSquared;
        public static Color fogColor = new Color(0.5f, 0.5f, 0.5f, 1f);
        public static float fogStartDistance;
        public static float fogEndDistance = 300f;
    }

    public static class StaticBatchingUtility
    {
        // Batching only speeds drawing up; the stand-in draws nothing, so the objects stay as they are.
        public static void Combine(GameObject staticBatchRoot) { }
    }

    public static class Gizmos
    {
        public static Color color = Color.white;

        /// <summary>
        /// Every Gizmos draw call here returns at once, and color is only stored. In Unity these
        /// calls draw into the Scene view when made from OnDrawGizmos.
        /// </summary>
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
        public static void DrawCube(Vector3 center, Vector3 size) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
    }
}
