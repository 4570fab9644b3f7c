/*
 * Wraps the Rallying state of a MobAIComponent in an AIComponentState subclass. An owner-and-name
 * construction is handed to a static helper. The helper first initialises the AIComponentState
 * part, then gives this object and its owner to MobAIComponent._state_MobAIComponent__Rallying. An
 * EmptyObject constructor and two static factories serve reflective creation.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_Rallying : AIComponentState {
		/// <summary>
		/// Initialises nothing. The argument is unused and only EMPTY reaches the base.
		/// </summary>
		public MobAIComponent_state_Rallying(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_Rallying(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_Rallying.__hx_ctor_model_component_ai_MobAIComponent_state_Rallying(((global::model.component.ai.MobAIComponent_state_Rallying) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// The fixed order is base setup with self and name, then the Rallying hook on
		/// MobAIComponent with this object and self.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_Rallying(global::model.component.ai.MobAIComponent_state_Rallying __temp_me369, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 402 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me369, self, name);
				#line 403 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__Rallying(__temp_me369, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 408 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_Rallying(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 408 "model/component/ai/AIComponentStates.hx"
				// Rebuilds an initialised instance, casting arr[0] to the owner and stringifying
				// arr[1] as the name.
				return new global::model.component.ai.MobAIComponent_state_Rallying(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
