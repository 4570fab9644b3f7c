/*
 * Represents the Jumping state of a MobAIComponent as an AIComponentState. The owner-and-name
 * constructor routes through a static helper that applies the AIComponentState setup. It then
 * calls MobAIComponent._state_MobAIComponent__Jumping with the new state and its owner. An
 * EmptyObject constructor and two static factories allow the runtime to create it reflectively.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_Jumping : AIComponentState {
		/// <summary>
		/// Builds an unset instance. The argument is ignored and EMPTY goes to the base.
		/// </summary>
		public MobAIComponent_state_Jumping(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_Jumping(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_Jumping.__hx_ctor_model_component_ai_MobAIComponent_state_Jumping(((global::model.component.ai.MobAIComponent_state_Jumping) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// The sequence is base initialisation with self and name, followed by the Jumping hook on
		/// MobAIComponent.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_Jumping(global::model.component.ai.MobAIComponent_state_Jumping __temp_me363, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 312 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me363, self, name);
				#line 313 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__Jumping(__temp_me363, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 318 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_Jumping(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 318 "model/component/ai/AIComponentStates.hx"
				// The owner in arr[0] must be a MobAIComponent for the cast to succeed. arr[1] is
				// stringified as the name.
				return new global::model.component.ai.MobAIComponent_state_Jumping(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
