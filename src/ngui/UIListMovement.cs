/*
 * List movement axis: Horizontal, the zero default, or Vertical.
 */
using haxe.lang;


namespace ngui {
    public enum UIListMovement {
        Horizontal, Vertical
    }
}
