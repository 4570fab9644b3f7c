// Stand-in for FingerGestures' GestureRecognizer: a component that finds one kind of gesture in the
// fingers fed to FingerGestures (see FingerGestures.StandInTouch) while it is enabled. Each event of a
// gesture goes first to FingerGestures.OnGestureEvent, then, when UseSendMessage is on, as the
// message EventMessageName (with the gesture) to the MonoBehaviours of EventMessageTarget (the
// recognizer's own GameObject when unset), as Unity's SendMessage would.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public abstract class GestureRecognizer : UnityEngine.MonoBehaviour
{
    public bool UseSendMessage = true;
    public string EventMessageName;
    public GameObject EventMessageTarget;

    /// <summary>Looks at the fingers that are down now (a finger moved, went down or was lifted).</summary>
    internal abstract void Look(List<FingerGestures.Finger> fingers);

    /// <summary>Drops the gesture being followed, without an event.</summary>
    internal abstract void Clear();

    /// <summary>Once a frame: what only time can bring (a long press), and the end of a frame's movement.</summary>
    internal virtual void Tick(List<FingerGestures.Finger> fingers) { }

    void OnEnable() { FingerGestures.Register(this); }

    void OnDisable()
    {
        FingerGestures.Unregister(this);
        Clear();
    }

    void Update()
    {
        Tick(FingerGestures.DownFingers());
    }

    internal void Raise(Gesture gesture)
    {
        FingerGestures.RaiseGesture(gesture);
        if (!UseSendMessage || string.IsNullOrEmpty(EventMessageName)) return;
        GameObject target = EventMessageTarget != null ? EventMessageTarget : gameObject;
        if (target == null || !target.activeInHierarchy) return;
        foreach (MonoBehaviour mb in target.GetComponents<MonoBehaviour>())
        {
            if (mb == null) continue;
            MethodInfo m = FindMethod(mb.GetType(), EventMessageName, gesture);
            if (m == null) continue;
            try { m.Invoke(mb, m.GetParameters().Length == 0 ? null : new object[] { gesture }); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }
    }

    static MethodInfo FindMethod(Type type, string name, object arg)
    {
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
        {
            foreach (MethodInfo m in t.GetMethods(flags))
            {
                if (m.Name != name) continue;
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 0 || (ps.Length == 1 && ps[0].ParameterType.IsInstanceOfType(arg))) return m;
            }
        }
        return null;
    }
}
