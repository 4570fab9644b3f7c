// Stand-in for Unity's UnityEngine.GameObject: a named holder of components with a Transform,
// active/inactive state (activeSelf, activeInHierarchy), tag and layer. Adding a MonoBehaviour and
// activating or deactivating an object run Awake/OnEnable/OnDisable as Unity does; the stand-in's
// frame loop (UnityEngine.StandIn) runs Start/Update/LateUpdate. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        Transform m_transform;
        bool m_activeSelf = true;
        string m_tag = "Untagged";
        int m_layer;
        internal bool m_isSceneObject;
        internal bool m_dontDestroyOnLoad;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, true) { }

        public GameObject(string name, params Type[] components) : this(name, true)
        {
            if (components != null)
                foreach (Type t in components) AddComponent(t);
        }

        // An object made by code lives in the scene; an asset (a loaded prefab) does not.
        internal GameObject(string name, bool sceneObject)
        {
            RawName = name;
            m_transform = new Transform();
            AttachComponent(m_transform);
            if (sceneObject) ActivateAsSceneObject();
        }

        // Makes an object (and all below it) part of the scene, registering it and running Awake/OnEnable.
        internal void ActivateAsSceneObject()
        {
            if (m_isSceneObject) return;
            foreach (GameObject go in SelfAndDescendants())
            {
                go.m_isSceneObject = true;
                StandIn.Register(go);
            }
            RefreshActiveState();
        }

        internal static GameObject NewAsset(string name) { return new GameObject(name, false); }

        public Transform transform { get { CheckAlive(); return m_transform; } }

        public GameObject gameObject { get { return this; } }

        public string tag
        {
            get { CheckAlive(); return m_tag; }
            set { CheckAlive(); m_tag = value ?? "Untagged"; }
        }

        public int layer
        {
            get { CheckAlive(); return m_layer; }
            set { CheckAlive(); m_layer = value; }
        }

        // Unity 4's shortcuts to the object's first Collider and Renderer.
        public Collider collider { get { return (Collider)GetComponent(typeof(Collider)); } }
        public Renderer renderer { get { return (Renderer)GetComponent(typeof(Renderer)); } }

        public bool activeSelf { get { CheckAlive(); return m_activeSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                CheckAlive();
                return ComputeActiveInHierarchy();
            }
        }

        internal bool ComputeActiveInHierarchy()
        {
            if (!m_isSceneObject) return false;
            for (Transform t = m_transform; t != null; t = t.ParentRaw)
                if (!t.gameObject.m_activeSelf) return false;
            return true;
        }

        public void SetActive(bool value)
        {
            CheckAlive();
            if (m_activeSelf == value) return;
            m_activeSelf = value;
            RefreshActiveState();
        }

        internal bool CompareTag(string tag) { return m_tag == tag; }

        // Brings every behaviour at or below this object in line with its active state.
        internal void RefreshActiveState()
        {
            foreach (GameObject go in SelfAndDescendants())
            {
                bool active = go.ComputeActiveInHierarchy();
                foreach (Component c in go.m_components.ToArray())
                    if (c is Behaviour b) b.RefreshLifecycle(active);
            }
        }

        internal IEnumerable<GameObject> SelfAndDescendants()
        {
            yield return this;
            foreach (Transform child in m_transform.ChildrenRaw.ToArray())
                foreach (GameObject go in child.gameObject.SelfAndDescendants())
                    yield return go;
        }

        // ---- components ----

        internal void AttachComponent(Component c)
        {
            c.m_gameObject = this;
            m_components.Add(c);
        }

        public Component AddComponent(Type componentType)
        {
            CheckAlive();
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
            {
                Debug.LogError("AddComponent asking for invalid type " + componentType);
                return null;
            }
            if (componentType == typeof(Transform)) return null;
            Component c = (Component)Activator.CreateInstance(componentType, true);
            AttachComponent(c);
            if (c is Behaviour b) b.RefreshLifecycle(ComputeActiveInHierarchy());
            return c;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            CheckAlive();
            foreach (Component c in m_components)
                if (!c.m_destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component[] GetComponents(Type type)
        {
            CheckAlive();
            var list = new List<Component>();
            foreach (Component c in m_components)
                if (!c.m_destroyed && type.IsInstanceOfType(c)) list.Add(c);
            return list.ToArray();
        }

        public T[] GetComponents<T>()
        {
            Component[] found = GetComponents(typeof(T));
            T[] result = new T[found.Length];
            for (int i = 0; i < found.Length; i++) result[i] = (T)(object)found[i];
            return result;
        }

        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            CheckAlive();
            var list = new List<Component>();
            foreach (GameObject go in SelfAndDescendants())
            {
                if (!includeInactive && !go.ComputeActiveInHierarchy()) continue;
                list.AddRange(go.GetComponents(type));
            }
            return list.ToArray();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            Component[] found = GetComponentsInChildren(typeof(T), includeInactive);
            T[] result = new T[found.Length];
            for (int i = 0; i < found.Length; i++) result[i] = (T)(object)found[i];
            return result;
        }

        // ---- finding ----

        // Finds an active object of the scene by name, or by path ("a/b/c") from a root object.
        public static GameObject Find(string name)
        {
            if (name == null) return null;
            if (name.IndexOf('/') >= 0)
            {
                string path = name.TrimStart('/');
                int slash = path.IndexOf('/');
                string rootName = slash < 0 ? path : path.Substring(0, slash);
                foreach (GameObject go in StandIn.SceneObjects())
                {
                    if (go.transform.ParentRaw != null || go.RawName != rootName) continue;
                    if (slash < 0) { if (go.ComputeActiveInHierarchy()) return go; continue; }
                    Transform t = go.transform.Find(path.Substring(slash + 1));
                    if (t != null && t.gameObject.ComputeActiveInHierarchy()) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject go in StandIn.SceneObjects())
                if (go.RawName == name && go.ComputeActiveInHierarchy()) return go;
            return null;
        }

        // ---- destruction and copies ----

        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            // Children first, as Unity tears a hierarchy down from its leaves.
            // (A child already destroyed this frame is passed over.)
            foreach (Transform child in m_transform.ChildrenRaw.ToArray())
                child.m_gameObject.DestroyNow();
            foreach (Component c in m_components.ToArray())
                if (c is Behaviour b) b.RefreshLifecycle(false);
            foreach (Component c in m_components.ToArray())
                c.DestroyComponentNow();
            m_transform.DetachFromParent();
            StandIn.Unregister(this);
            base.DestroyNow();
        }

        internal void RemoveComponent(Component c) { m_components.Remove(c); }

        // Copies this object, its components and its children; map records each original against its copy
        // and references between them are pointed at the copies. The copy is not yet in the scene.
        internal static GameObject CloneHierarchy(GameObject source, Dictionary<Object, Object> map)
        {
            var copies = new List<KeyValuePair<Component, Component>>();
            GameObject clone = CloneOne(source, null, map, copies);
            foreach (var pair in copies) Component.CopySerializedState(pair.Key, pair.Value, map);
            return clone;
        }

        static GameObject CloneOne(GameObject source, Transform parent, Dictionary<Object, Object> map,
                                   List<KeyValuePair<Component, Component>> copies)
        {
            GameObject go = new GameObject(source.RawName, false);
            go.m_activeSelf = source.m_activeSelf;
            go.m_tag = source.m_tag;
            go.m_layer = source.m_layer;
            map[source] = go;
            Transform t = go.m_transform;
            t.CopyLocalFrom(source.m_transform);
            map[source.m_transform] = t;
            if (parent != null) t.AttachTo(parent);
            foreach (Component c in source.m_components)
            {
                if (c is Transform || c.m_destroyed) continue;
                Component copy = c.NewBlankCopy();
                go.AttachComponent(copy);
                map[c] = copy;
                copies.Add(new KeyValuePair<Component, Component>(c, copy));
            }
            foreach (Transform child in source.m_transform.ChildrenRaw)
                CloneOne(child.gameObject, t, map, copies);
            return go;
        }
    }
}
