// Stand-in for Unity's UnityEngine.Object: the base of every engine object. Keeps a name and an
// instance id, and answers the "== null" test with true once the object is destroyed, as Unity's
// operator overloads do. Destroy is carried out at the end of the stand-in's current frame
// (UnityEngine.StandIn.Step); Instantiate makes a copy (a whole hierarchy for a GameObject).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        static int s_nextId = 1;
        int m_instanceId;
        string m_name = "";
        internal bool m_destroyed;
        internal bool m_destroyPending;

        public Object()
        {
            m_instanceId = s_nextId++;
        }

        public virtual string name
        {
            get { CheckAlive(); return m_name; }
            set { CheckAlive(); m_name = value ?? ""; }
        }

        internal string RawName { get { return m_name; } set { m_name = value ?? ""; } }

        internal void CheckAlive()
        {
            if (m_destroyed)
                throw new MissingReferenceException("The object of type '" + GetType().Name + "' has been destroyed but you are still trying to access it.");
        }

        public override int GetHashCode() { return m_instanceId; }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (o == null && other != null) return false;
            return CompareBaseObjects(this, o);
        }

        static bool IsAlive(Object o) { return !ReferenceEquals(o, null) && !o.m_destroyed; }

        static bool CompareBaseObjects(Object a, Object b)
        {
            bool aNull = !IsAlive(a), bNull = !IsAlive(b);
            if (aNull && bNull) return true;
            if (aNull || bNull) return false;
            return ReferenceEquals(a, b);
        }

        public static bool operator ==(Object x, Object y) { return CompareBaseObjects(x, y); }
        public static bool operator !=(Object x, Object y) { return !CompareBaseObjects(x, y); }
        public static implicit operator bool(Object exists) { return IsAlive(exists); }

        public override string ToString()
        {
            if (m_destroyed) return "null";
            return m_name + " (" + GetType().FullName + ")";
        }

        // ---- destruction ----

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (ReferenceEquals(obj, null) || obj.m_destroyed) return;
            if (t > 0f) { StandIn.ScheduleDestroy(obj, t); return; }
            if (obj.m_destroyPending) return;
            obj.m_destroyPending = true;
            StandIn.QueueDestroy(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if (go == null && target is Component c) go = c.gameObject;
            if (go != null) go.transform.root.gameObject.m_dontDestroyOnLoad = true;
        }

        // Carries out the destruction: subclasses tear down what hangs on them first.
        internal virtual void DestroyNow()
        {
            m_destroyed = true;
        }

        // ---- copies ----

        public static Object Instantiate(Object original)
        {
            if (ReferenceEquals(original, null) || original.m_destroyed)
                throw new ArgumentException("The Object you want to instantiate is null.");
            return InstantiateImpl(original, null, null, null);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (ReferenceEquals(original, null) || original.m_destroyed)
                throw new ArgumentException("The Object you want to instantiate is null.");
            return InstantiateImpl(original, null, position, rotation);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        static Object InstantiateImpl(Object original, Transform parent, Vector3? position, Quaternion? rotation)
        {
            GameObject sourceGo = original as GameObject;
            Component sourceComponent = original as Component;
            if (sourceGo == null && sourceComponent != null) sourceGo = sourceComponent.gameObject;
            if (sourceGo == null)
            {
                // A GameObject or component is cloned as a hierarchy below, but any other object
                // is copied with MemberwiseClone. An array or other reference object it holds
                // therefore stays shared with the original unless its AfterShallowCopy replaces
                // it, whereas Unity's Instantiate gives the copy its own serialized data.
                Object copy = original.ShallowCopy();
                copy.m_name = original.m_name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject clone = GameObject.CloneHierarchy(sourceGo, map);
            clone.RawName = sourceGo.RawName + "(Clone)";
            if (position.HasValue) clone.transform.position = position.Value;
            if (rotation.HasValue) clone.transform.rotation = rotation.Value;
            clone.ActivateAsSceneObject();
            if (sourceComponent != null) return map[sourceComponent];
            return clone;
        }

        // A field-for-field copy with a fresh id, not destroyed.
        internal Object ShallowCopy()
        {
            Object copy = (Object)MemberwiseClone();
            copy.m_instanceId = s_nextId++;
            copy.m_destroyed = false;
            copy.m_destroyPending = false;
            copy.AfterShallowCopy();
            return copy;
        }

        // Gives a field-for-field copy its own copies of what must not be shared.
        internal virtual void AfterShallowCopy() { }

        // ---- finding ----

        public static Object[] FindObjectsOfType(Type type)
        {
            return new List<Object>(StandIn.AllSceneObjects(type)).ToArray();
        }
    }

    /// <summary>Stand-in for Unity's MissingReferenceException: thrown on use of a destroyed object.</summary>
    public class MissingReferenceException : Exception
    {
        public MissingReferenceException(string message) : base(message) { }
    }
}
