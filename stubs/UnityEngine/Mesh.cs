// Stand-in for Unity's UnityEngine.Mesh, CombineInstance and BoneWeight: a mesh keeps its vertex
// data (vertices, uv, uv1, normals, tangents, triangles per sub-mesh); RecalculateBounds and
// CombineMeshes work on that data for real. Nothing is uploaded or drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        Vector3[] m_vertices = new Vector3[0];
        Vector2[] m_uv = new Vector2[0];
        Vector2[] m_uv1 = new Vector2[0];
        Vector3[] m_normals = new Vector3[0];
        Vector4[] m_tangents = new Vector4[0];
        Matrix4x4[] m_bindposes = new Matrix4x4[0];
        BoneWeight[] m_boneWeights = new BoneWeight[0];
        List<int[]> m_subMeshes = new List<int[]> { new int[0] };
        Bounds m_bounds;

        public Mesh() { }

        public Vector3[] vertices
        {
            get { return (Vector3[])m_vertices.Clone(); }
            set { m_vertices = value != null ? (Vector3[])value.Clone() : new Vector3[0]; }
        }

        public Vector2[] uv
        {
            get { return (Vector2[])m_uv.Clone(); }
            set { m_uv = value != null ? (Vector2[])value.Clone() : new Vector2[0]; }
        }

        public Vector2[] uv1
        {
            get { return (Vector2[])m_uv1.Clone(); }
            set { m_uv1 = value != null ? (Vector2[])value.Clone() : new Vector2[0]; }
        }

        public Vector3[] normals
        {
            get { return (Vector3[])m_normals.Clone(); }
            set { m_normals = value != null ? (Vector3[])value.Clone() : new Vector3[0]; }
        }

        public Vector4[] tangents
        {
            get { return (Vector4[])m_tangents.Clone(); }
            set { m_tangents = value != null ? (Vector4[])value.Clone() : new Vector4[0]; }
        }

        public Matrix4x4[] bindposes
        {
            get { return (Matrix4x4[])m_bindposes.Clone(); }
            set { m_bindposes = value != null ? (Matrix4x4[])value.Clone() : new Matrix4x4[0]; }
        }

        public BoneWeight[] boneWeights
        {
            get { return (BoneWeight[])m_boneWeights.Clone(); }
            set { m_boneWeights = value != null ? (BoneWeight[])value.Clone() : new BoneWeight[0]; }
        }

        // All sub-meshes' triangles; setting them makes a mesh of one sub-mesh.
        public int[] triangles
        {
            get
            {
                var all = new List<int>();
                foreach (int[] t in m_subMeshes) all.AddRange(t);
                return all.ToArray();
            }
            set
            {
                m_subMeshes = new List<int[]> { value != null ? (int[])value.Clone() : new int[0] };
            }
        }

        public int vertexCount { get { return m_vertices.Length; } }

        public int subMeshCount
        {
            get { return m_subMeshes.Count; }
            set
            {
                while (m_subMeshes.Count < value) m_subMeshes.Add(new int[0]);
                if (value >= 0 && m_subMeshes.Count > value) m_subMeshes.RemoveRange(value, m_subMeshes.Count - value);
            }
        }

        public Bounds bounds { get { return m_bounds; } set { m_bounds = value; } }

        public void RecalculateBounds()
        {
            if (m_vertices.Length == 0) { m_bounds = new Bounds(Vector3.zero, Vector3.zero); return; }
            Bounds b = new Bounds(m_vertices[0], Vector3.zero);
            foreach (Vector3 v in m_vertices) b.Encapsulate(v);
            m_bounds = b;
        }

        // A hint to the renderer; the stand-in has none.
        public void MarkDynamic() { }

        // Joins the given sub-meshes into this mesh as one sub-mesh, each moved by its transform.
        public void CombineMeshes(CombineInstance[] combine)
        {
            var verts = new List<Vector3>();
            var uvs = new List<Vector2>();
            var uv1s = new List<Vector2>();
            var norms = new List<Vector3>();
            var tris = new List<int>();
            bool allUv = true, allUv1 = true, allNormals = true;
            foreach (CombineInstance ci in combine)
            {
                Mesh m = ci.mesh;
                if (ReferenceEquals(m, null)) continue;
                int offset = verts.Count;
                foreach (Vector3 v in m.m_vertices) verts.Add(ci.transform.MultiplyPoint3x4(v));
                allUv &= m.m_uv.Length == m.m_vertices.Length;
                allUv1 &= m.m_uv1.Length == m.m_vertices.Length;
                allNormals &= m.m_normals.Length == m.m_vertices.Length;
                uvs.AddRange(m.m_uv);
                uv1s.AddRange(m.m_uv1);
                foreach (Vector3 n in m.m_normals) norms.Add(ci.transform.MultiplyVector(n).normalized);
                if (ci.subMeshIndex >= 0 && ci.subMeshIndex < m.m_subMeshes.Count)
                    foreach (int i in m.m_subMeshes[ci.subMeshIndex]) tris.Add(i + offset);
            }
            m_vertices = verts.ToArray();
            m_uv = allUv ? uvs.ToArray() : new Vector2[0];
            m_uv1 = allUv1 ? uv1s.ToArray() : new Vector2[0];
            m_normals = allNormals ? norms.ToArray() : new Vector3[0];
            m_tangents = new Vector4[0];
            m_subMeshes = new List<int[]> { tris.ToArray() };
            RecalculateBounds();
        }

        internal override void AfterShallowCopy()
        {
            m_subMeshes = new List<int[]>(m_subMeshes);
        }
    }

    public struct CombineInstance
    {
        public Mesh mesh;
        public int subMeshIndex;
        public Matrix4x4 transform;
    }

    /// <summary>Stand-in for Unity's UnityEngine.BoneWeight (named by Mesh.boneWeights).</summary>
    public struct BoneWeight
    {
    }
}
