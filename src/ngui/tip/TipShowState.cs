/*
 * How a tip is shown: shown, shown with a flag, auto-clicked, or hidden.
 */
using haxe.lang;


namespace ngui.tip {
    public enum TipShowState{
        
        Show, ShowWithFlag, AutoClick, Hide
        
    }
    
}
