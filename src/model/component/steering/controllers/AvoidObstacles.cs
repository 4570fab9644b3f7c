/*
 * Casts a few randomly spread rays ahead of a moving body and turns any hits into a sideways
 * impulse, a heading and a priority that grows as the nearest hit gets closer. update picks the
 * ray directions around the velocity heading. raycheck casts each ray through the space simulator
 * and adds one tangent per hit to the output. mixin runs update into the static s_avoidOutput and
 * blends that result into another controller's output. Temporary vectors come from and return to
 * Vec2D.s_pool, and hits land in the static s_scratch array, so every instance shares that state.
 */
using haxe.lang;
using haxe.root;
using math;
using model.component.physics;
using model.component.space;
using model.component.space.body;
using utils;
using Math = System.Math;

namespace model.component.steering.controllers
{
	public class AvoidObstacles : HxObject, IHxObject, ISteeringController
	{
		/// <summary>
		/// Scratch output shared by all instances; mixin fills it through update and reads it
		/// straight away, so its contents only mean something right after that call.
		/// </summary>
		public static SteeringControllerOutput s_avoidOutput;

		/// <summary>
		/// Reused by every raycheck call as the multicastSegment result buffer; only the first n
		/// entries that call reports are read.
		/// </summary>
		public static Array<object> s_scratch;

		/// <summary>
		/// Built once in the constructor from collisionGroups; limits which bodies the rays report.
		/// </summary>
		public long collisionMask;

		public bool maintainHeading;

		public int numRays;

		public double priority;

		public double searchDistance;

		public double spreadDegrees;

		public AvoidObstacles(EmptyObject _hx_empty)
		{
		}

		public AvoidObstacles(double priority, object @params)
		{
			AvoidObstacles.__hx_ctor_model_component_steering_controllers_AvoidObstacles(this, priority, @params);
		}

		static AvoidObstacles()
		{
			model.component.steering.controllers.AvoidObstacles.s_avoidOutput = new SteeringControllerOutput();
			model.component.steering.controllers.AvoidObstacles.s_scratch = new Array<object>(new object[]{});
		}

		public static void __hx_ctor_model_component_steering_controllers_AvoidObstacles(AvoidObstacles __temp_me656,double priority,object @params)
		{
			__temp_me656.priority = priority;
			// Defaults when a setting is missing: searchDistance 4, numRays 2, maintainHeading
			// false, spreadDegrees 75.
			if (Null<object>.ofDynamic<double>(Runtime.getField(@params, "searchDistance", 434935485, true)).hasValue)
			{
				__temp_me656.searchDistance = Runtime.toDouble(Runtime.getField(@params, "searchDistance", 434935485, true));
			}
			else
			{
				__temp_me656.searchDistance = ((double)(4));
			}
			if (Null<object>.ofDynamic<int>(Runtime.getField(@params, "numRays", 522517679, true)).hasValue)
			{
				__temp_me656.numRays = Runtime.toInt(Runtime.getField(@params, "numRays", 522517679, true));
			}
			else
			{
				__temp_me656.numRays = 2;
			}
			if (Null<object>.ofDynamic<bool>(Runtime.getField(@params, "maintainHeading", 420597687, true)).hasValue)
			{
				__temp_me656.maintainHeading = Runtime.toBool(Runtime.getField(@params, "maintainHeading", 420597687, true));
			}
			else
			{
				__temp_me656.maintainHeading = false;
			}
			if (Null<object>.ofDynamic<double>(Runtime.getField(@params, "spreadDegrees", 645844340, true)).hasValue)
			{
				__temp_me656.spreadDegrees = Runtime.toDouble(Runtime.getField(@params, "spreadDegrees", 645844340, true));
			}
			else
			{
				__temp_me656.spreadDegrees = ((double)(75));
			}
			__temp_me656.collisionMask = PhysicsCollisionBits.getMask(((Array<object>)(Array<object>.__hx_cast<object>(((Array)(Runtime.getField(@params, "collisionGroups", 1844716134, true)))))));
		}

