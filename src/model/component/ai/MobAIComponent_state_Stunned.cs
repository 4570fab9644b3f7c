/*
 * Defines the Stunned state of a MobAIComponent as an AIComponentState. Constructing with an owner
 * and a name routes through a static helper. The helper initialises the AIComponentState part,
 * then hands this object and owner to MobAIComponent._state_MobAIComponent__Stunned. Reflective
 * creation is covered by an EmptyObject constructor, __hx_createEmpty and __hx_create.
 */
using UnityEngine;
using System;
using haxe.root;

namespace model.component.ai {
	public class MobAIComponent_state_Stunned : AIComponentState {
		/// <summary>
		/// Builds an unset instance. EMPTY is passed to the base and the argument is unused.
		/// </summary>
		public MobAIComponent_state_Stunned(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MobAIComponent_state_Stunned(MobAIComponent self, string name) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 1 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent_state_Stunned.__hx_ctor_model_component_ai_MobAIComponent_state_Stunned(((global::model.component.ai.MobAIComponent_state_Stunned) (this) ), ((global::model.component.ai.MobAIComponent) (self) ), ((string) (name) ));
			}
		}
		
		/// <summary>
		/// Base initialisation with self and name happens before the Stunned hook, so the hook
		/// receives a state whose base part is set.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_Stunned(global::model.component.ai.MobAIComponent_state_Stunned __temp_me372, global::model.component.ai.MobAIComponent self, string name) {
			unchecked {
				#line 447 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me372, self, name);
				#line 448 "model/component/ai/AIComponentStates.hx"
				global::model.component.ai.MobAIComponent._state_MobAIComponent__Stunned(__temp_me372, self);
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 453 "model/component/ai/AIComponentStates.hx"
				return new global::model.component.ai.MobAIComponent_state_Stunned(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 453 "model/component/ai/AIComponentStates.hx"
				// arr[0] must be a MobAIComponent for the cast. arr[1] is stringified by
				// Runtime.toString to give the name.
				return new global::model.component.ai.MobAIComponent_state_Stunned(((global::model.component.ai.MobAIComponent) (arr[0]) ), global::haxe.lang.Runtime.toString(((object) (arr[1]) )));
			}
		}
		
	}
}
