/*
 * Steers a physics body away from a resolved target point and can fold ray-based obstacle
 * avoidance into the same result. The constructor reads target, flags and obstacle groups from a
 * dynamic params object. Only when groups are given does it build an AvoidObstacles helper at
 * priority 1. Each update writes a flee impulse, a heading and a priority into the caller's
 * SteeringControllerOutput, then passes that same output to the helper's mixin so obstacle hits
 * can bend it. The remaining overrides expose the fields and update to the haxe.lang runtime's
 * reflection, keyed by field hash.
 */
using haxe.lang;
using haxe.root;
using math;
using model.component.physics;
using model.component.space;
using utils;
using Math = System.Math;

namespace model.component.steering.controllers
{
	public class Avoid : HxObject, IHxObject, ISteeringController
	{
		public AvoidObstacles m_avoidObstacles;

		public bool maintainHeading;

		/// <summary>
		/// Handed to AvoidObstacles once, at construction; assigning this later, including through
		/// __hx_setField, neither creates nor rebuilds m_avoidObstacles.
		/// </summary>
		public Array<object> obstacleCollisionGroups;

		public double priority;

		public PhysicsTarget target;

		public bool tankSteering;

		public Avoid(EmptyObject _hx_empty)
		{
		}

		public Avoid(double priority, object @params)
		{
			Avoid.__hx_ctor_model_component_steering_controllers_Avoid(this, priority, @params);
		}

		public static void __hx_ctor_model_component_steering_controllers_Avoid(Avoid __temp_me655,double priority,object @params)
		{
			__temp_me655.priority = priority;
			__temp_me655.target = ((PhysicsTarget)(Runtime.getField(@params, "target", 116192081, true)));
			// A missing or null tankSteering entry falls back to false; maintainHeading below
			// follows the same pattern.
			if (Null<object>.ofDynamic<bool>(Runtime.getField(@params, "tankSteering", 573435003, true)).hasValue)
			{
				__temp_me655.tankSteering = Runtime.toBool(Runtime.getField(@params, "tankSteering", 573435003, true));
			}
			else
			{
				__temp_me655.tankSteering = false;
			}
			__temp_me655.obstacleCollisionGroups = ((Array<object>)(Array<object>.__hx_cast<object>(((Array)(Runtime.getField(@params, "obstacleCollisionGroups", 462303447, true))))));
			if (Null<object>.ofDynamic<bool>(Runtime.getField(@params, "maintainHeading", 420597687, true)).hasValue)
			{
				__temp_me655.maintainHeading = Runtime.toBool(Runtime.getField(@params, "maintainHeading", 420597687, true));
			}
			else
			{
				__temp_me655.maintainHeading = false;
			}
			if (__temp_me655.obstacleCollisionGroups != null)
			{
				// The nested params object carries only the groups, under the same hash
				// AvoidObstacles reads collisionGroups with. The other settings are left out of
				// it, so that constructor takes its fallback branches: searchDistance 4, numRays
				// 2, spreadDegrees 75, maintainHeading false.
				__temp_me655.m_avoidObstacles = new AvoidObstacles(((double)(1)), ((object)(new DynamicObject(new int[]{1844716134}, new object[]{__temp_me655.obstacleCollisionGroups}, new int[]{}, new double[]{}))));
			}
		}

		public static new object __hx_createEmpty()
		{
			return new Avoid(EmptyObject.EMPTY);
		}

		public static new object __hx_create(Array arr)
		{
			return new Avoid(Runtime.toDouble(arr[0]), ((object)(arr[1])));
		}

