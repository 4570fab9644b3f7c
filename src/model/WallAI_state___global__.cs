/*
 * State object for the wall's "__global__" state, registered under that name in
 * WallAI.registerStates. Building it with a wall and a name runs the AIComponentState initializer
 * and then WallAI._state_WallAI____global__, which adds nothing, so this state has only the
 * behaviour it inherits from the base. The EmptyObject constructor and __hx_createEmpty skip both
 * steps. __hx_create expects the wall at arr[0] and the state name at arr[1].
 */
using System;
using utils;
using haxe.ds;


using haxe.root;

namespace model {
	namespace component {
		namespace ai {
			public class WallAI_state___global__ : model.component.ai.AIComponentState {
				public WallAI_state___global__(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
				}
				
				
				public WallAI_state___global__(global::model.component.ai.WallAI self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
					unchecked {
						#line 119 "model/components/ai/WallAI.hx"
						global::model.component.ai.WallAI_state___global__.__hx_ctor_model_component_ai_WallAI_state___global__(this, self, name);
					}
					#line default
				}
				
				
				public static  void __hx_ctor_model_component_ai_WallAI_state___global__(global::model.component.ai.WallAI_state___global__ __temp_me378, global::model.component.ai.WallAI self, string name){
					unchecked {
						#line 119 "model/components/ai/WallAI.hx"
						global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me378, self, name);
						#line 119 "model/components/ai/WallAI.hx"
						// Kept after base initialization for symmetry with the other states,
						// although the wall's hook adds no responses here.
						global::model.component.ai.WallAI._state_WallAI____global__(__temp_me378, self);
					}
				}
				
				
				public static new object __hx_createEmpty(){
					unchecked {
						#line 119 "model/components/ai/WallAI.hx"
						return new global::model.component.ai.WallAI_state___global__(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
					}
				}
				
				
				public static new object __hx_create(global::haxe.root.Array arr){
					unchecked {
						#line 119 "model/components/ai/WallAI.hx"
						return new global::model.component.ai.WallAI_state___global__(((global::model.component.ai.WallAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
					}
				}
			}
		}
	}
}


#line default
