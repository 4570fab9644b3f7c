/*
 * Represents the Default_Zombie state of a MobAIComponent as an AIComponentState. Building it from
 * an owner and a name first runs the base AIComponentState setup, then hands the new state and its
 * owner to MobAIComponent._state_MobAIComponent__Default_Zombie. The EmptyObject path does neither
 * step.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_Default_Zombie : AIComponentState {
		/// <summary>
		/// Does no setup of its own. The argument is ignored and only the EMPTY marker reaches
		/// AIComponentState; __hx_createEmpty builds instances this way.
		/// </summary>
		public MobAIComponent_state_Default_Zombie(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_Default_Zombie(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_Default_Zombie.__hx_ctor_model_component_ai_MobAIComponent_state_Default_Zombie(((global::model.component.ai.MobAIComponent_state_Default_Zombie) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// The order is base setup, then the hook. The hook therefore receives an object whose
		/// AIComponentState part already has self and name.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_Default_Zombie(global::model.component.ai.MobAIComponent_state_Default_Zombie __temp_me358, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 237 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me358, self, name);
				#line 238 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__Default_Zombie(__temp_me358, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 243 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_Default_Zombie(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 243 "model/component/ai/AIComponentStates.hx"
				// arr[0] is cast to MobAIComponent, so any other type fails the cast. arr[1] goes
				// through Runtime.toString to become the name.
				return new global::model.component.ai.MobAIComponent_state_Default_Zombie(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