		public static new object __hx_createEmpty()
		{
			return new AvoidObstacles(EmptyObject.EMPTY);
		}

		public static new object __hx_create(Array arr)
		{
			return new AvoidObstacles(Runtime.toDouble(arr[0]), ((object)(arr[1])));
		}

		public virtual  void update(double deltaTime, PhysicsComponent physics, ISteeringVisualizer viz, SteeringControllerOutput output)
		{
			output.impulse._x = ((double)(0));
			output.impulse._y = ((double)(0));
			output.priority = ((double)(0));
			// Rays fan around the direction of travel, not the facing; a body with zero velocity
			// falls back to its rotation.
			double headingVel = ((double)(0));
			double normalizationFactor = ((double)(0));
			normalizationFactor = Math.Sqrt(((physics.body.velocity._x * physics.body.velocity._x) + ((physics.body.velocity._y * physics.body.velocity._y))));
			if ((normalizationFactor > ((double)(0))))
			{
				if (((physics.body.velocity._x == physics.body.velocity._y) && ((physics.body.velocity._x == ((double)(0))))))
				{
					headingVel = ((double)(0));
				}
				else
				{
					headingVel = Math.Atan2(physics.body.velocity._y, physics.body.velocity._x);
				}
			}
			else
			{
				headingVel = physics.m_rotation;
			}
			double spreadRads = (this.spreadDegrees * MathUtils.TO_RAD);
			int _g = 0;
			int _g1 = this.numRays;
			while ((_g < _g1))
			{
				int i = _g++;
				Vec2D ray = null;
				// The angle is heading − spread plus random()·2·spread, so a random() in [0,1)
				// gives a direction within ±spread of the heading. Example: heading 0, 75° ≈ 1.309
				// rad and random 0.25 give -1.309 + 0.6545 = -0.6545 rad, about -37.5°.
				double angle = (headingVel - spreadRads) + ((physics.space.rng.random() * spreadRads) * ((double)(2)));
				double x = Math.Cos(angle);
				double y = Math.Sin(angle);
				Vec2D _hx_tmp = null;
				if (Vec2D.s_pool == null)
				{
					Vec2D.s_pool = new Array<object>(new object[]{});
				}
				if ((Vec2D.s_pool.length > 0))
				{
					_hx_tmp = ((Vec2D)(Vec2D.s_pool.pop().value));
					_hx_tmp._x = x;
					_hx_tmp._y = y;
				}
				else
				{
					_hx_tmp = new Vec2D(x, y);
				}
				_hx_tmp._weak = false;
				ray = _hx_tmp;
				// Scaling the unit direction makes each ray exactly searchDistance long, the same
				// length raycheck's closeness factor divides by.
				ray._x *= this.searchDistance;
				ray._y *= this.searchDistance;
				bool result = this.raycheck(ray, physics, output);
				if (viz != null)
				{
					// Debug colours: red for a ray that hit another body, magenta for a clear one.
					if (result)
					{
						viz.setColor(new Vec3D(((double)(1)), ((double)(0)), ((double)(0))));
					}
					else
					{
						viz.setColor(new Vec3D(((double)(1)), ((double)(0)), ((double)(1))));
					}
					Vec2D position = physics.body.position;
					double px = position._x;
					double py = position._y;
					Vec2D rayEnd = null;
					if (Vec2D.s_pool == null)
					{
						Vec2D.s_pool = new Array<object>(new object[]{});
					}
					if ((Vec2D.s_pool.length > 0))
					{
						rayEnd = ((Vec2D)(Vec2D.s_pool.pop().value));
						rayEnd._x = px;
						rayEnd._y = py;
					}
					else
					{
						rayEnd = new Vec2D(px, py);
					}
					// The drawn end point is marked weak and listed in s_weaks instead of going
					// back to the pool here.
					rayEnd._weak = true;
					if (Vec2D.s_weaks == null)
					{
						Vec2D.s_weaks = new Array<object>(new object[]{});
					}
					Vec2D.s_weaks.push(rayEnd);
					rayEnd._x += ray._x;
					rayEnd._y += ray._y;
					viz.drawLine(physics.body.position, rayEnd);
				}
				// The ray vector returns to the pool only after raycheck and the drawing are done
				// with it.
				Vec2D.s_pool.push(ray);
			}
			// output.priority now holds the largest closeness among all hits, or 0 when nothing
			// was hit, and is scaled here by this controller's priority. The summed tangents are
			// averaged over the ray count. With numRays 0 the loop is skipped, 1/numRays is
			// infinite and the zero impulse becomes NaN.
			output.priority = (output.priority * this.priority);
			output.impulse._x = (output.impulse._x * (((double)(1)) / this.numRays));
			output.impulse._y = (output.impulse._y * (((double)(1)) / this.numRays));
			double normalizationFactor1 = ((double)(0));
			normalizationFactor1 = Math.Sqrt(((output.impulse._x * output.impulse._x) + ((output.impulse._y * output.impulse._y))));
			if ((normalizationFactor1 > ((double)(0))))
			{
				// With maintainHeading the body keeps its rotation and the impulse alone
				// sidesteps; otherwise it turns to face the averaged impulse. A zero impulse also
				// keeps the rotation.
				if (this.maintainHeading)
				{
					output.desiredHeading = physics.m_rotation;
				}
				else
				{
					if (((output.impulse._x == output.impulse._y) && ((output.impulse._x == ((double)(0))))))
					{
						output.desiredHeading = ((double)(0));
					}
					else
					{
						output.desiredHeading = Math.Atan2(output.impulse._y, output.impulse._x);
					}
				}
			}
			else
			{
				output.desiredHeading = physics.m_rotation;
			}
		}

