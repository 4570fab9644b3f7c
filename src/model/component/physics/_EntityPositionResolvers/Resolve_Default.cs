/*
 * Supplies the default entity position by returning the position of the given PhysicsComponent's
 * body. Besides implementing IEntityPositionResolver, it makes resolve reachable through haxe
 * runtime reflection: reading resolve's hash yields a Closure bound to this instance, and invoking
 * it by hash casts the first dynamic argument to PhysicsComponent and calls resolve.
 * EntityPositionResolvers.Default holds a shared instance.
 */
using System;

namespace model.component.physics._EntityPositionResolvers {
	public class Resolve_Default : global::haxe.lang.HxObject, global::haxe.lang.IHxObject, global::model.component.physics.IEntityPositionResolver {
		public Resolve_Default(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		public Resolve_Default() {
			unchecked {
				global::model.component.physics._EntityPositionResolvers.Resolve_Default.__hx_ctor_model_component_physics__EntityPositionResolvers_Resolve_Default(this);
			}
		}
		
		
		public static   void __hx_ctor_model_component_physics__EntityPositionResolvers_Resolve_Default(global::model.component.physics._EntityPositionResolvers.Resolve_Default __temp_me528){
			unchecked {
			}
		}
		
		
		public static   object __hx_createEmpty() {
			unchecked {
				return new global::model.component.physics._EntityPositionResolvers.Resolve_Default(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static   object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.physics._EntityPositionResolvers.Resolve_Default();
			}
		}
		
		
		/// <summary>
		/// Needs physics and physics.body to be non-null, or a NullReferenceException is thrown;
		/// the result is whatever the body's position field holds.
		/// </summary>
		public virtual   global::math.Vec2D resolve(global::model.component.physics.PhysicsComponent physics) {
			unchecked {
				return physics.body.position;
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1734349548:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "resolve", 1734349548)) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1734349548:
					{
						// Only dynargs[0] is read; an argument that is not a PhysicsComponent
						// throws InvalidCastException.
						return this.resolve(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
	}
	
	
}
