/*
 * Defines the Intro state of a MobAIComponent as an AIComponentState. When built with an owner and
 * a name, the static helper initialises the AIComponentState part and then passes the object and
 * owner to MobAIComponent._state_MobAIComponent__Intro. Reflective creation goes through
 * __hx_createEmpty, which does no setup, or __hx_create, which does.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_Intro : AIComponentState {
		/// <summary>
		/// No fields are set here. The base only receives the EMPTY marker.
		/// </summary>
		public MobAIComponent_state_Intro(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_Intro(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_Intro.__hx_ctor_model_component_ai_MobAIComponent_state_Intro(((global::model.component.ai.MobAIComponent_state_Intro) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// The base helper is given this object, self and name before the Intro hook is called with
		/// this object and self.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_Intro(global::model.component.ai.MobAIComponent_state_Intro __temp_me362, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 297 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me362, self, name);
				#line 298 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__Intro(__temp_me362, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 303 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_Intro(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 303 "model/component/ai/AIComponentStates.hx"
				// Takes the owner from arr[0] by cast and the name from arr[1] via
				// Runtime.toString.
				return new global::model.component.ai.MobAIComponent_state_Intro(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
