/*
 * State class for ConvertableSpawnerAI's "Converting" state, which registerStates names by string.
 * Its constructor first runs the base state setup with the owner and name and then
 * _state_ConvertableSpawnerAI__Converting, which adds the start response that spawns the
 * replacement and destroys the entity.
 */
using model.component.ai;
using haxe.root;
using haxe.lang;

namespace model.component.ai{
	public class ConvertableSpawnerAI_state_Converting : AIComponentState{
		public ConvertableSpawnerAI_state_Converting(EmptyObject empty) : base(EmptyObject.EMPTY){
		}
		
		public ConvertableSpawnerAI_state_Converting(ConvertableSpawnerAI self, string name) : base(EmptyObject.EMPTY){
			global::model.component.ai.ConvertableSpawnerAI_state_Converting.__hx_ctor_model_component_ai_ConvertableSpawnerAI_state_Converting(this, self, name);
		}
		
		
		public static void __hx_ctor_model_component_ai_ConvertableSpawnerAI_state_Converting(ConvertableSpawnerAI_state_Converting __temp_me283, ConvertableSpawnerAI self, string name){
			AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me283, self, name);
			global::model.component.ai.ConvertableSpawnerAI._state_ConvertableSpawnerAI__Converting(__temp_me283, self);
		}
		
		
		public static new object __hx_createEmpty(){
			return new global::model.component.ai.ConvertableSpawnerAI_state_Converting(EmptyObject.EMPTY);
		}
		
		/// <summary>
		/// Rebuilds the state from an array that holds the owning ConvertableSpawnerAI at index 0
		/// and the state name at index 1.
		/// </summary>
		public static new object __hx_create(Array arr){
			return new global::model.component.ai.ConvertableSpawnerAI_state_Converting(((global::model.component.ai.ConvertableSpawnerAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
		}
		
	}
}
