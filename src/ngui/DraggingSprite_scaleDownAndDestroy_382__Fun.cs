using hugs;
using UnityEngine;
using haxe.lang;

namespace ngui {
    /// <summary>
    /// Loop body. It defers each shrink step to the next update callback, so there is one halving
    /// per frame rather than all at once.
    /// </summary>
    public class DraggingSprite_scaleDownAndDestroy_382__Fun : haxe.lang.Function {
        public DraggingSprite_scaleDownAndDestroy_382__Fun(UnityEngine.Vector3[] scale, DraggingSprite _g, haxe.lang.Function[] __continue_622, haxe.lang.Function __break_623) 
            : base(0, 0) {
            
            this.scale = scale;
            this._g = _g;
            this.__continue_622 = __continue_622;
            this.__break_623 = __break_623;
        }
        
        public UnityEngine.Vector3[] scale;
        
        public DraggingSprite _g;
        
        public haxe.lang.Function[] __continue_622;
        
        public haxe.lang.Function __break_623;

        #pragma warning disable 109
        public override object __hx_invoke0_o() {
            {
                // The same scale array and continue/break slots are handed on, so the step sees
                // the current state.
                haxe.root.MainObject.instance.addUpdateCallback(new ngui.DraggingSprite_scaleDownAndDestroy_1411__Fun(((UnityEngine.Vector3[]) (this.scale) ), ((ngui.DraggingSprite) (this._g) ), this.__continue_622, this.__break_623));
            }
            
            return default(object);
        }
        #pragma warning restore 109
    }
}
