/*
 * Comparator that getZombiesInPosition hands to Array.sort, ordering PhysicsComponents along one
 * map axis chosen by the captured HordeDirection. Southeast and Northwest compare x and Northeast
 * and Southwest compare y, each pair in opposite orders. It returns only -1, 0 or 1.
 */
using haxe.lang;

namespace controller.ftue{
	public class ZombieFTUEController_getZombiesInPosition_71__Fun : global::haxe.lang.Function{
		/// <summary>
		/// Arity 2. The direction is captured once and used for every comparison of one sort.
		/// </summary>
		public       ZombieFTUEController_getZombiesInPosition_71__Fun(global::controller.ftue.HordeDirection hordeDirection) : base(2, 1){
			this.hordeDirection = hordeDirection;
		}
		
		
		/// <summary>
		/// a is taken from the dyn2 slot and b from the dyn1 slot, so the targets are sorted from the
		/// furthest along the horde's direction: Front is the drone that leads the horde.
		/// </summary>
		public override   double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2){
			global::model.component.physics.PhysicsComponent a = ((__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ((global::model.component.physics.PhysicsComponent) (((object) (__fn_float2) )) ) : ((global::model.component.physics.PhysicsComponent) (__fn_dyn2) ));
			global::model.component.physics.PhysicsComponent b = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.component.physics.PhysicsComponent) (((object) (__fn_float1) )) ) : ((global::model.component.physics.PhysicsComponent) (__fn_dyn1) ));
			// Starts at 0, so a direction outside the four cases makes every pair compare equal.
			double value = ((double) (0) );
			global::controller.ftue.HordeDirection _g = this.hordeDirection;
			// With first and second as the sort's arguments, Southeast yields sign(second.x −
			// first.x), so larger x sorts first. Example: x values 3, 9, 5 sort to 9, 5, 3, and
			// Front picks x = 9. Northwest puts smaller x first, Northeast larger y, Southwest
			// smaller y.
			switch (_g){
				case global::controller.ftue.HordeDirection.Southeast:
				{
					value = ((double) ((a.body.position._x - b.body.position._x)) );
					break;
				}
				
				case global::controller.ftue.HordeDirection.Northwest:
				{
					value = ((double) ((b.body.position._x - a.body.position._x)) );
					break;
				}
				
				case global::controller.ftue.HordeDirection.Northeast:
				{
					value = ((double) ((a.body.position._y - b.body.position._y)) );
					break;
				}
				
				case global::controller.ftue.HordeDirection.Southwest:
				{
					value = ((double) ((b.body.position._y - a.body.position._y)) );
					break;
				}
				
				
			}
			
			// Only the sign is returned, so a difference of 0.25 counts the same as 40.
			if (( value < 0 )){
				return ((double) (-1) );
			}
			else if (( value > 0 )){
				return ((double) (1) );
			}
			return ((double) (0) );
		}
		
		
		public  global::controller.ftue.HordeDirection hordeDirection;
		
	}
}
