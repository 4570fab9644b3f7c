// Stand-in for Unity's UnityEngine.Component: what is attached to a GameObject. Its name, tag,
// transform and component queries are those of its GameObject, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_gameObject;

        public GameObject gameObject { get { CheckAlive(); return m_gameObject; } }

        public Transform transform { get { CheckAlive(); return m_gameObject.transform; } }

        public override string name
        {
            get { CheckAlive(); return m_gameObject.name; }
            set { CheckAlive(); m_gameObject.name = value; }
        }

        // Unity 4's shortcuts to the GameObject's first Collider and Renderer.
        public Collider collider { get { return gameObject.collider; } }
        public Renderer renderer { get { return gameObject.renderer; } }

        public string tag
        {
            get { return gameObject.tag; }
            set { gameObject.tag = value; }
        }

        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(false); }

        public override string ToString()
        {
            if (m_destroyed || m_gameObject == null) return "null";
            return m_gameObject.RawName + " (" + GetType().FullName + ")";
        }

        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            if (this is Transform)
            {
                Debug.LogError("Destroying the transform component is not allowed; destroy the GameObject instead.");
                return;
            }
            if (this is Behaviour b) b.RefreshLifecycle(false);
            DestroyComponentNow();
        }

        // Tears the component down: OnDestroy for a behaviour that had woken, then off its GameObject.
        internal virtual void DestroyComponentNow()
        {
            if (m_destroyed) return;
            if (m_gameObject != null) m_gameObject.RemoveComponent(this);
            m_destroyed = true;
        }

        // ---- copies (Object.Instantiate) ----

        // A fresh component of the same kind. The stand-in's own engine components are copied field for
        // field (they hold only values); other components are constructed anew and get their serialized
        // state from CopySerializedState, as Unity copies only what it serializes.
        internal Component NewBlankCopy()
        {
            Component copy;
            if (IsEngineType(GetType()))
                copy = (Component)ShallowCopy();
            else
            {
                try { copy = (Component)Activator.CreateInstance(GetType(), true); }
                catch (MissingMethodException) { copy = (Component)RuntimeHelpers.GetUninitializedObject(GetType()); }
            }
            copy.ResetEngineState();
            return copy;
        }

        internal virtual void ResetEngineState()
        {
            m_gameObject = null;
        }

        static bool IsEngineType(Type t) { return t.Namespace != null && t.Namespace.StartsWith("UnityEngine", StringComparison.Ordinal); }

        static readonly Dictionary<Type, FieldInfo[]> s_serializedFields = new Dictionary<Type, FieldInfo[]>();

        // Fields Unity would serialize on a component: instance fields below the engine's base classes,
        // not [NonSerialized], of a serializable kind (numbers, strings, enums, engine value types,
        // engine objects, [Serializable] classes, and arrays/lists of those).
        static FieldInfo[] SerializedFields(Type type)
        {
            lock (s_serializedFields)
            {
                FieldInfo[] fields;
                if (s_serializedFields.TryGetValue(type, out fields)) return fields;
                var list = new List<FieldInfo>();
                for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsNotSerialized || f.IsInitOnly) continue;
                        if (IsSerializableType(f.FieldType)) list.Add(f);
                    }
                }
                fields = list.ToArray();
                s_serializedFields[type] = fields;
                return fields;
            }
        }

        static bool IsSerializableType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsValueType && IsEngineType(t)) return true;
            if (t.IsArray && t.GetArrayRank() == 1) return IsSerializableType(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableType(t.GetGenericArguments()[0]);
            return IsSerializableClass(t);
        }

        static bool IsSerializableClass(Type t)
        {
            return t.IsClass && !t.IsAbstract && !t.IsGenericType && t.IsDefined(typeof(SerializableAttribute), false)
                && t.Assembly != typeof(object).Assembly && !typeof(Delegate).IsAssignableFrom(t);
        }

        internal static void CopySerializedState(Component source, Component copy, Dictionary<Object, Object> map)
        {
            if (IsEngineType(source.GetType())) { copy.RemapReferences(map); return; }
            foreach (FieldInfo f in SerializedFields(source.GetType()))
                f.SetValue(copy, CopyValue(f.GetValue(source), map));
        }

        // Engine components made by ShallowCopy point references into the copied hierarchy.
        internal virtual void RemapReferences(Dictionary<Object, Object> map) { }

        // Unity stops serializing nested classes at a depth of 7; so does this copy.
        static object CopyValue(object value, Dictionary<Object, Object> map, int depth = 0)
        {
            if (value == null || value is string || value.GetType().IsValueType) return value;
            if (value is Object o)
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            if (value is Array arr)
            {
                Array copy = Array.CreateInstance(arr.GetType().GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) copy.SetValue(CopyValue(arr.GetValue(i), map, depth), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(CopyValue(item, map, depth));
                return copy;
            }
            if (IsSerializableClass(value.GetType()))
            {
                if (depth >= 7) return null;
                // Unity copies a serializable class by value, field by field.
                object copy = RuntimeHelpers.GetUninitializedObject(value.GetType());
                for (Type t = value.GetType(); t != null && t != typeof(object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!f.IsNotSerialized && IsSerializableType(f.FieldType)) f.SetValue(copy, CopyValue(f.GetValue(value), map, depth + 1));
                return copy;
            }
            return value;
        }
    }
}
