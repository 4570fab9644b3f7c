// Part of the stand-in for Unity's engine API (stubs/UnityEngine), but NOT a Unity API: the stand-in's
// own frame loop. Unity's engine drives its scripts itself; here the host calls
// UnityEngine.StandIn.Step(deltaTime) once a frame instead. A step advances UnityEngine.Time, finishes
// the engine's own pending work (level loads), then runs what Unity runs in a frame: Start of new
// scripts, FixedUpdate (once a step, with the step's deltaTime), Update, the playing animations,
// due Destroy(obj, t) calls,
// coroutines, LateUpdate, end-of-frame coroutines, and
// last the destruction of the objects destroyed during the frame. It also keeps the registry of the
// scene's objects, and shows the host what Application.Quit and Application.OpenURL were asked.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class StandIn
    {
        static readonly List<GameObject> s_sceneObjects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_active = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        static readonly List<Object> s_destroyQueue = new List<Object>();
        static readonly List<KeyValuePair<float, Object>> s_timedDestroys = new List<KeyValuePair<float, Object>>();
        static readonly Dictionary<(Type, string), MethodInfo> s_messages = new Dictionary<(Type, string), MethodInfo>();
        static readonly List<Action> s_nextFrame = new List<Action>();
        static bool s_inFrame;

        /// <summary>Set by Application.Quit; the host ends its loop when it sees it.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>The URL last given to Application.OpenURL (no browser is opened).</summary>
        public static string LastOpenedURL { get; internal set; }

        /// <summary>Runs one frame of deltaTime seconds (game time is scaled by Time.timeScale).</summary>
        public static void Step(float deltaTime)
        {
            s_inFrame = true;
            try
            {
                Time.Advance(deltaTime);

                Action[] due = s_nextFrame.ToArray();
                s_nextFrame.Clear();
                foreach (Action a in due)
                {
                    try { a(); }
                    catch (Exception e) { Debug.LogException(e); }
                }

                // Start runs once, before the first Update, for scripts that are enabled.
                for (int guard = 0; guard < 16; guard++)
                {
                    bool any = false;
                    foreach (MonoBehaviour mb in s_active.ToArray())
                    {
                        if (mb.m_started || !mb.m_enabledState || mb.m_destroyed) continue;
                        mb.m_started = true;
                        any = true;
                        CallMessage(mb, "Start");
                    }
                    if (!any) break;
                }

                // One physics step a frame: FixedUpdate sees the frame's deltaTime as its step.
                CallOnActive("FixedUpdate");
                CallOnActive("Update");
                foreach (GameObject go in s_sceneObjects.ToArray())
                    if (go.activeInHierarchy)
                        foreach (Animation a in go.GetComponents<Animation>())
                            if (a.enabled) a.Sample(Time.deltaTime);

                for (int i = s_timedDestroys.Count - 1; i >= 0; i--)
                {
                    if (s_timedDestroys[i].Key > Time.time) continue;
                    Object o = s_timedDestroys[i].Value;
                    s_timedDestroys.RemoveAt(i);
                    Object.Destroy(o);
                }

                RunCoroutines(false);
                CallOnActive("LateUpdate");
                RunCoroutines(true);
            }
            finally
            {
                s_inFrame = false;
                FlushDestroyed();
            }
        }

        static void CallOnActive(string message)
        {
            foreach (MonoBehaviour mb in s_active.ToArray())
                if (mb.m_started && mb.m_enabledState && !mb.m_destroyed) CallMessage(mb, message);
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in s_coroutines.ToArray())
                if (c.IsReady(endOfFrame)) c.Advance();
            s_coroutines.RemoveAll(c => c.m_finished);
        }

        internal static void StartCoroutine(Coroutine c)
        {
            c.Advance();
            if (!c.m_finished) s_coroutines.Add(c);
        }

        // ---- messages (Awake, Start, Update, ...) found by reflection ----

        internal static void CallMessage(MonoBehaviour target, string message)
        {
            MethodInfo m = FindMessage(target.GetType(), message);
            if (m == null) return;
            try { m.Invoke(target, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }

        static MethodInfo FindMessage(Type type, string message)
        {
            lock (s_messages)
            {
                MethodInfo found;
                if (s_messages.TryGetValue((type, message), out found)) return found;
                for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    found = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                                        null, Type.EmptyTypes, null);
                    if (found != null) break;
                }
                s_messages[(type, message)] = found;
                return found;
            }
        }

        // Work the stand-in does at the start of the next frame (level loads, async operations).
        internal static void OnNextFrame(Action action) { s_nextFrame.Add(action); }

        internal static void AddActive(MonoBehaviour mb) { if (!s_active.Contains(mb)) s_active.Add(mb); }
        internal static void RemoveActive(MonoBehaviour mb) { s_active.Remove(mb); }

        // ---- the scene's objects ----

        internal static void Register(GameObject go) { if (!s_sceneObjects.Contains(go)) s_sceneObjects.Add(go); }
        internal static void Unregister(GameObject go) { s_sceneObjects.Remove(go); }

        internal static IEnumerable<GameObject> SceneObjects() { return s_sceneObjects.ToArray(); }

        internal static IEnumerable<Object> AllSceneObjects(Type type)
        {
            foreach (GameObject go in s_sceneObjects.ToArray())
            {
                if (go.m_destroyed || !go.ComputeActiveInHierarchy()) continue;
                if (type.IsInstanceOfType(go)) yield return go;
                foreach (Component c in go.m_components.ToArray())
                    if (!c.m_destroyed && type.IsInstanceOfType(c)) yield return c;
            }
        }

        // Objects not kept over a level load (Application.LoadLevel) are destroyed.
        internal static void UnloadScene()
        {
            foreach (GameObject go in s_sceneObjects.ToArray())
                if (!go.m_destroyed && go.transform.ParentRaw == null && !go.m_dontDestroyOnLoad) Object.Destroy(go);
            if (!s_inFrame) FlushDestroyed();
        }

        // ---- destruction ----

        internal static void QueueDestroy(Object o) { s_destroyQueue.Add(o); }

        internal static void ScheduleDestroy(Object o, float delay)
        {
            s_timedDestroys.Add(new KeyValuePair<float, Object>(Time.time + delay, o));
        }

        static void FlushDestroyed()
        {
            while (s_destroyQueue.Count > 0)
            {
                Object[] batch = s_destroyQueue.ToArray();
                s_destroyQueue.Clear();
                foreach (Object o in batch)
                    if (!o.m_destroyed) o.DestroyNow();
            }
        }
    }
}
