// Stand-in for NGUI's UIProgressBar: a bar whose value runs from 0 to 1. Nothing is drawn; it keeps
// its value and its foreground and background widgets, and a change of value runs its onChange
// list (with UIProgressBar.current set to the bar while it runs). The foreground that the editor
// would have set is, until one is set, the UIWidget of the bar's child named Foreground.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : UnityEngine.MonoBehaviour
{
    /// <summary>The bar whose onChange list is running, null otherwise.</summary>
    public static UIProgressBar current;

    UIWidget m_foreground;

    public UIWidget foregroundWidget
    {
        get
        {
            if (m_foreground == null)
            {
                Transform child = transform.Find("Foreground");
                if (child != null) m_foreground = child.GetComponent<UIWidget>();
            }
            return m_foreground;
        }
        set { m_foreground = value; }
    }
    public UIWidget backgroundWidget;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    float m_value = 1f;

    public float value
    {
        get { return m_value; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (v == m_value) return;
            m_value = v;
            UIProgressBar previous = current;
            current = this;
            try { EventDelegate.Execute(onChange); }
            finally { current = previous; }
        }
    }
}
