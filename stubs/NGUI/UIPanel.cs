// Stand-in for NGUI's UIPanel: the container that collects and clips the widgets below it. Nothing
// is drawn; it keeps its alpha, depth and clipping settings and hands them back. Its draw call
// list stays empty.
using UnityEngine;

public class UIPanel : UIRect
{
    float m_alpha = 1f;
    int m_depth;
    Vector2 m_clipOffset;
    Vector4 m_baseClipRegion;
    Vector2 m_clipSoftness = new Vector2(4f, 4f);
    UIDrawCall.Clipping m_clipping = UIDrawCall.Clipping.None;

    /// <summary>The panel's draw calls (none: nothing is drawn).</summary>
    public BetterList<UIDrawCall> drawCalls = new BetterList<UIDrawCall>();

    public override float alpha
    {
        get { return m_alpha; }
        set { m_alpha = Mathf.Clamp01(value); }
    }

    public int depth
    {
        get { return m_depth; }
        set { m_depth = value; }
    }

    public UIDrawCall.Clipping clipping
    {
        get { return m_clipping; }
        set { m_clipping = value; }
    }

    /// <summary>How far the clip area has been moved from baseClipRegion (by scrolling).</summary>
    public Vector2 clipOffset
    {
        get { return m_clipOffset; }
        set { m_clipOffset = value; }
    }

    /// <summary>The clip area as set: centre x, centre y, width, height.</summary>
    public Vector4 baseClipRegion
    {
        get { return m_baseClipRegion; }
        set { m_baseClipRegion = value; }
    }

    /// <summary>The clip area in use: baseClipRegion moved by clipOffset.</summary>
    public Vector4 finalClipRegion
    {
        get
        {
            return new Vector4(m_baseClipRegion.x + m_clipOffset.x, m_baseClipRegion.y + m_clipOffset.y,
                               m_baseClipRegion.z, m_baseClipRegion.w);
        }
    }

    public Vector2 clipSoftness
    {
        get { return m_clipSoftness; }
        set { m_clipSoftness = value; }
    }
}
