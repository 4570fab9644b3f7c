/*
 * State object for Alive_MeleeResponse. The full constructor delegates to a static initialiser
 * that runs the base state setup and then MobAIComponent's melee-response configuration on the
 * same instance.
 */
using haxe.lang;
using haxe.root;
using model.component.ai;
using Type = System.Type;

namespace model.component.ai{
	public class MobAIComponent_state_Alive_MeleeResponse : AIComponentState {
		public MobAIComponent_state_Alive_MeleeResponse(EmptyObject empty) : base(EmptyObject.EMPTY){
		}
		
		
		public MobAIComponent_state_Alive_MeleeResponse(MobAIComponent self, string name) : base(EmptyObject.EMPTY){
			global::model.component.ai.MobAIComponent_state_Alive_MeleeResponse.__hx_ctor_model_component_ai_MobAIComponent_state_Alive_MeleeResponse(this, self, name);
		}
		
		
		/// <summary>
		/// This step order is the same in every state class here: base first, then the mob-specific
		/// method.
		/// </summary>
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_Alive_MeleeResponse(global::model.component.ai.MobAIComponent_state_Alive_MeleeResponse __temp_me344, MobAIComponent self, string name) {
			global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me344, self, name);
			global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive_MeleeResponse(__temp_me344, self);
		}
		
		public static new object __hx_createEmpty() {
			return new global::model.component.ai.MobAIComponent_state_Alive_MeleeResponse(EmptyObject.EMPTY);
		}
		
		/// <summary>
		/// Rebuilds the state from an array: index 0 is the owning MobAIComponent and index 1 is
		/// the state name.
		/// </summary>
		public static new object __hx_create(Array arr) {
			return new global::model.component.ai.MobAIComponent_state_Alive_MeleeResponse(((MobAIComponent) (arr[0]) ), Runtime.toString(arr[1]));
		}
		
	}
}
