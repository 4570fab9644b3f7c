/*
 * Four corner anchors; TopLeft is value zero and so the default.
 */
using haxe.lang;


namespace ngui {
    public enum AnchorPoint {
        
        TopLeft, TopRight, BottomLeft, BottomRight
        
    }
}
