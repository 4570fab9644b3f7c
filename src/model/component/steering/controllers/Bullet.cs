/*
 * Drives a body straight along its current facing at the steering component's top speed. update
 * sets the impulse to the unit vector of physics.m_rotation scaled by
 * physics.steering.maximumLinearVelocity, keeps the heading unchanged and reports the fixed
 * priority given at construction. The rest exposes priority and update to the haxe.lang runtime's
 * reflection by field hash.
 */
using haxe.lang;
using haxe.root;
using math;
using model.component.physics;
using Math = System.Math;

namespace model.component.steering.controllers
{
	public class Bullet : HxObject, IHxObject, ISteeringController
	{
		public double priority;

		/// <summary>
		/// Leaves priority at 0; used by __hx_createEmpty so reflection can build an instance.
		/// </summary>
		public Bullet(EmptyObject _hx_empty)
		{
		}

		public Bullet(double priority)
		{
			Bullet.__hx_ctor_model_component_steering_controllers_Bullet(this, priority);
		}

		public static void __hx_ctor_model_component_steering_controllers_Bullet(Bullet __temp_me657,double priority)
		{
			__temp_me657.priority = priority;
		}

		public static new object __hx_createEmpty()
		{
			return new Bullet(EmptyObject.EMPTY);
		}

		public static new object __hx_create(Array arr)
		{
			return new Bullet(Runtime.toDouble(arr[0]));
		}

		public virtual  void update(double deltaTime, PhysicsComponent physics, ISteeringVisualizer viz, SteeringControllerOutput output)
		{
			// Example: a rotation of π/2 and a top speed of 10 give an impulse of about (0, 10).
			double rotation = physics.m_rotation;
			double x = Math.Cos(rotation);
			double y = Math.Sin(rotation);
			Vec2D direction = null;
			if (Vec2D.s_pool == null)
			{
				Vec2D.s_pool = new Array<object>(new object[]{});
			}
			if ((Vec2D.s_pool.length > 0))
			{
				direction = ((Vec2D)(Vec2D.s_pool.pop().value));
				direction._x = x;
				direction._y = y;
			}
			else
			{
				direction = new Vec2D(x, y);
			}
			// direction comes from Vec2D.s_pool or is newly made; only its components are copied
			// into output.impulse.
			direction._weak = false;
			output.impulse._x = direction._x;
			output.impulse._y = direction._y;
			Vec2D _hx_tmp = output.impulse;
			double _hx_tmp1 = physics.steering.maximumLinearVelocity;
			_hx_tmp._x *= _hx_tmp1;
			_hx_tmp._y *= _hx_tmp1;
			// The heading stays at the current rotation, so this controller never turns the body,
			// and priority is the same on every call regardless of deltaTime.
			output.desiredHeading = physics.m_rotation;
			output.priority = this.priority;
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			int __temp_hash33 = hash;
			if ((__temp_hash33 == 993950564))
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
			int __temp_hash34 = hash;
			// Only priority can be set by hash here; any other field goes to the base class.
			if ((__temp_hash34 == 993950564))
			{
				this.priority = Runtime.toDouble(value);
				return value;
			}
			else
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 117802505:
				{
					return new Closure(this, "update", 117802505);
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
			int __temp_hash35 = hash;
			if ((__temp_hash35 == 993950564))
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
			int __temp_hash36 = hash;
			if ((__temp_hash36 == 117802505))
			{
				// Dynamic call of update with its arguments in declared order; it returns null
				// because update has no result.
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
			baseArr.push("priority");
			base.__hx_getFields(baseArr);
		}
	}
}