		public virtual  void mixin(double deltaTime, PhysicsComponent physics, double mixinPriority, ISteeringVisualizer viz, SteeringControllerOutput output)
		{
			// update writes into the shared scratch output, not the caller's, so the caller's
			// values are still intact for blending.
			this.update(deltaTime, physics, viz, model.component.steering.controllers.AvoidObstacles.s_avoidOutput);
			if ((model.component.steering.controllers.AvoidObstacles.s_avoidOutput.priority > ((double)(0))))
			{
				double dh = ((double)(0));
				// Taking PI2 as a full turn, these steps wrap the difference between the two
				// headings into [-π, π). Example: headings 3.0 and -3.0 differ by 6.0. Then (6.0 +
				// π)/2π ≈ 1.455, which floors to 1 and leaves 0.455·2π ≈ 2.858. Subtracting π
				// gives about -0.283, so the two headings are nearly the same.
				double turns = (((output.desiredHeading - model.component.steering.controllers.AvoidObstacles.s_avoidOutput.desiredHeading) + Math.PI) / MathUtils.PI2);
				int loops = ((int)(Math.Floor(turns)));
				turns = ((turns - loops) * MathUtils.PI2);
				turns -= Math.PI;
				dh = turns;
				// When avoidance points more than 0.8π (144°) away from the caller's heading, its
				// impulse and heading are turned half a circle before blending.
				if ((Math.Abs(dh) > (Math.PI * 0.8)))
				{
					model.component.steering.controllers.AvoidObstacles.s_avoidOutput.impulse._x *= ((double)(-1));
					model.component.steering.controllers.AvoidObstacles.s_avoidOutput.impulse._y *= ((double)(-1));
					model.component.steering.controllers.AvoidObstacles.s_avoidOutput.desiredHeading += Math.PI;
				}
				// update scaled priority by this.priority, so this ratio is the nearest hit's
				// closeness, 1 - distance/searchDistance. Example: a hit 1 unit away with
				// searchDistance 4 gives 0.75, so the caller's impulse keeps 25% and avoidance
				// adds 75%. A priority of 0 leaves s_avoidOutput.priority at 0, so this block and
				// its division are skipped.
				double priorityWeight = (model.component.steering.controllers.AvoidObstacles.s_avoidOutput.priority / this.priority);
				double invWeight = (((double)(1)) - priorityWeight);
				output.impulse._x *= invWeight;
				output.impulse._y *= invWeight;
				model.component.steering.controllers.AvoidObstacles.s_avoidOutput.impulse._x *= priorityWeight;
				model.component.steering.controllers.AvoidObstacles.s_avoidOutput.impulse._y *= priorityWeight;
				Vec2D _hx_tmp1 = output.impulse;
				_hx_tmp1._x += model.component.steering.controllers.AvoidObstacles.s_avoidOutput.impulse._x;
				_hx_tmp1._y += model.component.steering.controllers.AvoidObstacles.s_avoidOutput.impulse._y;
				// Heading is taken from avoidance outright, whatever the weight, and the caller's
				// priority can only rise.
				output.desiredHeading = model.component.steering.controllers.AvoidObstacles.s_avoidOutput.desiredHeading;
				output.priority = Math.Max((priorityWeight * mixinPriority), output.priority);
			}
		}

