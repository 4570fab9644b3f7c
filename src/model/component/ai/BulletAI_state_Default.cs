/*
 * State class for BulletAI's "Default" state, which registerStates names by string. Its
 * constructor first runs the base state setup and then _state_BulletAI__Default, which adds the
 * start response and the triggers. __hx_create rebuilds the state from an array that holds the
 * owning BulletAI at index 0 and the state name at index 1.
 */
using model.component.ai;
using haxe.root;
using haxe.lang;

namespace model.component.ai{
	public class BulletAI_state_Default : AIComponentState{
		public BulletAI_state_Default(EmptyObject empty) : base(EmptyObject.EMPTY){
		}
		
		public BulletAI_state_Default(BulletAI self, string name) : base(EmptyObject.EMPTY){
			global::model.component.ai.BulletAI_state_Default.__hx_ctor_model_component_ai_BulletAI_state_Default(this, self, name);
		}
		
		
		public static void __hx_ctor_model_component_ai_BulletAI_state_Default(BulletAI_state_Default __temp_me279, BulletAI self, string name){
			AIComponentState.__hx_ctor_model_component_ai_AIComponentState(__temp_me279, self, name);
			global::model.component.ai.BulletAI._state_BulletAI__Default(__temp_me279, self);
		}
		
		
		public static new object __hx_createEmpty(){
			return new global::model.component.ai.BulletAI_state_Default(EmptyObject.EMPTY);
		}
		
		public static new object __hx_create(Array arr){
			return new global::model.component.ai.BulletAI_state_Default(((global::model.component.ai.BulletAI) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
		}
		
	}
}
