// Stand-in for NGUI's NGUITools: NGUI's helpers for GameObjects. They act on the stand-in's
// GameObjects: AddChild makes children, SetActive/GetActive switch and read activity, Destroy
// destroys, AdjustDepth/BringForward change the depths kept by the widgets and panels.
using System.Collections.Generic;
using UnityEngine;

public static class NGUITools
{
    /// <summary>A copy of prefab under parent, with an identity local transform and parent's layer.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(prefab);
        if (parent != null)
        {
            Transform t = go.transform;
            t.SetParent(parent.transform, false);
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }

    /// <summary>Whether the behaviour is enabled and its GameObject active in the hierarchy.</summary>
    public static bool GetActive(Behaviour mb)
    {
        return mb != null && mb.enabled && mb.gameObject.activeInHierarchy;
    }

    public static bool GetActive(GameObject go)
    {
        return go != null && go.activeInHierarchy;
    }

    /// <summary>
    /// Destroys the object (at the end of the frame); a GameObject is taken off its parent at once, so
    /// it is no longer among its parent's children. One that is switched on but sits under an
    /// inactive parent is switched off first, so that taking it off does not wake it up.
    /// </summary>
    public static void Destroy(Object obj)
    {
        if (obj == null) return;
        GameObject go = obj as GameObject;
        if (go != null)
        {
            if (go.activeSelf && !go.activeInHierarchy) go.SetActive(false);
            go.transform.SetParent(null, false);
        }
        Object.Destroy(obj);
    }

    /// <summary>
    /// Adds adjustment to the depth of the panels below go, or, when there are none, to that of the
    /// widgets below go. Returns 1 when panels were moved, 2 for widgets, 0 for neither.
    /// </summary>
    public static int AdjustDepth(GameObject go, int adjustment)
    {
        if (go == null) return 0;
        UIPanel[] panels = go.GetComponentsInChildren<UIPanel>(true);
        if (panels.Length > 0)
        {
            foreach (UIPanel p in panels) p.depth += adjustment;
            return 1;
        }
        UIWidget[] widgets = go.GetComponentsInChildren<UIWidget>(true);
        foreach (UIWidget w in widgets) w.depth += adjustment;
        return widgets.Length > 0 ? 2 : 0;
    }

    /// <summary>Raises the depths below go just above those of everything else of the same kind.</summary>
    public static void BringForward(GameObject go)
    {
        if (go == null) return;
        UIPanel[] panels = go.GetComponentsInChildren<UIPanel>(true);
        if (panels.Length > 0)
        {
            var mine = new HashSet<UIPanel>(panels);
            int top = int.MinValue, low = int.MaxValue;
            foreach (Object o in Object.FindObjectsOfType(typeof(UIPanel)))
            {
                UIPanel p = (UIPanel)o;
                if (!mine.Contains(p) && p.depth > top) top = p.depth;
            }
            foreach (UIPanel p in panels) if (p.depth < low) low = p.depth;
            if (top != int.MinValue && low <= top) AdjustDepth(go, top - low + 1);
            return;
        }
        UIWidget[] widgets = go.GetComponentsInChildren<UIWidget>(true);
        if (widgets.Length == 0) return;
        var own = new HashSet<UIWidget>(widgets);
        int highest = int.MinValue, lowest = int.MaxValue;
        foreach (Object o in Object.FindObjectsOfType(typeof(UIWidget)))
        {
            UIWidget w = (UIWidget)o;
            if (!own.Contains(w) && w.depth > highest) highest = w.depth;
        }
        foreach (UIWidget w in widgets) if (w.depth < lowest) lowest = w.depth;
        if (highest != int.MinValue && lowest <= highest) AdjustDepth(go, highest - lowest + 1);
    }

    /// <summary>The first active camera that renders the layer, else Camera.main.</summary>
    public static Camera FindCameraForLayer(int layer)
    {
        int mask = 1 << layer;
        foreach (Object o in Object.FindObjectsOfType(typeof(Camera)))
        {
            Camera cam = (Camera)o;
            if (cam.enabled && (cam.cullingMask & mask) != 0) return cam;
        }
        return Camera.main;
    }
}
