using System;
using haxe.lang;
using hugs;
using UnityEngine;
using haxe.root;

namespace ngui {
    /// <summary>
    /// Last step of the shrink-and-destroy loop. It destroys the sprite unless already disposed,
    /// then always calls __return.
    /// </summary>
    public class DraggingSprite_scaleDownAndDestroy_377__Fun : haxe.lang.Function {
        public DraggingSprite_scaleDownAndDestroy_377__Fun(DraggingSprite _g, haxe.lang.Function __return) 
            : base(0, 0) {
            
            this._g = _g;
            this.__return = __return;
        }
        
        public DraggingSprite _g;
        
        public haxe.lang.Function __return;

        #pragma warning disable 109
        public override object __hx_invoke0_o() {
            // A disposed sprite is not destroyed a second time, but the caller is still notified.
            if (!(this._g.m_disposed)) {
                NGUITools.Destroy(((UnityEngine.Object) (this._g.gameObject) ));
            }
            
            this.__return.__hx_invoke0_o();
            return default(object);
        }
        #pragma warning restore 109
    }
}