		public virtual void update(double deltaTime, PhysicsComponent physics, ISteeringVisualizer viz, SteeringControllerOutput output)
		{
			Vec2D targetPosition = PhysicsTargeting.resolve(this.target);
			// Starts from an idle result of priority 0, the current rotation as heading and a zero
			// impulse; this stands when no target resolves or the target sits exactly on the body.
			output.priority = ((double)(0));
			output.desiredHeading = physics.m_rotation;
			output.impulse._x = ((double)(0));
			output.impulse._y = ((double)(0));
			if (targetPosition != null)
			{
				Vec2D position = physics.body.position;
				Vec2D _hx_tmp = null;
				// The subtraction and negation work in place on the vector resolve returned,
				// turning it into body minus target, a direction pointing away from the target.
				// Example: body (0,0) and target (3,4) give (-3,-4), which normalizes to
				// (-0.6,-0.8).
				targetPosition._x -= position._x;
				targetPosition._y -= position._y;
				_hx_tmp = targetPosition;
				_hx_tmp._x *= ((double)(-1));
				_hx_tmp._y *= ((double)(-1));
				double invScale = Math.Sqrt(((targetPosition._x * targetPosition._x) + ((targetPosition._y * targetPosition._y))));
				if ((invScale == ((double)(0))))
				{
					targetPosition._x = ((double)(0));
					targetPosition._y = ((double)(0));
				}
				else
				{
					targetPosition._x /= invScale;
					targetPosition._y /= invScale;
				}
				if ((((targetPosition._x * targetPosition._x) + ((targetPosition._y * targetPosition._y))) > ((double)(0))))
				{
					output.impulse._x = targetPosition._x;
					output.impulse._y = targetPosition._y;
					if (((targetPosition._x == targetPosition._y) && ((targetPosition._x == ((double)(0))))))
					{
						output.desiredHeading = ((double)(0));
					}
					else
					{
						output.desiredHeading = Math.Atan2(targetPosition._y, targetPosition._x);
					}
					if (this.maintainHeading)
					{
						// Turning the heading half a circle keeps the body facing the target while
						// the impulse still pushes it away. In the example, atan2 gives about
						// -2.214 rad, and adding π gives about 0.927 rad, the direction of (3,4).
						// Tank steering runs only when heading is not maintained.
						output.desiredHeading += Math.PI;
					}
					else
					{
						if (this.tankSteering)
						{
							output.tankSteer(physics);
						}
					}
					output.priority = this.priority;
					if (viz != null)
					{
						// resolve is called again because the first result was overwritten above;
						// the drawing is a red line from body to target and a radius-1 circle at
						// the target.
						Vec2D targetPos = PhysicsTargeting.resolve(this.target);
						viz.setColor(new Vec3D(((double)(1)), ((double)(0)), ((double)(0))));
						viz.drawLine(physics.body.position, targetPos);
						viz.drawCircle(((double)(1)), targetPos);
					}
				}
			}
			if (this.m_avoidObstacles != null)
			{
				// Runs whether or not a target resolved, so obstacle hits can still raise the
				// output's priority and bend its impulse and heading; this.priority scales the
				// avoidance priority mixin reports.
				this.m_avoidObstacles.mixin(deltaTime, physics, this.priority, viz, output);
			}
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			int __temp_hash30 = hash;
			if ((__temp_hash30 == 993950564))
			{
				this.priority = value;
				return value;
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 116192081:
				{
					this.target = ((PhysicsTarget)(value));
					return value;
				}

				
				case 420597687:
				{
					this.maintainHeading = Runtime.toBool(value);
					return value;
				}

				
				case 462303447:
				{
					this.obstacleCollisionGroups = ((Array<object>)(Array<object>.__hx_cast<object>(((Array)(value)))));
					return value;
				}

				
				case 573435003:
				{
					this.tankSteering = Runtime.toBool(value);
					return value;
				}

				
				case 647204641:
				{
					this.m_avoidObstacles = ((AvoidObstacles)(value));
					return value;
				}

				
				case 993950564:
				{
					this.priority = Runtime.toDouble(value);
					return value;
				}

				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 420597687:
				{
					return this.maintainHeading;
				}

				
				case 462303447:
				{
					return this.obstacleCollisionGroups;
				}

				
				case 573435003:
				{
					return this.tankSteering;
				}

				
				case 647204641:
				{
					return this.m_avoidObstacles;
				}

				
				case 117802505:
				{
					// Reading update's hash yields a Closure bound to this instance rather than a
					// stored value.
					return new Closure(this, "update", 117802505);
				}

				
				case 116192081:
				{
					return this.target;
				}

				
				case 993950564:
				{
					return this.priority;
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			int __temp_hash31 = hash;
			if ((__temp_hash31 == 993950564))
			{
				return this.priority;
			}
			else
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}

		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			int __temp_hash32 = hash;
			if ((__temp_hash32 == 117802505))
			{
				this.update(Runtime.toDouble(dynargs[0]), ((PhysicsComponent)(dynargs[1])), ((ISteeringVisualizer)(dynargs[2])), ((SteeringControllerOutput)(dynargs[3])));
			}
			else
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			return null;
		}

		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("m_avoidObstacles");
			baseArr.push("maintainHeading");
			baseArr.push("obstacleCollisionGroups");
			baseArr.push("tankSteering");
			baseArr.push("priority");
			baseArr.push("target");
			base.__hx_getFields(baseArr);
		}
	}
}
