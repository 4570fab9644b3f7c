// Stand-in for NGUI's UICamera: the component on a camera that turns touches into events on the UI's
// GameObjects. Nothing is drawn or hit-tested here; the host says which GameObject is touched.
//
// The stand-in's own entries for the host (not NGUI's):
//   UICamera.StandInTap(GameObject target[, Vector2 screenPos]) delivers a tap to target the way
//   NGUI does: UICamera.currentTouch is set, then the messages OnPress(true), OnPress(false) and
//   OnClick go to every MonoBehaviour of target that has such a method (UIButton runs its onClick
//   list, UIToggle flips, the game's own scripts run their OnClick). A target that is not active,
//   or whose colliders are all switched off, gets nothing; the result says whether it was delivered.
//   UICamera.StandInDrag(GameObject target, Vector2 screenPos) drags target to screenPos the way NGUI
//   does: the touch goes down on target (at screen position (0, 0)), OnPress(true) and OnDragStart go
//   to it, then OnDrag with the move (screenPos) as the touch moves there, then OnDragEnd and
//   OnPress(false) as it is lifted.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class UICamera : UnityEngine.MonoBehaviour
{
    /// <summary>Stand-in for NGUI's UICamera.MouseOrTouch: the state of the touch being handled.</summary>
    public class MouseOrTouch
    {
        /// <summary>Where the touch is on the screen.</summary>
        public Vector2 pos;
    }

    static readonly List<UICamera> s_enabled = new List<UICamera>();

    /// <summary>The touch being handled (the last one delivered, never null).</summary>
    public static MouseOrTouch currentTouch = new MouseOrTouch();

    /// <summary>The camera the UI is seen through: that of the first enabled UICamera, else Camera.main.</summary>
    public static Camera mainCamera
    {
        get
        {
            foreach (UICamera uiCam in s_enabled)
            {
                if (uiCam == null) continue;
                Camera cam = uiCam.GetComponent<Camera>();
                if (cam != null) return cam;
            }
            return Camera.main;
        }
    }

    void OnEnable() { if (!s_enabled.Contains(this)) s_enabled.Add(this); }

    void OnDisable() { s_enabled.Remove(this); }

    /// <summary>The stand-in's own entry: a tap on target at screen position (0, 0).</summary>
    public static bool StandInTap(GameObject target)
    {
        return StandInTap(target, Vector2.zero);
    }

    /// <summary>The stand-in's own entry: a tap on target at screenPos (see the top of this file).</summary>
    public static bool StandInTap(GameObject target, Vector2 screenPos)
    {
        if (!Touchable(target)) return false;
        currentTouch.pos = screenPos;
        Notify(target, "OnPress", true);
        Notify(target, "OnPress", false);
        Notify(target, "OnClick", null);
        return true;
    }

    /// <summary>The stand-in's own entry: a drag of target to screenPos (see the top of this file).</summary>
    public static bool StandInDrag(GameObject target, Vector2 screenPos)
    {
        if (!Touchable(target)) return false;
        currentTouch.pos = Vector2.zero;
        Notify(target, "OnPress", true);
        Notify(target, "OnDragStart", null);
        currentTouch.pos = screenPos;
        Notify(target, "OnDrag", screenPos);
        Notify(target, "OnDragEnd", null);
        Notify(target, "OnPress", false);
        return true;
    }

    // A touch reaches an object that is active and, when it has colliders, has one switched on.
    static bool Touchable(GameObject target)
    {
        if (target == null || !target.activeInHierarchy) return false;
        Collider[] colliders = target.GetComponents<Collider>();
        if (colliders.Length == 0) return true;
        foreach (Collider c in colliders)
            if (c != null && c.enabled) return true;
        return false;
    }

    // Sends a message as Unity's SendMessage does: every MonoBehaviour of the object that has a
    // method of that name taking no argument, or one argument the value fits, gets it.
    static void Notify(GameObject target, string message, object arg)
    {
        if (target == null || !target.activeInHierarchy) return;
        foreach (MonoBehaviour mb in target.GetComponents<MonoBehaviour>())
        {
            if (mb == null) continue;
            MethodInfo m = FindMethod(mb.GetType(), message, arg);
            if (m == null) continue;
            try { m.Invoke(mb, m.GetParameters().Length == 0 ? null : new object[] { arg }); }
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
                if (ps.Length == 0) return m;
                if (ps.Length == 1 && (arg == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(arg)))
                    return m;
            }
        }
        return null;
    }
}
