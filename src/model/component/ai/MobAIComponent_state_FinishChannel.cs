/*
 * Models the FinishChannel state of a MobAIComponent as an AIComponentState. Constructing with an
 * owner and a name passes this object through the static __hx_ctor helper. That helper performs
 * the base AIComponentState initialisation and then invokes
 * MobAIComponent._state_MobAIComponent__FinishChannel for this state and owner. __hx_createEmpty
 * and __hx_create give reflective creation without and with that setup.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_FinishChannel : AIComponentState {
		/// <summary>
		/// The EmptyObject argument is not read. The constructor body is empty, so nothing is
		/// initialised at this level.
		/// </summary>
		public MobAIComponent_state_FinishChannel(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_FinishChannel(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_FinishChannel.__hx_ctor_model_component_ai_MobAIComponent_state_FinishChannel(((global::model.component.ai.MobAIComponent_state_FinishChannel) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// Two steps in fixed order: AIComponentState setup with self and name, then the
		/// FinishChannel hook on MobAIComponent.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_FinishChannel(global::model.component.ai.MobAIComponent_state_FinishChannel __temp_me360, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 267 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me360, self, name);
				#line 268 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__FinishChannel(__temp_me360, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 273 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_FinishChannel(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 273 "model/component/ai/AIComponentStates.hx"
				// Expects the owner in arr[0] and the name in arr[1]. The name is converted with
				// Runtime.toString.
				return new global::model.component.ai.MobAIComponent_state_FinishChannel(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
