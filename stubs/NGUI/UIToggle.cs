// Stand-in for NGUI's UIToggle: a checkbox, or a radio button when it has a group. Nothing is drawn;
// it keeps its value and group. Setting a new value runs its onChange list (with UIToggle.current
// set to the toggle); checking a toggle of a group unchecks the others of that group; a tap
// (OnClick, see UICamera.StandInTap) flips it, or checks it when it is in a group.
using System.Collections.Generic;

public class UIToggle : UnityEngine.MonoBehaviour
{
    static readonly List<UIToggle> s_enabled = new List<UIToggle>();

    /// <summary>The toggle whose onChange list is running, null otherwise.</summary>
    public static UIToggle current;

    /// <summary>Toggles with the same non-zero group act as one set of radio buttons.</summary>
    public int group;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    bool m_value;

    public bool value
    {
        get { return m_value; }
        set { Set(value); }
    }

    void Set(bool state)
    {
        if (state == m_value) return;
        if (state && group != 0)
        {
            foreach (UIToggle other in s_enabled.ToArray())
                if (other != this && other != null && other.group == group && other.m_value) other.Set(false);
        }
        m_value = state;
        UIToggle previous = current;
        current = this;
        try { EventDelegate.Execute(onChange); }
        finally { current = previous; }
    }

    void OnEnable() { if (!s_enabled.Contains(this)) s_enabled.Add(this); }

    void OnDisable() { s_enabled.Remove(this); }

    void OnClick()
    {
        if (!enabled) return;
        if (group != 0) value = true;
        else value = !m_value;
    }
}
