// Stand-in for IPCycler of the Interactive Pickers add-on for NGUI: the scrolling wheel under a
// picker. Nothing scrolls here, so there is no momentum to stop and nothing to recenter.
public class IPCycler : UnityEngine.MonoBehaviour
{
    /// <summary>Stops the wheel's momentum.</summary>
    public void ResetCycler() { }

    /// <summary>Snaps the wheel to its nearest element.</summary>
    public void Recenter() { }
}
