// Stand-in for Unity's UnityEngine.Transform: position, rotation and scale of a GameObject in a
// parent/child hierarchy. Local values are stored; world values (position, rotation, lossy scale,
// matrices) are worked out through the parents, so both stay consistent as in Unity. Children are
// found by name or path (Find) and by index.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        Vector3 m_localPosition = Vector3.zero;
        Quaternion m_localRotation = Quaternion.identity;
        Vector3 m_localScale = Vector3.one;
        Transform m_parent;
        List<Transform> m_children = new List<Transform>();

        internal Transform() { }

        internal Transform ParentRaw { get { return m_parent; } }
        internal List<Transform> ChildrenRaw { get { return m_children; } }

        internal void CopyLocalFrom(Transform source)
        {
            m_localPosition = source.m_localPosition;
            m_localRotation = source.m_localRotation;
            m_localScale = source.m_localScale;
        }

        // ---- local values ----

        public Vector3 localPosition
        {
            get { CheckAlive(); return m_localPosition; }
            set { CheckAlive(); m_localPosition = value; }
        }

        public Quaternion localRotation
        {
            get { CheckAlive(); return m_localRotation; }
            set { CheckAlive(); m_localRotation = value.Normalized(); }
        }

        public Vector3 localScale
        {
            get { CheckAlive(); return m_localScale; }
            set { CheckAlive(); m_localScale = value; }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        // ---- world values ----

        public Vector3 position
        {
            get
            {
                CheckAlive();
                return m_parent == null ? m_localPosition : m_parent.localToWorldMatrix.MultiplyPoint3x4(m_localPosition);
            }
            set
            {
                CheckAlive();
                m_localPosition = m_parent == null ? value : m_parent.worldToLocalMatrix.MultiplyPoint3x4(value);
            }
        }

        public Quaternion rotation
        {
            get
            {
                CheckAlive();
                return m_parent == null ? m_localRotation : m_parent.rotation * m_localRotation;
            }
            set
            {
                CheckAlive();
                m_localRotation = (m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value).Normalized();
            }
        }

        /// <summary>
        /// Internal here, so game code cannot read it, while Unity's Transform.lossyScale is
        /// public; it multiplies the local scales up the parent chain with no rotation taken into
        /// account.
        /// </summary>
        internal Vector3 lossyScale
        {
            get
            {
                CheckAlive();
                return m_parent == null ? m_localScale : Vector3.Scale(m_parent.lossyScale, m_localScale);
            }
        }

        /// <summary>
        /// Internal here, unlike Unity, where localToWorldMatrix is public; game code can only use
        /// worldToLocalMatrix, TransformPoint and InverseTransformPoint.
        /// </summary>
        internal Matrix4x4 localToWorldMatrix
        {
            get
            {
                CheckAlive();
                Matrix4x4 local = Matrix4x4.TRS(m_localPosition, m_localRotation, m_localScale);
                return m_parent == null ? local : m_parent.localToWorldMatrix * local;
            }
        }

        public Matrix4x4 worldToLocalMatrix { get { return localToWorldMatrix.inverse; } }

        /// <summary>
        /// Read-only here; in Unity, forward can also be set to turn the transform.
        /// </summary>
        public Vector3 forward { get { return rotation * Vector3.forward; } }

        public Vector3 TransformPoint(Vector3 position) { return localToWorldMatrix.MultiplyPoint3x4(position); }

        public Vector3 InverseTransformPoint(Vector3 position) { return worldToLocalMatrix.MultiplyPoint3x4(position); }

        // World from/to this transform's space ignoring scale (a camera's view space).
        internal Vector3 TransformPointUnscaled(Vector3 local) { return position + rotation * local; }
        internal Vector3 InverseTransformPointUnscaled(Vector3 world) { return Quaternion.Inverse(rotation) * (world - position); }

        // Turns the transform so its forward points at worldPosition, its up as near worldUp as can be.
        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 dir = worldPosition - position;
            if (dir.sqrMagnitude < 1e-10f) return;
            rotation = Quaternion.LookRotation(dir, worldUp);
        }

        // ---- hierarchy ----

        public Transform parent
        {
            get { CheckAlive(); return m_parent; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            CheckAlive();
            if (newParent == m_parent) return;
            for (Transform t = newParent; t != null; t = t.m_parent)
                if (t == this) { Debug.LogError("A transform cannot be its own ancestor."); return; }
            Vector3 worldPos = position;
            Quaternion worldRot = rotation;
            Vector3 worldScale = lossyScale;
            bool wasSceneObject = m_gameObject.m_isSceneObject;
            DetachFromParent();
            if (newParent != null) AttachTo(newParent);
            if (worldPositionStays)
            {
                position = worldPos;
                rotation = worldRot;
                Vector3 parentScale = m_parent == null ? Vector3.one : m_parent.lossyScale;
                m_localScale = new Vector3(Div(worldScale.x, parentScale.x), Div(worldScale.y, parentScale.y), Div(worldScale.z, parentScale.z));
            }
            if (!wasSceneObject && newParent != null && newParent.m_gameObject.m_isSceneObject)
                m_gameObject.ActivateAsSceneObject();
            else
                m_gameObject.RefreshActiveState();
        }

        static float Div(float a, float b) { return b == 0f ? a : a / b; }

        internal void AttachTo(Transform newParent)
        {
            m_parent = newParent;
            newParent.m_children.Add(this);
        }

        internal void DetachFromParent()
        {
            // By reference: a destroyed transform equals every other destroyed object, as in Unity.
            if (m_parent != null) m_parent.m_children.RemoveAll(c => ReferenceEquals(c, this));
            m_parent = null;
        }

        /// <summary>
        /// Internal here, while Unity's Transform.root is public, so game code cannot call it.
        /// </summary>
        internal Transform root
        {
            get
            {
                Transform t = this;
                while (t.m_parent != null) t = t.m_parent;
                return t;
            }
        }

        public int childCount { get { CheckAlive(); return m_children.Count; } }

        public Transform GetChild(int index)
        {
            CheckAlive();
            if (index < 0 || index >= m_children.Count) throw new UnityException("Transform child out of bounds");
            return m_children[index];
        }

        // Finds a child by name, or a descendant by a path of names separated by '/'.
        public Transform Find(string name)
        {
            CheckAlive();
            if (name == null) return null;
            Transform current = this;
            foreach (string part in name.Split('/'))
            {
                if (part.Length == 0) continue;
                Transform next = null;
                foreach (Transform child in current.m_children)
                    if (!child.m_destroyed && child.m_gameObject.RawName == part) { next = child; break; }
                if (next == null) return null;
                current = next;
            }
            return current;
        }

        internal override void ResetEngineState()
        {
            base.ResetEngineState();
            m_parent = null;
            m_children = new List<Transform>();
        }
    }

    /// <summary>Stand-in for Unity's UnityException.</summary>
    public class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }
}
