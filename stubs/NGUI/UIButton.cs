// Stand-in for NGUI's UIButton: a button. A tap delivered to its GameObject (OnClick, see
// UICamera.StandInTap) runs its onClick list, with UIButton.current set to the button, while the
// button is enabled.
using System.Collections.Generic;

public class UIButton : UIButtonColor
{
    /// <summary>The button whose onClick list is running, null otherwise.</summary>
    public static UIButton current;

    public List<EventDelegate> onClick = new List<EventDelegate>();

    void OnClick()
    {
        if (current != null || !isEnabled) return;
        current = this;
        try { EventDelegate.Execute(onClick); }
        finally { current = null; }
    }
}
