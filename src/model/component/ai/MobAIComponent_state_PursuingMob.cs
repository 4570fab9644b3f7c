/*
 * Defines the PursuingMob state of a MobAIComponent as an AIComponentState. The two-argument
 * constructor goes through a static helper. The helper applies the AIComponentState setup for the
 * owner and name, then calls MobAIComponent._state_MobAIComponent__PursuingMob with this object
 * and owner. __hx_createEmpty and __hx_create let the runtime build instances reflectively, unset
 * or initialised.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_PursuingMob : AIComponentState {
		/// <summary>
		/// Builds an unset instance. The EMPTY marker is the only thing forwarded to
		/// AIComponentState.
		/// </summary>
		public MobAIComponent_state_PursuingMob(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_PursuingMob(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_PursuingMob.__hx_ctor_model_component_ai_MobAIComponent_state_PursuingMob(((global::model.component.ai.MobAIComponent_state_PursuingMob) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// Runs the AIComponentState helper before the PursuingMob hook, giving the hook a state
		/// with its base part already set.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_PursuingMob(global::model.component.ai.MobAIComponent_state_PursuingMob __temp_me368, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 387 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me368, self, name);
				#line 388 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__PursuingMob(__temp_me368, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 393 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_PursuingMob(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 393 "model/component/ai/AIComponentStates.hx"
				// arr[0] must cast to MobAIComponent. arr[1] is turned into the name string by
				// Runtime.toString.
				return new global::model.component.ai.MobAIComponent_state_PursuingMob(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
