/*
 * Serves as the next function built by PhysicsSensor.allColliders: it returns the entity at the
 * shared cursor i[0], then advances that cursor for both functions.
 */
namespace model.component.physics {
	public class PhysicsSensor_allColliders_194__Fun : haxe.lang.Function {
		
		public PhysicsSensor_allColliders_194__Fun(int[] i, model.component.physics.PhysicsSensor _g) : base(0, 0) {
			unchecked {
				this.i = i;
				this._g = _g;
			}
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				return ((model.component.physics.PhysicsComponent) (this._g.m_entityBuf[this.i[0]++]) );
			}
		}
		
		
		public int[] i;

		public model.component.physics.PhysicsSensor _g;

	}
	
}
