/*
 * Represents the StartPerching state of a MobAIComponent as an AIComponentState subclass. The
 * owner-and-name constructor delegates to a static helper. The helper runs the base
 * AIComponentState initialisation, then calls MobAIComponent._state_MobAIComponent__StartPerching
 * with the new state and its owner. The EmptyObject constructor and two static factories allow
 * reflective creation without or with that setup.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_StartPerching : AIComponentState {
		/// <summary>
		/// Leaves the instance unset. Only the EMPTY marker goes to AIComponentState and the
		/// argument is ignored.
		/// </summary>
		public MobAIComponent_state_StartPerching(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_StartPerching(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_StartPerching.__hx_ctor_model_component_ai_MobAIComponent_state_StartPerching(((global::model.component.ai.MobAIComponent_state_StartPerching) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// Order is AIComponentState setup first, StartPerching hook second, so the hook sees the
		/// base part already holding self and name.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_StartPerching(global::model.component.ai.MobAIComponent_state_StartPerching __temp_me371, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 432 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me371, self, name);
				#line 433 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__StartPerching(__temp_me371, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 438 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_StartPerching(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 438 "model/component/ai/AIComponentStates.hx"
				// The owner comes from arr[0] by cast. The name comes from arr[1] converted with
				// Runtime.toString.
				return new global::model.component.ai.MobAIComponent_state_StartPerching(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
