/*
 * Wraps the Expire state of a MobAIComponent in an AIComponentState subclass. The owner-and-name
 * constructor delegates to a static helper. That helper runs the AIComponentState setup and then
 * calls MobAIComponent._state_MobAIComponent__Expire with the new object and its owner. Two static
 * factories let the Haxe runtime create instances reflectively, either unset or from an argument
 * array.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_Expire : AIComponentState {
		/// <summary>
		/// Leaves the instance unset. Only EMPTY is passed on to the base.
		/// </summary>
		public MobAIComponent_state_Expire(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_Expire(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_Expire.__hx_ctor_model_component_ai_MobAIComponent_state_Expire(((global::model.component.ai.MobAIComponent_state_Expire) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// Base setup runs before the hook, so the hook sees the state already tied to self under
		/// the given name.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_Expire(global::model.component.ai.MobAIComponent_state_Expire __temp_me359, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 252 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me359, self, name);
				#line 253 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__Expire(__temp_me359, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 258 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_Expire(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 258 "model/component/ai/AIComponentStates.hx"
				// The name is taken from arr[1] through Runtime.toString. The owner is a direct
				// cast of arr[0] to MobAIComponent.
				return new global::model.component.ai.MobAIComponent_state_Expire(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
