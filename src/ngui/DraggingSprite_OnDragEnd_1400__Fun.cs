using haxe.lang;
using model;
using hugs;
using haxe.root;
using UnityEngine;

namespace ngui {
    /// <summary>
    /// Invoking this callback does nothing and returns null. The static __hx_current field can hold
    /// an instance for reuse.
    /// </summary>
    public class DraggingSprite_OnDragEnd_1400__Fun : haxe.lang.Function {
        public static DraggingSprite_OnDragEnd_1400__Fun __hx_current;
        
        public DraggingSprite_OnDragEnd_1400__Fun() 
            : base(0, 0) {
            
        }
        
        #pragma warning disable 109
        public override object __hx_invoke0_o() {
            return default(object);
        }
        #pragma warning restore 109
    }
}
