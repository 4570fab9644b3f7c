/*
 * Provides the Retreating state of a MobAIComponent as an AIComponentState. Building it with an
 * owner and a name calls a static helper. That helper performs the AIComponentState setup and
 * afterwards calls MobAIComponent._state_MobAIComponent__Retreating for this object and owner. For
 * reflection, __hx_createEmpty gives an unset object and __hx_create an initialised one from an
 * array.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_Retreating : AIComponentState {
		/// <summary>
		/// No setup happens here. EMPTY is forwarded and the argument is not read.
		/// </summary>
		public MobAIComponent_state_Retreating(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_Retreating(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_Retreating.__hx_ctor_model_component_ai_MobAIComponent_state_Retreating(((global::model.component.ai.MobAIComponent_state_Retreating) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// The base helper runs first, so the Retreating hook is called on a state already tied to
		/// self and the given name.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_Retreating(global::model.component.ai.MobAIComponent_state_Retreating __temp_me370, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 417 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me370, self, name);
				#line 418 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__Retreating(__temp_me370, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 423 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_Retreating(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 423 "model/component/ai/AIComponentStates.hx"
				// arr[0] is cast to MobAIComponent, and a wrong type fails. arr[1] becomes the
				// name through Runtime.toString.
				return new global::model.component.ai.MobAIComponent_state_Retreating(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
