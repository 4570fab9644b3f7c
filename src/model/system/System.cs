/*
 * An empty base type with no state or behaviour of its own: both constructors set nothing, and the
 * runtime hooks __hx_createEmpty and __hx_create just build a fresh instance, ignoring the array.
 */
using haxe.lang;
using haxe.root;
namespace model.system{
	public class System : haxe.lang.HxObject {
		
		public System(haxe.lang.EmptyObject empty) {
		}
		
		public System() {
			model.system.System.__hx_ctor_model_system_System(this);
		}
		
		
		public static   void __hx_ctor_model_system_System(model.system.System __temp_me948) {
		}
		
		
		public static new object __hx_createEmpty() {
			return new model.system.System(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(Array arr) {
			return new model.system.System();
		}
		
		
	}
	
	
}
