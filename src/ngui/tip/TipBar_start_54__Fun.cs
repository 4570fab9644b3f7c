/*
 * Maps one TipBar.start show state so that at most one tip auto-clicks per start: the first
 * AutoClick passes through, each later AutoClick becomes ShowWithFlag, and every other state is
 * returned as it is.
 */
namespace ngui.tip {
    public class TipBar_start_54__Fun : haxe.lang.Function {
        
        public TipBar_start_54__Fun(bool[] seen_auto) : base(1, 0) {
            unchecked {
                #line 94 "TipBar.hx"
                this.seen_auto = seen_auto;
            }
        }
        
        /// <summary>
        /// One-element array shared with the start call that made it, so the flag set on the first
        /// AutoClick persists across calls.
        /// </summary>
        public bool[] seen_auto;
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            unchecked {
                #line 94 "TipBar.hx"
                // A state passed as a raw number arrives in __fn_float1 while __fn_dyn1 is
                // undefined.
                global::ngui.tip.TipShowState state = ((global::ngui.tip.TipShowState) (global::haxe.lang.Runtime.toInt((( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((int) (__fn_float1) )) : ((int) (__fn_dyn1) )) ))) );
                #line 94 "TipBar.hx"
                global::ngui.tip.TipShowState _g = state;
                #line 94 "TipBar.hx"
                if (( _g == global::ngui.tip.TipShowState.AutoClick )) {
                    #line 94 "TipBar.hx"
                    if (( this.seen_auto[0] )) {
                        #line 97 "TipBar.hx"
                        return global::ngui.tip.TipShowState.ShowWithFlag;
                    }
                    #line 94 "TipBar.hx"
                    this.seen_auto[0] = true;
                    #line 96 "TipBar.hx"
                    return global::ngui.tip.TipShowState.AutoClick;
                }
                #line 102 "TipBar.hx"
                return state;
            }
        }
    }
}
