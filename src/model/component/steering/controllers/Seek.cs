/*
 * Steers a physics body straight toward a point. It writes a direction impulse, a desired heading
 * and a priority into a SteeringControllerOutput that the caller supplies. update resolves the
 * optional PhysicsTarget to a position and passes it to seekTo, which does all the work and can
 * also be called directly with any position. Inside a slowing radius (minDistance), the impulse
 * and priority shrink in proportion to distance; outside it they are at full strength. When
 * obstacle groups are configured, an AvoidObstacles helper built once by the constructor is mixed
 * into the same output after every seek.
 */
using System;
using haxe.root;

namespace model.component.steering.controllers
{
	
	/// <summary>
	/// seekTo overwrites the priority, heading and impulse of the output before doing anything
	/// else, so no value from an earlier call survives into the result.
	/// </summary>
	public class Seek : global::haxe.lang.HxObject, global::haxe.lang.IHxObject, global::model.component.steering.ISteeringController
	{
		
		/// <summary>
		/// Builds an instance without running the field setup, so every field keeps its default: a
		/// null target, zero priority and no avoidance helper. __hx_createEmpty uses this to make
		/// blank objects.
		/// </summary>
		public Seek(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public Seek(double priority, object @params)
		{
			model.component.steering.controllers.Seek.__hx_ctor_model_component_steering_controllers_Seek(this, priority, @params);
		}
		
		/// <summary>
		/// Reads settings from a dynamically typed params object. tankSteering and minDistance are
		/// optional and default to false and 0, and a minDistance of 0 turns off the slowing radius
		/// in seekTo. target and obstacleCollisionGroups have no defaults, so a missing entry
		/// leaves them null.
		/// </summary>
		public static void __hx_ctor_model_component_steering_controllers_Seek(global::model.component.steering.controllers.Seek __temp_me659, double priority, object @params)
		{
			__temp_me659.priority = priority;
			__temp_me659.target = ((global::model.component.physics.PhysicsTarget) (global::haxe.lang.Runtime.getField(@params, "target", 116192081, true)) );
			if (global::haxe.lang.Null< object >.ofDynamic< bool >(global::haxe.lang.Runtime.getField(@params, "tankSteering", 573435003, true)).hasValue) {
				__temp_me659.tankSteering = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(@params, "tankSteering", 573435003, true));
			}
			 else {
				__temp_me659.tankSteering = false;
			}
			
			__temp_me659.obstacleCollisionGroups = global::haxe.root.Array< object >.@__hx_cast< object >(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(@params, "obstacleCollisionGroups", 462303447, true)) ));
			if (global::haxe.lang.Null< object >.ofDynamic< double >(global::haxe.lang.Runtime.getField(@params, "minDistance", 648364775, true)).hasValue) {
				__temp_me659.minDistance = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(@params, "minDistance", 648364775, true));
			}
			 else {
				__temp_me659.minDistance = 0;
			}
			
			// The avoidance helper exists only when groups were given. It gets its own priority of
			// 1 and a params object carrying the same group list, and seekTo checks it for null
			// before use.
			if (__temp_me659.obstacleCollisionGroups != default(global::haxe.root.Array<object>)) {
				__temp_me659.m_avoidObstacles = new global::model.component.steering.controllers.AvoidObstacles(1, ((object) (new global::haxe.lang.DynamicObject(new int[]{1844716134}, new object[]{__temp_me659.obstacleCollisionGroups}, new int[]{}, new double[]{})) ));
			}
			
		}
		
		public static new object __hx_createEmpty()
		{
			return new global::model.component.steering.controllers.Seek(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Positional form for the dynamic runtime: arr[0] is the priority and arr[1] the
			// params object, in the constructor's order.
			return new global::model.component.steering.controllers.Seek(global::haxe.lang.Runtime.toDouble(arr[0]), ((object) (arr[1]) ));
		}
		
		/// <summary>
		/// Optional. When it is null, update passes a null position, and seekTo leaves a zero
		/// impulse at zero priority apart from any avoidance contribution.
		/// </summary>
		public global::model.component.physics.PhysicsTarget target;
		
		/// <summary>
		/// Priority reported at full strength outside the slowing radius. Inside the radius it is
		/// scaled down, and at zero distance it drops to 0.
		/// </summary>
		public double priority;
		
		public bool tankSteering;
		
		public global::haxe.root.Array< object > obstacleCollisionGroups;
		
		/// <summary>
		/// Radius of the slowing zone. A value of 0 or less gives a unit-length impulse at full
		/// priority at any distance.
		/// </summary>
		public double minDistance;
		
		/// <summary>
		/// Made once by the constructor and reused on every call. It is null when no obstacle
		/// groups were supplied.
		/// </summary>
		public global::model.component.steering.controllers.AvoidObstacles m_avoidObstacles;
		
		public virtual void update(double deltaTime, global::model.component.physics.PhysicsComponent physics, global::model.component.steering.ISteeringVisualizer viz, global::model.component.steering.SteeringControllerOutput output)
		{
			global::math.Vec2D targetPos = default(global::math.Vec2D);
			// A null target leaves targetPos null, which seekTo treats as nothing to seek rather
			// than as the origin.
			if (this.target != null) {
				targetPos = global::model.component.physics.PhysicsTargeting.resolve(this.target);
			}
			 else {
				targetPos = default(global::math.Vec2D);
			}
			
			this.seekTo(targetPos, deltaTime, physics, viz, output);
		}
		
		public virtual void seekTo(global::math.Vec2D targetPos, double deltaTime, global::model.component.physics.PhysicsComponent physics, global::model.component.steering.ISteeringVisualizer viz, global::model.component.steering.SteeringControllerOutput output)
		{
			// Resets the output first: zero priority, the current rotation as the heading, and a
			// zero impulse. These values stay in place when targetPos is null.
			output.priority = ((double) (0) );
			output.desiredHeading = physics.m_rotation;
			global::math.Vec2D impulse = output.impulse;
			impulse._x = ((double) (0) );
			impulse._y = ((double) (0) );
			// toTarget and the later vector locals all refer to output.impulse. The offset,
			// scaling and normalising below are therefore done in place on the output vector, with
			// no temporary vector.
			global::math.Vec2D toTarget = impulse;
			if (targetPos != default(global::math.Vec2D)) {
				global::math.Vec2D this2 = physics.body.position;
				double maxSpeed = physics.steering.maximumLinearVelocity;
				global::math.Vec2D this3 = default(global::math.Vec2D);
				global::math.Vec2D this4 = output.impulse;
				// Writes target minus body position straight into output.impulse; distance is then
				// the length of that vector.
				this4._x = targetPos._x;
				this4._y = targetPos._y;
				this3 = this4;
				this3._x -= this2._x;
				this3._y -= this2._y;
				toTarget = this3;
				double distance = ((double) (0) );
				global::math.Vec2D this5 = output.impulse;
				distance = global::System.Math.Sqrt(( ( this5._x * this5._x ) + ( this5._y * this5._y ) ));
				// Slowing-radius branch: speed rises linearly with distance and caps at maxSpeed
				// from minDistance outward. Example: maxSpeed 4, minDistance 2 and distance 1 give
				// speed 2. The vector is scaled to length 2, priority is halved, and dividing by
				// maxSpeed leaves an impulse of length 0.5. At distance 10 the speed caps at 4 and
				// the impulse ends at length 1.
				if (( ( ( this.minDistance > 0 ) && ( distance > 0 ) ) && ( maxSpeed > 0 ) )) {
					double speed = ((double) (0) );
					double calculatedSpeed = maxSpeed * ( distance / this.minDistance );
					if (calculatedSpeed < maxSpeed) {
						speed = calculatedSpeed;
					}
					 else {
						speed = maxSpeed;
					}
					
					double speedMod = speed / distance;
					global::math.Vec2D this6 = output.impulse;
					this6._x *= speedMod;
					this6._y *= speedMod;
					if (speedMod > 0) {
						double returnValue = ((double) (0) );
						global::math.Vec2D this7 = output.impulse;
						// A zero vector gives heading 0 without calling Atan2.
						if (( ( this7._x == this7._y ) && ( this7._x == 0 ) )) {
							returnValue = ((double) (0) );
						}
						 else {
							returnValue = global::System.Math.Atan2(this7._y, this7._x);
						}
						
						output.desiredHeading = returnValue;
					}
					 else {
						output.desiredHeading = physics.m_rotation;
					}
					
					// Priority fades with speed/maxSpeed, so a unit that is nearly arrived yields
					// to other controllers.
					output.priority = ( this.priority * ( speed / maxSpeed ) );
					global::math.Vec2D this8 = output.impulse;
					// Dividing by maxSpeed turns the speed-scaled vector into a fraction of full
					// speed, so the impulse length stays between 0 and 1.
					double distRemapped = ((double) (1) ) / maxSpeed;
					this8._x *= distRemapped;
					this8._y *= distRemapped;
				}
				 else if (distance > 0) {
					global::math.Vec2D this9 = output.impulse;
					double distRemapped1 = ((double) (1) ) / distance;
					this9._x *= distRemapped1;
					this9._y *= distRemapped1;
					double returnValue1 = ((double) (0) );
					global::math.Vec2D this10 = output.impulse;
					if (( ( this10._x == this10._y ) && ( this10._x == 0 ) )) {
						returnValue1 = ((double) (0) );
					}
					 else {
						returnValue1 = global::System.Math.Atan2(this10._y, this10._x);
					}
					
					output.desiredHeading = returnValue1;
					output.priority = this.priority;
				}
				 else {
					// The body is exactly on the target, so there is nothing to steer for: zero
					// impulse, current heading kept, and priority 0.
					global::math.Vec2D this11 = output.impulse;
					this11._x = ((double) (0) );
					this11._y = ((double) (0) );
					output.desiredHeading = physics.m_rotation;
					output.priority = ((double) (0) );
				}
				
				// Runs after the impulse, heading and priority are final, so tankSteer works on
				// the finished seek result in the output object.
				if (this.tankSteering) {
					output.tankSteer(physics);
				}
				
				// Debug drawing: a red line from the body to the target and a small circle at the
				// target.
				if (viz != null) {
					viz.setColor(new global::math.Vec3D(((double) (1) ), ((double) (0) ), ((double) (0) )));
					viz.drawLine(physics.body.position, targetPos);
					viz.drawCircle(0.2, targetPos);
				}
				
			}
			
			// Runs even when there is no target, so avoidance can still contribute. It gets this
			// controller's base priority and the same output, after the seek result is written.
			if (this.m_avoidObstacles != null) {
				this.m_avoidObstacles.mixin(deltaTime, physics, this.priority, viz, output);
			}
			
		}
		
		/// <summary>
		/// Dynamic setter for floating-point fields. Only minDistance and priority are handled
		/// here; any other field goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 648364775:
					{
						this.minDistance = ((double) (value) );
						return value;
					}
					
					
					case 993950564:
					{
						this.priority = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic setter for object values. Setting obstacleCollisionGroups this way does not
		/// rebuild m_avoidObstacles, which only the constructor creates.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 647204641:
					{
						this.m_avoidObstacles = ((global::model.component.steering.controllers.AvoidObstacles) (value) );
						return value;
					}
					
					
					case 648364775:
					{
						this.minDistance = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 462303447:
					{
						this.obstacleCollisionGroups = global::haxe.root.Array< object >.@__hx_cast< object >(((global::haxe.root.Array) (value) ));
						return value;
					}
					
					
					case 573435003:
					{
						this.tankSteering = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 993950564:
					{
						this.priority = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 116192081:
					{
						this.target = ((global::model.component.physics.PhysicsTarget) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic getter: the two steering methods come back as closures bound to this instance,
		/// and the fields as their current values.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1704402195:
					{
						return new global::haxe.lang.Closure(this, "seekTo", 1704402195);
					}
					
					
					case 117802505:
					{
						return new global::haxe.lang.Closure(this, "update", 117802505);
					}
					
					
					case 647204641:
					{
						return this.m_avoidObstacles;
					}
					
					
					case 648364775:
					{
						return this.minDistance;
					}
					
					
					case 462303447:
					{
						return this.obstacleCollisionGroups;
					}
					
					
					case 573435003:
					{
						return this.tankSteering;
					}
					
					
					case 993950564:
					{
						return this.priority;
					}
					
					
					case 116192081:
					{
						return this.target;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 648364775:
					{
						return this.minDistance;
					}
					
					
					case 993950564:
					{
						return this.priority;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic call dispatch. Arguments are cast in the order of each method's parameters, and
		/// a handled call returns null because both methods return nothing.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1704402195:
					{
						this.seekTo(((global::math.Vec2D) (dynargs[0]) ), global::haxe.lang.Runtime.toDouble(dynargs[1]), ((global::model.component.physics.PhysicsComponent) (dynargs[2]) ), ((global::model.component.steering.ISteeringVisualizer) (dynargs[3]) ), ((global::model.component.steering.SteeringControllerOutput) (dynargs[4]) ));
						break;
					}
					
					
					case 117802505:
					{
						this.update(global::haxe.lang.Runtime.toDouble(dynargs[0]), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ), ((global::model.component.steering.ISteeringVisualizer) (dynargs[2]) ), ((global::model.component.steering.SteeringControllerOutput) (dynargs[3]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_avoidObstacles");
			baseArr.push("minDistance");
			baseArr.push("obstacleCollisionGroups");
			baseArr.push("tankSteering");
			baseArr.push("priority");
			baseArr.push("target");
			base.__hx_getFields(baseArr);
		}
		
	}
}
