/*
 * Serves as the hasNext function built by PhysicsSensor.allColliders: it reports true while the
 * shared cursor i[0] differs from the sensor's current m_numInRange.
 */
namespace model.component.physics {
	public class PhysicsSensor_allColliders_193__Fun : haxe.lang.Function {
		
		public PhysicsSensor_allColliders_193__Fun(int[] i, model.component.physics.PhysicsSensor _g) : base(0, 0) {
			unchecked {
				this.i = i;
				this._g = _g;
			}
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				return ( this.i[0] != this._g.m_numInRange );
			}
		}
		
		
		public int[] i;

		public model.component.physics.PhysicsSensor _g;

	}
	
}
