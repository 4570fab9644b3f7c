// Stand-in for NGUI's UIProgressBar: a bar whose value runs from 0 to 1. Nothing is drawn; it keeps
// its value and its foreground and background widgets, and a change of value runs its onChange
// list (with UIProgressBar.current set to the bar while it runs).
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : UnityEngine.MonoBehaviour
{
    /// <summary>The bar whose onChange list is running, null otherwise.</summary>
    public static UIProgressBar current;

    public UIWidget foregroundWidget;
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
