/*
 * Represents the Pulled state of a MobAIComponent as an AIComponentState. When constructed with an
 * owner and a name, a static helper performs the base AIComponentState setup. It then invokes
 * MobAIComponent._state_MobAIComponent__Pulled with the new object and owner. The EmptyObject
 * constructor and two static factories support creation by reflection, with or without that setup.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_Pulled : AIComponentState {
		/// <summary>
		/// Does no setup. The argument is ignored and EMPTY is passed upward.
		/// </summary>
		public MobAIComponent_state_Pulled(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_Pulled(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_Pulled.__hx_ctor_model_component_ai_MobAIComponent_state_Pulled(((global::model.component.ai.MobAIComponent_state_Pulled) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// Base initialisation precedes the Pulled hook, so the hook receives a state already bound
		/// to self and its name.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_Pulled(global::model.component.ai.MobAIComponent_state_Pulled __temp_me367, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 372 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me367, self, name);
				#line 373 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__Pulled(__temp_me367, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 378 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_Pulled(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 378 "model/component/ai/AIComponentStates.hx"
				// Owner from arr[0] by cast to MobAIComponent. Name from arr[1] converted with
				// Runtime.toString.
				return new global::model.component.ai.MobAIComponent_state_Pulled(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
