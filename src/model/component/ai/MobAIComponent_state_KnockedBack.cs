/*
 * Wraps the KnockedBack state of a MobAIComponent in an AIComponentState subclass. The
 * two-argument constructor calls a static helper. The helper initialises the AIComponentState part
 * with the owner and name, then gives the object and owner to
 * MobAIComponent._state_MobAIComponent__KnockedBack. For reflection, __hx_createEmpty returns an
 * unset instance and __hx_create a fully set-up one.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_KnockedBack : AIComponentState {
		/// <summary>
		/// Performs no initialisation. Only the EMPTY marker is handed to AIComponentState.
		/// </summary>
		public MobAIComponent_state_KnockedBack(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_KnockedBack(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_KnockedBack.__hx_ctor_model_component_ai_MobAIComponent_state_KnockedBack(((global::model.component.ai.MobAIComponent_state_KnockedBack) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// Base setup comes first and the KnockedBack hook second, so the hook works on an object
		/// already linked to self.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_KnockedBack(global::model.component.ai.MobAIComponent_state_KnockedBack __temp_me364, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 327 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me364, self, name);
				#line 328 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__KnockedBack(__temp_me364, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 333 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_KnockedBack(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 333 "model/component/ai/AIComponentStates.hx"
				// arr[0] is cast to the owning MobAIComponent. arr[1] passes through
				// Runtime.toString to give the name.
				return new global::model.component.ai.MobAIComponent_state_KnockedBack(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
