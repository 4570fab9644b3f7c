// Stand-in for NGUI's UIButtonColor: the part of a button that tints its widget by state (normal,
// pressed, disabled). Nothing is drawn; it keeps whether the button is enabled.
public class UIButtonColor : UnityEngine.MonoBehaviour
{
    bool m_isEnabled = true;

    /// <summary>Whether the button takes taps: the component is enabled and has not been switched off.</summary>
    public virtual bool isEnabled
    {
        get { return enabled && m_isEnabled; }
        set { m_isEnabled = value; }
    }

    /// <summary>Brings the tint in line with the state; nothing is drawn, so nothing changes.</summary>
    public void UpdateColor(bool instant)
    {
    }
}
