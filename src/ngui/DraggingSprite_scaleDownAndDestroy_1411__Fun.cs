using hugs;
using haxe.root;
using haxe.lang;
using UnityEngine;

namespace ngui {
    /// <summary>
    /// One shrink step. Each step halves the scale and stops once x falls below 0.05. From 1 that
    /// takes 5 steps: 0.5, 0.25, 0.125, 0.0625, 0.03125.
    /// </summary>
    public class DraggingSprite_scaleDownAndDestroy_1411__Fun : haxe.lang.Function {
        public DraggingSprite_scaleDownAndDestroy_1411__Fun(UnityEngine.Vector3[] scale, DraggingSprite _g, haxe.lang.Function[] __continue_622, haxe.lang.Function __break_623) 
            : base(0, 0) {
            
            this.scale = scale;
            this._g = _g;
            this.__continue_622 = __continue_622;
            this.__break_623 = __break_623;
        }
        
        /// <summary>
        /// One-element array so every step shares and updates the same scale.
        /// </summary>
        public UnityEngine.Vector3[] scale;
        
        public DraggingSprite _g;
        
        public haxe.lang.Function[] __continue_622;
        
        public haxe.lang.Function __break_623;

        #pragma warning disable 109
        public override object __hx_invoke0_o() {
            {
                if (!(this._g.m_disposed)) {
                    // Halving is applied to the stored value before assigning it, so the shrink
                    // compounds across steps.
                    scale[0] = hugs.Vector3Methods.mul(scale[0], ((float) (0.5) ));
                    this._g.gameObject.transform.localScale = scale[0];
                    if (scale[0].x < ((double) (0.05) )) {
                        this.__break_623.__hx_invoke0_o();
                    }
                    else {
                        // __continue_622 is read at call time through the array, so it can be
                        // assigned after this object is built.
                        this.__continue_622[0].__hx_invoke0_o();
                    }
                    
                }
                else {
                    // If the sprite is disposed mid-shrink, the loop ends and the sprite is not
                    // scaled any further.
                    this.__break_623.__hx_invoke0_o();
                }
                
            }
            return default(object);
        }
        #pragma warning restore 109
    }
}
