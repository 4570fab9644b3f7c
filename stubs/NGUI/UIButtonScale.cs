// Stand-in for NGUI's UIButtonScale: scales a button a little while it is hovered or pressed.
// Nothing is drawn, so it has no effect; it is there to be found and switched off.
public class UIButtonScale : UnityEngine.MonoBehaviour
{
}
