/*
 * Provides the InMelee state of a MobAIComponent as an AIComponentState subclass. The two-argument
 * constructor defers to a static helper. The helper first runs the base AIComponentState
 * constructor logic, then calls MobAIComponent._state_MobAIComponent__InMelee with this state and
 * its owner. The EmptyObject constructor and the two static factories support creation by
 * reflection.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_InMelee : AIComponentState {
		/// <summary>
		/// Skips all initialisation. The EMPTY marker is forwarded and the argument itself is
		/// unused.
		/// </summary>
		public MobAIComponent_state_InMelee(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_InMelee(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_InMelee.__hx_ctor_model_component_ai_MobAIComponent_state_InMelee(((global::model.component.ai.MobAIComponent_state_InMelee) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// Calls the AIComponentState helper before the InMelee hook, so the base part is set
		/// before the hook runs.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_InMelee(global::model.component.ai.MobAIComponent_state_InMelee __temp_me361, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 282 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me361, self, name);
				#line 283 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__InMelee(__temp_me361, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 288 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_InMelee(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 288 "model/component/ai/AIComponentStates.hx"
				// Rebuilds a set-up instance. arr[0] must cast to MobAIComponent, and arr[1] is
				// turned into a string.
				return new global::model.component.ai.MobAIComponent_state_InMelee(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
