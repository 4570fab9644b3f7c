// Stand-in for NGUI's UIImageButton: a button that swaps its sprite by state. Nothing is drawn; it
// keeps whether the button is enabled.
public class UIImageButton : UnityEngine.MonoBehaviour
{
    bool m_isEnabled = true;

    public bool isEnabled
    {
        get { return enabled && m_isEnabled; }
        set { m_isEnabled = value; }
    }
}
