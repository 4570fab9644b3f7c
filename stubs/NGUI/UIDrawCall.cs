// Stand-in for NGUI's UIDrawCall: one batch of geometry NGUI sends to the renderer. Nothing is drawn
// here, so no draw call is ever made; the type carries the clipping modes and the render queue.
public class UIDrawCall : UnityEngine.MonoBehaviour
{
    public enum Clipping
    {
        None = 0,
        SoftClip = 3,
    }

    public int renderQueue;

    /// <summary>Frees the draw calls not in use; the stand-in makes none, so there is nothing to free.</summary>
    public static void ReleaseInactive()
    {
    }
}
