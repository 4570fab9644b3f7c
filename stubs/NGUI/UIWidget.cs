// Stand-in for NGUI's UIWidget: a rectangle of the UI with a colour, a depth and a size. Nothing is
// drawn; it keeps what is set on it (colour, alpha, depth, width, height, texture) and hands it back.
// Its corners and bounds are worked out from its size (pivot in the middle) and its Transform.
using UnityEngine;

public class UIWidget : UIRect
{
    Color m_color = Color.white;
    int m_depth;
    int m_width = 100;
    int m_height = 100;
    Texture m_mainTexture;

    public Color color
    {
        get { return m_color; }
        set { m_color = value; }
    }

    public override float alpha
    {
        get { return m_color.a; }
        set { m_color.a = value; }
    }

    public int depth
    {
        get { return m_depth; }
        set { m_depth = value; }
    }

    public int width
    {
        get { return m_width; }
        set { m_width = value < 2 ? 2 : value; }
    }

    public int height
    {
        get { return m_height; }
        set { m_height = value < 2 ? 2 : value; }
    }

    /// <summary>The texture the widget shows (kept, not drawn).</summary>
    public virtual Texture mainTexture
    {
        get { return m_mainTexture; }
        set { m_mainTexture = value; }
    }

    /// <summary>The alpha after the alphas of the panels above the widget.</summary>
    float finalAlpha
    {
        get
        {
            float a = m_color.a;
            for (Transform t = transform.parent; t != null; t = t.parent)
            {
                UIPanel panel = t.gameObject.GetComponent<UIPanel>();
                if (panel != null) a *= panel.alpha;
            }
            return a;
        }
    }

    /// <summary>True while the widget is enabled, in an active hierarchy and not fully transparent.</summary>
    public bool isVisible
    {
        get { return NGUITools.GetActive(this) && finalAlpha > 0.001f; }
    }

    /// <summary>The four corners in world space: bottom-left, top-left, top-right, bottom-right.</summary>
    public Vector3[] worldCorners
    {
        get
        {
            Vector3[] local = LocalCorners();
            Transform t = transform;
            for (int i = 0; i < 4; i++) local[i] = t.TransformPoint(local[i]);
            return local;
        }
    }

    Vector3[] LocalCorners()
    {
        float hw = m_width * 0.5f, hh = m_height * 0.5f;
        return new Vector3[] {
            new Vector3(-hw, -hh, 0f), new Vector3(-hw, hh, 0f), new Vector3(hw, hh, 0f), new Vector3(hw, -hh, 0f)
        };
    }

    /// <summary>The widget's bounds in its own local space.</summary>
    public Bounds CalculateBounds()
    {
        return CalculateBounds(null);
    }

    /// <summary>The widget's bounds in the space of relativeParent (its own space when null).</summary>
    public Bounds CalculateBounds(Transform relativeParent)
    {
        Vector3[] corners = relativeParent == null ? LocalCorners() : worldCorners;
        if (relativeParent != null)
            for (int i = 0; i < 4; i++) corners[i] = relativeParent.InverseTransformPoint(corners[i]);
        Bounds b = new Bounds(corners[0], Vector3.zero);
        for (int i = 1; i < 4; i++) b.Encapsulate(corners[i]);
        return b;
    }

    /// <summary>Tells NGUI the widget needs redrawing; nothing is drawn here, so nothing happens.</summary>
    public void MarkAsChanged()
    {
    }
}
