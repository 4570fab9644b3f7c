/*
 * Holds one shared resolver, Default, that returns a physics body's position. The static
 * constructor creates it once, before the class is first used, and the instance constructors add
 * no state. Because Default is a public, non-readonly static field, other code can replace it.
 */
using System;

namespace model.component.physics {
	public class EntityPositionResolvers : global::haxe.lang.HxObject {
		public EntityPositionResolvers(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		public EntityPositionResolvers() {
			unchecked {
				global::model.component.physics.EntityPositionResolvers.__hx_ctor_model_component_physics_EntityPositionResolvers(this);
			}
		}
		
		
		public static   void __hx_ctor_model_component_physics_EntityPositionResolvers(global::model.component.physics.EntityPositionResolvers __temp_me529){
			unchecked {
			}
		}
		
		
		public static   object __hx_createEmpty() {
			unchecked {
				return new global::model.component.physics.EntityPositionResolvers(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static   object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.physics.EntityPositionResolvers();
			}
		}
		
		
		static EntityPositionResolvers() {
			unchecked {
				global::model.component.physics.EntityPositionResolvers.Default = new global::model.component.physics._EntityPositionResolvers.Resolve_Default();
			}
		}
		
		
		public static  global::model.component.physics._EntityPositionResolvers.Resolve_Default Default;
		
	}
	
	
}
