/*
 * State object for the wall's "Dead" state, the class name registered under that name in
 * WallAI.registerStates. Building it with a wall and a name first runs the AIComponentState
 * initializer, then WallAI._state_WallAI__Dead, which adds the corpse-and-destroy closure to the
 * state's start responses. The EmptyObject constructor and __hx_createEmpty skip both steps.
 * __hx_create expects the wall at arr[0] and the state name at arr[1].
 */
using System;
using utils;
using haxe.ds;


using haxe.root;

namespace model {
	namespace component {
		namespace ai {
			public class WallAI_state_Dead : model.component.ai.AIComponentState {
				public WallAI_state_Dead(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
				}
				
				
				public WallAI_state_Dead(global::model.component.ai.WallAI self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
					unchecked {
						#line 147 "model/components/ai/WallAI.hx"
						global::model.component.ai.WallAI_state_Dead.__hx_ctor_model_component_ai_WallAI_state_Dead(this, self, name);
					}
					#line default
				}
				
				
				public static  void __hx_ctor_model_component_ai_WallAI_state_Dead(global::model.component.ai.WallAI_state_Dead __temp_me376, global::model.component.ai.WallAI self, string name){
					unchecked {
						#line 147 "model/components/ai/WallAI.hx"
						// Base state initialization runs before the wall adds its closure to this
						// state.
						global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me376, self, name);
						#line 147 "model/components/ai/WallAI.hx"
						global::model.component.ai.WallAI._state_WallAI__Dead(__temp_me376, self);
					}
				}
				
				
				public static new object __hx_createEmpty(){
					unchecked {
						#line 147 "model/components/ai/WallAI.hx"
						return new global::model.component.ai.WallAI_state_Dead(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
					}
				}
				
				
				public static new object __hx_create(global::haxe.root.Array arr){
					unchecked {
						#line 147 "model/components/ai/WallAI.hx"
						return new global::model.component.ai.WallAI_state_Dead(((global::model.component.ai.WallAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
					}
				}
			}
		}
	}
}


#line default
