/*
 * Models the Perching state of a MobAIComponent as an AIComponentState subclass. The
 * owner-and-name constructor delegates to a static helper. The helper runs AIComponentState
 * initialisation, then passes this state and its owner to
 * MobAIComponent._state_MobAIComponent__Perching. Reflective creation uses __hx_createEmpty for an
 * unset object or __hx_create with an argument array.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_Perching : AIComponentState {
		/// <summary>
		/// Leaves the object unset, passing only the EMPTY marker to the base.
		/// </summary>
		public MobAIComponent_state_Perching(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_Perching(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_Perching.__hx_ctor_model_component_ai_MobAIComponent_state_Perching(((global::model.component.ai.MobAIComponent_state_Perching) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// First the base helper gets this, self and name. Then the Perching hook gets this and
		/// self.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_Perching(global::model.component.ai.MobAIComponent_state_Perching __temp_me366, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 357 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me366, self, name);
				#line 358 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__Perching(__temp_me366, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 363 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_Perching(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 363 "model/component/ai/AIComponentStates.hx"
				// A non-MobAIComponent in arr[0] fails the cast. The value in arr[1] becomes the
				// name via Runtime.toString.
				return new global::model.component.ai.MobAIComponent_state_Perching(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
