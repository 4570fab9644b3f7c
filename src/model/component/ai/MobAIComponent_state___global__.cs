/*
 * Wraps the ___global__ state of a MobAIComponent in an AIComponentState subclass. The
 * owner-and-name constructor calls a static helper. That helper runs the AIComponentState setup,
 * then passes this object and its owner to MobAIComponent._state_MobAIComponent____global__. The
 * EmptyObject constructor and the two static factories let the runtime create instances
 * reflectively, unset or initialised.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state___global__ : AIComponentState {
		/// <summary>
		/// Performs no initialisation. Only the EMPTY marker is forwarded to the base.
		/// </summary>
		public MobAIComponent_state___global__(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state___global__(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state___global__.__hx_ctor_model_component_ai_MobAIComponent_state___global__(((global::model.component.ai.MobAIComponent_state___global__) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// The AIComponentState helper is called before the ___global__ hook, so the hook gets an
		/// object already bound to self and its name.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state___global__(global::model.component.ai.MobAIComponent_state___global__ __temp_me373, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 462 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me373, self, name);
				#line 463 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent____global__(__temp_me373, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 468 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state___global__(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 468 "model/component/ai/AIComponentStates.hx"
				// Casts arr[0] to the owning MobAIComponent and converts arr[1] with
				// Runtime.toString for the name.
				return new global::model.component.ai.MobAIComponent_state___global__(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
