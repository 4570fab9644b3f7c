/*
 * State object for the mob's Alive state. Construction first runs the shared AIComponentState
 * setup with the owning mob and name, then passes the new state to
 * MobAIComponent._state_MobAIComponent__Alive to configure it.
 */
using haxe.lang;
using haxe.root;
using model.component.ai;
using Type = System.Type;

namespace model.component.ai{
	public class MobAIComponent_state_Alive : AIComponentState {
		/// <summary>
		/// Leaves the instance unconfigured; neither the base setup nor the mob-specific setup
		/// runs.
		/// </summary>
		public MobAIComponent_state_Alive(EmptyObject empty) : base(EmptyObject.EMPTY){
		}
		
		
		public MobAIComponent_state_Alive(MobAIComponent self, string name) : base(EmptyObject.EMPTY){
			global::model.component.ai.MobAIComponent_state_Alive.__hx_ctor_model_component_ai_MobAIComponent_state_Alive(this, self, name);
		}
		
		
		public static void __hx_ctor_model_component_ai_MobAIComponent_state_Alive(global::model.component.ai.MobAIComponent_state_Alive __temp_me341, MobAIComponent self, string name) {
			global::model.component.ai.AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me341, self, name);
			global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__temp_me341, self);
		}
		
		public static new object __hx_createEmpty() {
			return new global::model.component.ai.MobAIComponent_state_Alive(EmptyObject.EMPTY);
		}
		
		/// <summary>
		/// Element 0 is cast to MobAIComponent, so a different type throws InvalidCastException;
		/// element 1 becomes the name.
		/// </summary>
		public static new object __hx_create(Array arr) {
			return new global::model.component.ai.MobAIComponent_state_Alive(((MobAIComponent) (arr[0]) ), Runtime.toString(arr[1]));
		}
		
	}
}
