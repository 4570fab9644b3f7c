// Stand-in for NGUI's UISlider: a progress bar the player can drag. Nothing is drawn; its value is
// that of UIProgressBar (sliderValue is NGUI's older name for it) and a change runs onChange.
public class UISlider : UIProgressBar
{
    public float sliderValue
    {
        get { return value; }
        set { this.value = value; }
    }
}
