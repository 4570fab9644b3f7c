/*
 * Provides the MoveToFlare state of a MobAIComponent as an AIComponentState. Construction with an
 * owner and a name is done by a static helper. That helper first applies the base AIComponentState
 * setup, then calls MobAIComponent._state_MobAIComponent__MoveToFlare on this object and owner.
 * The EmptyObject constructor plus two factories cover unset and argument-driven reflective
 * creation.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_MoveToFlare : AIComponentState {
		/// <summary>
		/// The argument is unused. EMPTY is forwarded and no field is touched.
		/// </summary>
		public MobAIComponent_state_MoveToFlare(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_MoveToFlare(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_MoveToFlare.__hx_ctor_model_component_ai_MobAIComponent_state_MoveToFlare(((global::model.component.ai.MobAIComponent_state_MoveToFlare) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// The AIComponentState helper runs before the MoveToFlare hook, so the hook sees the base
		/// part already filled in.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_MoveToFlare(global::model.component.ai.MobAIComponent_state_MoveToFlare __temp_me365, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 342 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me365, self, name);
				#line 343 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__MoveToFlare(__temp_me365, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 348 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_MoveToFlare(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 348 "model/component/ai/AIComponentStates.hx"
				// Reads the owner from arr[0] with a cast to MobAIComponent and the name from
				// arr[1] through Runtime.toString.
				return new global::model.component.ai.MobAIComponent_state_MoveToFlare(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
