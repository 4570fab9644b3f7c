/*
 * State class for ConvertableSpawnerAI's "Default" state, which registerStates names by string.
 * Its constructor first runs the base state setup and then _state_ConvertableSpawnerAI__Default,
 * which adds nothing, so the state has no responses or triggers of its own. The switch out of it
 * is made by onDamaged.
 */
using model.component.ai;
using haxe.root;
using haxe.lang;

namespace model.component.ai{
	public class ConvertableSpawnerAI_state_Default : AIComponentState{
		public ConvertableSpawnerAI_state_Default(EmptyObject empty) : base(EmptyObject.EMPTY){
		}
		
		public ConvertableSpawnerAI_state_Default(ConvertableSpawnerAI self, string name) : base(EmptyObject.EMPTY){
			global::model.component.ai.ConvertableSpawnerAI_state_Default.__hx_ctor_model_component_ai_ConvertableSpawnerAI_state_Default(this, self, name);
		}
		
		
		public static void __hx_ctor_model_component_ai_ConvertableSpawnerAI_state_Default(ConvertableSpawnerAI_state_Default __temp_me284, ConvertableSpawnerAI self, string name){
			AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me284, self, name);
			global::model.component.ai.ConvertableSpawnerAI._state_ConvertableSpawnerAI__Default(__temp_me284, self);
		}
		
		
		public static new object __hx_createEmpty(){
			return new global::model.component.ai.ConvertableSpawnerAI_state_Default(EmptyObject.EMPTY);
		}
		
		/// <summary>
		/// Rebuilds the state from an array that holds the owning ConvertableSpawnerAI at index 0
		/// and the state name at index 1.
		/// </summary>
		public static new object __hx_create(Array arr){
			return new global::model.component.ai.ConvertableSpawnerAI_state_Default(((global::model.component.ai.ConvertableSpawnerAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
		}
		
	}
}
