// Stand-in for NGUI's UIScrollView: a list whose content moves under the clip area of the UIPanel on
// the same GameObject. Nothing is drawn and no drag moves it; it works out the bounds of its
// content (the widgets below it) and moves that content when the code sets a drag amount.
using UnityEngine;

public class UIScrollView : UnityEngine.MonoBehaviour
{
    UIPanel panel { get { return GetComponent<UIPanel>(); } }

    /// <summary>The bounds of the widgets below the scroll view, in its own space.</summary>
    public Bounds bounds
    {
        get
        {
            bool any = false;
            Bounds b = new Bounds(Vector3.zero, Vector3.zero);
            foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
            {
                if (!NGUITools.GetActive(w)) continue;
                Bounds wb = w.CalculateBounds(transform);
                if (!any) { b = wb; any = true; }
                else { b.Encapsulate(wb.min); b.Encapsulate(wb.max); }
            }
            return b;
        }
    }

    /// <summary>Whether the content is taller than the clip area.</summary>
    public bool shouldMoveVertically
    {
        get
        {
            UIPanel p = panel;
            if (p == null) return false;
            float view = p.finalClipRegion.w;
            if (p.clipping == UIDrawCall.Clipping.SoftClip) view -= p.clipSoftness.y * 2f;
            return bounds.size.y > view;
        }
    }

    bool shouldMoveHorizontally
    {
        get
        {
            UIPanel p = panel;
            if (p == null) return false;
            float view = p.finalClipRegion.z;
            if (p.clipping == UIDrawCall.Clipping.SoftClip) view -= p.clipSoftness.x * 2f;
            return bounds.size.x > view;
        }
    }

    /// <summary>Moves the content back to its start (top left).</summary>
    public void ResetPosition()
    {
        SetDragAmount(0f, 0f, false);
    }

    /// <summary>
    /// Scrolls to a fraction of the way through the content: x from left (0) to right (1), y from
    /// top (0) to bottom (1). The content moves by as much as the clip area's centre moves the
    /// other way, so the clip area stays where it is on the screen.
    /// </summary>
    public void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        UIPanel p = panel;
        if (p == null) return;
        Bounds b = bounds;
        Vector4 clip = p.finalClipRegion;
        float halfW = clip.z * 0.5f, halfH = clip.w * 0.5f;
        float softX = 0f, softY = 0f;
        if (p.clipping == UIDrawCall.Clipping.SoftClip) { softX = p.clipSoftness.x; softY = p.clipSoftness.y; }
        float centreX = clip.x, centreY = clip.y;
        if (shouldMoveHorizontally)
            centreX = Mathf.Lerp(b.min.x + halfW - softX, b.max.x - halfW + softX, x);
        if (shouldMoveVertically)
            centreY = Mathf.Lerp(b.max.y - halfH + softY, b.min.y + halfH - softY, y);
        Vector3 pos = transform.localPosition;
        pos.x += clip.x - centreX;
        pos.y += clip.y - centreY;
        transform.localPosition = pos;
        Vector4 baseClip = p.baseClipRegion;
        p.clipOffset = new Vector2(centreX - baseClip.x, centreY - baseClip.y);
    }

    /// <summary>Brings the scroll bars in line with the content; the stand-in has no scroll bars.</summary>
    public void UpdateScrollbars()
    {
    }

    /// <summary>As UpdateScrollbars(); the bounds are always worked out afresh, so there is nothing to recalculate.</summary>
    public void UpdateScrollbars(bool recalculateBounds)
    {
    }
}
