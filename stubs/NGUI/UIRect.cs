// Stand-in for NGUI's UIRect: the base of NGUI's widgets and panels. Nothing is drawn; it keeps the
// alpha set on it and hands it back.
public abstract class UIRect : UnityEngine.MonoBehaviour
{
    /// <summary>The rectangle's own alpha (0..1).</summary>
    public abstract float alpha { get; set; }
}
