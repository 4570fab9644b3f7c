/*
 * Wraps an ordered list of direction codes so it can be stored as one object per slot in
 * AnimationData's shared override table. getOrientedAnimation walks that list front to back and
 * uses the first direction that has data. Apart from holding the list, the class only provides the
 * constructors and hash-keyed field access used by the runtime's reflection.
 */
namespace model.component.anim._AnimationDataComponent {
    public class AnimationOverrideList : haxe.lang.HxObject {
        /// <summary>
        /// Direction codes in preference order. The constructor stores the caller's array
        /// reference, so later edits to that array show through here.
        /// </summary>
        public haxe.root.Array<int> list;
        /// <summary>
        /// Leaves list null for reflection to fill; __hx_createEmpty calls this constructor.
        /// </summary>
        public AnimationOverrideList(haxe.lang.EmptyObject empty) {
        }
        public AnimationOverrideList(haxe.root.Array<int> list) {
            unchecked {
                model.component.anim._AnimationDataComponent.AnimationOverrideList.__hx_ctor_model_component_anim__AnimationDataComponent_AnimationOverrideList(this, list);
            }
        }
        public static void __hx_ctor_model_component_anim__AnimationDataComponent_AnimationOverrideList(model.component.anim._AnimationDataComponent.AnimationOverrideList __temp_me452, haxe.root.Array<int> list) {
            unchecked {
                #line 30 "model/component/anim/AnimationData.hx"
                __temp_me452.list = list;
            }
        }
        public static object __hx_createEmpty() {
            #line 29 "model/component/anim/AnimationData.hx"
            return new model.component.anim._AnimationDataComponent.AnimationOverrideList(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        /// <summary>
        /// arr[0] must be an array convertible to Array&lt;int&gt;, and it becomes list.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            #line 29 "model/component/anim/AnimationData.hx"
            return new model.component.anim._AnimationDataComponent.AnimationOverrideList(((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (arr[0]) ))) ));
        }
        /// <summary>
        /// Only list can be set here; other hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1202920542: {
                    #line 30 "model/component/anim/AnimationData.hx"
                    this.list = ((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (value) ))) );
                    #line 30 "model/component/anim/AnimationData.hx"
                    return value;
                }
                
                default: {
                    #line 29 "model/component/anim/AnimationData.hx"
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        /// <summary>
        /// Returns list for its hash and defers every other name to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1202920542: {
                    #line 30 "model/component/anim/AnimationData.hx"
                    return this.list;
                }
                
                default: {
                    #line 29 "model/component/anim/AnimationData.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        /// <summary>
        /// Reports list ahead of whatever names the base class adds.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            #line 30 "model/component/anim/AnimationData.hx"
            baseArr.push("list");
            #line 29 "model/component/anim/AnimationData.hx"
            base.__hx_getFields(baseArr);
        }
    }
}
