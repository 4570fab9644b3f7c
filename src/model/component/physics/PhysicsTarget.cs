/*
 * Defines eight tagged variants describing a physics target: a fixed position, or a position
 * derived from a component, a reference or a collection of objects. Each static factory builds an
 * instance with its fixed index and its arguments stored in order. getTag maps the index back to
 * the variant name through __hx_constructs. No position is worked out here; the variants only
 * carry their arguments.
 */
namespace model.component.physics {
	public class PhysicsTarget : haxe.lang.ParamEnum {
		
		public PhysicsTarget(int index, object[] @params) : base(index, @params) {
		}
		
		
		/// <summary>
		/// Variant names in index order. Each factory's index must match the name's position here,
		/// because getTag looks names up by index.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Position", "PositionOf", "PositionOfRef", "ClosestEdgeOfRef", "AveragePosition", "WeightedAveragePosition", "ClosestPosition", "FurthestPosition"};
		
		/// <summary>
		/// Index 0 stores the vector itself as its only argument.
		/// </summary>
		public static model.component.physics.PhysicsTarget Position (math.Vec2D pos) {
			unchecked {
				#line 15 "code/model/component/physics/PhysicsTarget.hx"
				return new model.component.physics.PhysicsTarget(0, new object[]{pos});
			}
		}
		
		
		#line default
		
		#line default
		public static model.component.physics.PhysicsTarget PositionOf (model.component.physics.PhysicsComponent @object, model.component.physics.IEntityPositionResolver resolver) {
			unchecked {
				#line 16 "code/model/component/physics/PhysicsTarget.hx"
				return new model.component.physics.PhysicsTarget(1, new object[]{@object, resolver});
			}
		}
		
		
		#line default
		
		#line default
		public static model.component.physics.PhysicsTarget PositionOfRef (model.component.physics.PhysicsRef @object, model.component.physics.IEntityPositionResolver resolver) {
			unchecked {
				#line 17 "code/model/component/physics/PhysicsTarget.hx"
				return new model.component.physics.PhysicsTarget(2, new object[]{@object, resolver});
			}
		}
		
		
		#line default
		
		#line default
		/// <summary>
		/// Index 3 stores three arguments in order: the component, then the reference, then the
		/// resolver.
		/// </summary>
		public static model.component.physics.PhysicsTarget ClosestEdgeOfRef (model.component.physics.PhysicsComponent target, model.component.physics.PhysicsRef @object, model.component.physics.IEntityPositionResolver resolver) {
			unchecked {
				#line 18 "code/model/component/physics/PhysicsTarget.hx"
				return new model.component.physics.PhysicsTarget(3, new object[]{target, @object, resolver});
			}
		}
		
		
		#line default
		
		#line default
		/// <summary>
		/// The objects argument is untyped here and stored as given.
		/// </summary>
		public static model.component.physics.PhysicsTarget AveragePosition (object objects, model.component.physics.IEntityPositionResolver resolver) {
			unchecked {
				#line 19 "code/model/component/physics/PhysicsTarget.hx"
				return new model.component.physics.PhysicsTarget(4, new object[]{objects, resolver});
			}
		}
		
		
		#line default
		
		#line default
		/// <summary>
		/// Indexes 5 to 7 take another PhysicsTarget as their first argument alongside the objects
		/// and resolver, so one target can be built on top of another.
		/// </summary>
		public static model.component.physics.PhysicsTarget WeightedAveragePosition (model.component.physics.PhysicsTarget target, object objects, model.component.physics.IEntityPositionResolver resolver) {
			unchecked {
				#line 20 "code/model/component/physics/PhysicsTarget.hx"
				return new model.component.physics.PhysicsTarget(5, new object[]{target, objects, resolver});
			}
		}
		
		
		#line default
		
		#line default
		public static model.component.physics.PhysicsTarget ClosestPosition (model.component.physics.PhysicsTarget target, object objects, model.component.physics.IEntityPositionResolver resolver) {
			unchecked {
				#line 21 "code/model/component/physics/PhysicsTarget.hx"
				return new model.component.physics.PhysicsTarget(6, new object[]{target, objects, resolver});
			}
		}
		
		
		#line default
		
		#line default
		public static model.component.physics.PhysicsTarget FurthestPosition (model.component.physics.PhysicsTarget target, object objects, model.component.physics.IEntityPositionResolver resolver) {
			unchecked {
				#line 22 "code/model/component/physics/PhysicsTarget.hx"
				return new model.component.physics.PhysicsTarget(7, new object[]{target, objects, resolver});
			}
		}
		
		
		/// <summary>
		/// Returns the variant name; for example, index 6 gives ClosestPosition.
		/// </summary>
		public override string getTag() {
			return __hx_constructs[this.index];
		}
	}
	
}
