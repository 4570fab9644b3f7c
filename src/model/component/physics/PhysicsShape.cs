/*
 * A parameterized enumeration with two shape variants: Circle at index 0, carrying radius and
 * softCollisionRadius, and Box at index 1, carrying width, height and a Vec2D center. Each factory
 * call builds a new instance, and getTag maps the index back to the variant's name.
 */
namespace model.component.physics {
	public class PhysicsShape : global::haxe.lang.ParamEnum {
		public PhysicsShape(int index, object[] @params) : base(index, @params) {
			unchecked {
			}
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Circle", "Box"};
		
		public static   global::model.component.physics.PhysicsShape Circle(double radius, double softCollisionRadius) {
			unchecked {
				return new global::model.component.physics.PhysicsShape(0, new object[]{radius, softCollisionRadius});
			}
		}
		
		
		public static   global::model.component.physics.PhysicsShape Box(double width, double height, global::math.Vec2D center) {
			unchecked {
				return new global::model.component.physics.PhysicsShape(1, new object[]{width, height, center});
			}
		}
		
		
		public override   string getTag() {
			unchecked {
				return global::model.component.physics.PhysicsShape.__hx_constructs[this.index];
			}
		}
		
		
	}
	
	
}
