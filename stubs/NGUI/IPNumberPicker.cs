// Stand-in for IPNumberPicker of the Interactive Pickers add-on for NGUI: a spinning picker of one
// digit. Nothing spins or is drawn; it keeps the value it was last reset to (0 at first).
public class IPNumberPicker : UnityEngine.MonoBehaviour
{
    int m_value;

    /// <summary>The value the picker shows.</summary>
    public int CurrentValue { get { return m_value; } }

    /// <summary>Puts the picker on value at once, with no spin.</summary>
    public void ResetPickerAtValue(int value) { m_value = value; }
}