		/// <summary>
		/// Casts one segment from the body to body position + vec and adds a tangent to
		/// output.impulse for each hit on another body. It raises output.priority to the closest
		/// hit's closeness and returns whether any other body was hit.
		/// </summary>
		public virtual  bool raycheck(Vec2D vec, PhysicsComponent physics, SteeringControllerOutput output)
		{
			Vec2D velocity = physics.body.velocity;
			Vec2D position = physics.body.position;
			Vec2D _hx_tmp = null;
			Vec2D _hx_tmp1 = null;
			bool weak = false;
			double x = position._x;
			double y = position._y;
			Vec2D _hx_tmp2 = null;
			Array<object> _hx_tmp3 = null;
			if (Vec2D.s_pool == null)
			{
				Vec2D.s_pool = new Array<object>(new object[]{});
			}
			_hx_tmp3 = Vec2D.s_pool;
			if ((_hx_tmp3.length > 0))
			{
				_hx_tmp2 = ((Vec2D)(Vec2D.s_pool.pop().value));
				_hx_tmp2._x = x;
				_hx_tmp2._y = y;
			}
			else
			{
				_hx_tmp2 = new Vec2D(x, y);
			}
			_hx_tmp2._weak = weak;
			if (weak)
			{
				Array<object> _hx_tmp4 = null;
				if (Vec2D.s_weaks == null)
				{
					Vec2D.s_weaks = new Array<object>(new object[]{});
				}
				_hx_tmp4 = Vec2D.s_weaks;
				_hx_tmp4.push(_hx_tmp2);
			}
			_hx_tmp1 = _hx_tmp2;
			_hx_tmp1._x += vec._x;
			_hx_tmp1._y += vec._y;
			_hx_tmp = _hx_tmp1;
			// multicastSegment fills s_scratch with hits and returns their count; collisionMask
			// limits which bodies are reported.
			int n = physics.space.simulator.multicastSegment(physics.body.position, _hx_tmp, this.collisionMask, model.component.steering.controllers.AvoidObstacles.s_scratch);
			Vec2D _hx_tmp5 = null;
			Vec2D _hx_tmp6 = null;
			bool weak1 = false;
			double x1 = velocity._x;
			double y1 = velocity._y;
			Vec2D _hx_tmp7 = null;
			Array<object> _hx_tmp8 = null;
			if (Vec2D.s_pool == null)
			{
				Vec2D.s_pool = new Array<object>(new object[]{});
			}
			_hx_tmp8 = Vec2D.s_pool;
			if ((_hx_tmp8.length > 0))
			{
				_hx_tmp7 = ((Vec2D)(Vec2D.s_pool.pop().value));
				_hx_tmp7._x = x1;
				_hx_tmp7._y = y1;
			}
			else
			{
				_hx_tmp7 = new Vec2D(x1, y1);
			}
			_hx_tmp7._weak = weak1;
			if (weak1)
			{
				Array<object> _hx_tmp9 = null;
				if (Vec2D.s_weaks == null)
				{
					Vec2D.s_weaks = new Array<object>(new object[]{});
				}
				_hx_tmp9 = Vec2D.s_weaks;
				_hx_tmp9.push(_hx_tmp7);
			}
			_hx_tmp6 = _hx_tmp7;
			// Unit direction of travel, used only to choose a tangent side; zero velocity yields a
			// zero vector.
			double normalizationFactor = Math.Sqrt(((_hx_tmp6._x * _hx_tmp6._x) + ((_hx_tmp6._y * _hx_tmp6._y))));
			if ((normalizationFactor == ((double)(0))))
			{
				_hx_tmp6._x = ((double)(0));
				_hx_tmp6._y = ((double)(0));
			}
			else
			{
				_hx_tmp6._x /= normalizationFactor;
				_hx_tmp6._y /= normalizationFactor;
			}
			_hx_tmp5 = _hx_tmp6;
			bool retval = false;
			int _g = 0;
			while ((_g < n))
			{
				int i = _g++;
				RaycastResult result = ((RaycastResult)(model.component.steering.controllers.AvoidObstacles.s_scratch[i]));
				Body body = result.body;
				if ((((object)(body)) == ((object)(physics.body))))
				{
				}
				else
				{
					Vec2D normal = result.normal;
					// Closeness runs from 1 at the body to 0 at the ray's full length. Example: a
					// hit at distance 3 with searchDistance 4 gives 0.25.
					double m = (((double)(1)) - (result.distance / this.searchDistance));
					Vec2D tangent = null;
					// The candidates are the normal rotated by ±90°: (-ny, nx) and (ny, -nx). Each
					// side of the test is one candidate's dot product with the travel direction,
					// so the tangent closer to the current motion wins and the body slides along
					// the obstacle. Zero velocity makes both dots zero and picks (ny, -nx).
					if ((((-normal._y * _hx_tmp5._x) + ((normal._x * _hx_tmp5._y))) > (((normal._y * _hx_tmp5._x)) - ((normal._x * _hx_tmp5._y)))))
					{
						double x2 = -normal._y;
						double y2 = normal._x;
						Vec2D _hx_tmp10 = null;
						Array<object> _hx_tmp11 = null;
						if (Vec2D.s_pool == null)
						{
							Vec2D.s_pool = new Array<object>(new object[]{});
						}
						_hx_tmp11 = Vec2D.s_pool;
						if ((_hx_tmp11.length > 0))
						{
							_hx_tmp10 = ((Vec2D)(Vec2D.s_pool.pop().value));
							_hx_tmp10._x = x2;
							_hx_tmp10._y = y2;
						}
						else
						{
							_hx_tmp10 = new Vec2D(x2, y2);
						}
						_hx_tmp10._weak = false;
						tangent = _hx_tmp10;
					}
					else
					{
						double x3 = normal._y;
						double y3 = -normal._x;
						Vec2D _hx_tmp13 = null;
						Array<object> _hx_tmp14 = null;
						if (Vec2D.s_pool == null)
						{
							Vec2D.s_pool = new Array<object>(new object[]{});
						}
						_hx_tmp14 = Vec2D.s_pool;
						if ((_hx_tmp14.length > 0))
						{
							_hx_tmp13 = ((Vec2D)(Vec2D.s_pool.pop().value));
							_hx_tmp13._x = x3;
							_hx_tmp13._y = y3;
						}
						else
						{
							_hx_tmp13 = new Vec2D(x3, y3);
						}
						_hx_tmp13._weak = false;
						tangent = _hx_tmp13;
					}
					// Tangents from every hit on every ray add up here; update averages them
					// afterwards.
					Vec2D _hx_tmp16 = output.impulse;
					_hx_tmp16._x += tangent._x;
					_hx_tmp16._y += tangent._y;
					Vec2D.s_pool.push(tangent);
					if ((output.priority < m))
					{
						output.priority = m;
					}
					retval = true;
					// The result's body reference is cleared before it goes to RaycastResult's
					// freelist for reuse.
					result.body = null;
					model.component.space.RaycastResult.s_freelist.push(result);
				}
			}
			// Returns the two pooled vectors taken above; neither may be used after this point.
			Vec2D.s_pool.push(_hx_tmp5);
			Vec2D.s_pool.push(_hx_tmp);
			return retval;
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 434935485:
				{
					this.searchDistance = ((double)(value));
					return value;
				}

				
				case 522517679:
				{
					// A float written through reflection is truncated to int for the ray count.
					this.numRays = ((int)(value));
					return value;
				}

				
				case 645844340:
				{
					this.spreadDegrees = value;
					return value;
				}

				
				case 993950564:
				{
					this.priority = value;
					return value;
				}

				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}

			}
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 420597687:
				{
					this.maintainHeading = Runtime.toBool(value);
					return value;
				}

				
				case 434935485:
				{
					this.searchDistance = Runtime.toDouble(value);
					return value;
				}

				
				case 522517679:
				{
					this.numRays = Runtime.toInt(value);
					return value;
				}

				
				case 645844340:
				{
					this.spreadDegrees = Runtime.toDouble(value);
					return value;
				}

				
				case 680277630:
				{
					// The mask can be written directly through reflection, skipping getMask.
					this.collisionMask = ((long)(value));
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
				case 117802505:
				{
					return new Closure(this, "update", 117802505);
				}

				
				case 141560961:
				{
					return new Closure(this, "mixin", 141560961);
				}

				
				case 420597687:
				{
					return this.maintainHeading;
				}

				
				case 434935485:
				{
					return this.searchDistance;
				}

				
				case 522517679:
				{
					return this.numRays;
				}

				
				case 645844340:
				{
					return this.spreadDegrees;
				}

				
				case 680277630:
				{
					return this.collisionMask;
				}

				
				case 993950564:
				{
					return this.priority;
				}

				
				case 1627263646:
				{
					return new Closure(this, "raycheck", 1627263646);
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 434935485:
				{
					return this.searchDistance;
				}

				
				case 522517679:
				{
					return ((double)(this.numRays));
				}

				
				case 645844340:
				{
					return this.spreadDegrees;
				}

				
				case 993950564:
				{
					return this.priority;
				}

				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}
		}

		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 117802505:
				{
					this.update(Runtime.toDouble(dynargs[0]), ((PhysicsComponent)(dynargs[1])), ((ISteeringVisualizer)(dynargs[2])), ((SteeringControllerOutput)(dynargs[3])));
					break;
				}

				
				case 141560961:
				{
					this.mixin(Runtime.toDouble(dynargs[0]), ((PhysicsComponent)(dynargs[1])), Runtime.toDouble(dynargs[2]), ((ISteeringVisualizer)(dynargs[3])), ((SteeringControllerOutput)(dynargs[4])));
					break;
				}

				
				case 1627263646:
				{
					// raycheck is the only method here whose result is passed back; update and
					// mixin fall through to return null.
					return this.raycheck(((Vec2D)(dynargs[0])), ((PhysicsComponent)(dynargs[1])), ((SteeringControllerOutput)(dynargs[2])));
				}

				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}

			}
			return null;
		}

		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("collisionMask");
			baseArr.push("spreadDegrees");
			baseArr.push("maintainHeading");
			baseArr.push("numRays");
			baseArr.push("searchDistance");
			baseArr.push("priority");
			base.__hx_getFields(baseArr);
		}
	}
}
