/*
 * Carries one steering controller's result (an impulse, a desired heading and a priority) to
 * SteeringComponent, which reads it right after each controller update. tankSteer fills the
 * impulse for a body that can only push along its facing: a unit vector along the current
 * rotation, shortened as the heading error grows. The remaining members let the Haxe runtime reach
 * the three fields by name hash.
 */
using haxe.root;

namespace model.component.steering {
	public class SteeringControllerOutput : global::haxe.lang.HxObject {
		/// <summary>
		/// Skips the initializer, so impulse stays null and priority and desiredHeading stay 0.
		/// </summary>
		public SteeringControllerOutput(global::haxe.lang.EmptyObject empty) {
		}

		
		public SteeringControllerOutput() {
			unchecked {
				global::model.component.steering.SteeringControllerOutput.__hx_ctor_model_component_steering_SteeringControllerOutput(this);
			}
		}

		
		/// <summary>
		/// Starts with a zeroed pooled impulse vector (not weak), priority 0 and desiredHeading 0.
		/// </summary>
		public static void __hx_ctor_model_component_steering_SteeringControllerOutput(global::model.component.steering.SteeringControllerOutput __temp_me338) {
			unchecked {
				bool _this = false;
				global::math.Vec2D _this1 = default(global::math.Vec2D);
				global::haxe.root.Array<object> _this2 = default(global::haxe.root.Array<object>);
				if (object.ReferenceEquals(global::math.Vec2D.s_pool, default(global::haxe.root.Array<object>))) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				_this2 = global::math.Vec2D.s_pool;
				if (( _this2.length > 0 )) {
					_this1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					_this1._x = ((double) (0) );
					_this1._y = ((double) (0) );
				}
				else {
					_this1 = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
				}
				
				_this1._weak = _this;
				if (_this) {
					global::haxe.root.Array<object> _this3 = default(global::haxe.root.Array<object>);
					if (object.ReferenceEquals(global::math.Vec2D.s_weaks, default(global::haxe.root.Array<object>))) {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					_this3 = global::math.Vec2D.s_weaks;
					_this3.push(_this1);
				}
				
				__temp_me338.impulse = _this1;
				__temp_me338.priority = ((double) (0) );
				__temp_me338.desiredHeading = ((double) (0) );
			}
		}

		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::model.component.steering.SteeringControllerOutput(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}

		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.steering.SteeringControllerOutput();
			}
		}

		
		/// <summary>
		/// Expects desiredHeading to be set beforehand. It writes only impulse; priority and
		/// desiredHeading are left as they are.
		/// </summary>
		public virtual void tankSteer(global::model.component.physics.PhysicsComponent physics) {
			unchecked {
				double amountAgain = ((double) (0) );
				double amountLast = ((double) (0) );
				// The heading error is wrapped into [−π, π) with the floor formula, and only its
				// size is used afterwards.
				double c = ((double) (( ( ( physics.m_rotation - this.desiredHeading ) + global::System.Math.PI ) / global::utils.MathUtils.PI2 )) );
				int turns = ((int) (global::System.Math.Floor(((double) (c) ))) );
				c = ((double) (( ( ( c - turns ) * global::utils.MathUtils.PI2 ) - global::System.Math.PI )) );
				amountLast = ((double) (c) );
				amountAgain = ((double) (global::System.Math.Abs(((double) (amountLast) ))) );
				global::math.Vec2D f = default(global::math.Vec2D);
				double rotation = ((double) (physics.m_rotation) );
				// Builds the facing unit vector (cos r, sin r) from a pooled Vec2D.
				double x = ((double) (global::System.Math.Cos(((double) (rotation) ))) );
				double y = ((double) (global::System.Math.Sin(((double) (rotation) ))) );
				bool _this2 = false;
				global::math.Vec2D _this3 = default(global::math.Vec2D);
				global::haxe.root.Array<object> _this4 = default(global::haxe.root.Array<object>);
				if (object.ReferenceEquals(global::math.Vec2D.s_pool, default(global::haxe.root.Array<object>))) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				_this4 = global::math.Vec2D.s_pool;
				if (( _this4.length > 0 )) {
					_this3 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					_this3._x = ((double) (x) );
					_this3._y = ((double) (y) );
				}
				else {
					_this3 = new global::math.Vec2D(((double) (x) ), ((double) (y) ));
				}
				
				_this3._weak = _this2;
				if (_this2) {
					global::haxe.root.Array<object> _this5 = default(global::haxe.root.Array<object>);
					if (object.ReferenceEquals(global::math.Vec2D.s_weaks, default(global::haxe.root.Array<object>))) {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					_this5 = global::math.Vec2D.s_weaks;
					_this5.push(_this3);
				}
				
				f = _this3;
				// The components are copied into impulse before the temporary goes back to the
				// pool, because a later pool user may overwrite it.
				global::math.Vec2D _this6 = this.impulse;
				_this6._x = ((double) (f._x) );
				_this6._y = ((double) (f._y) );
				global::math.Vec2D.s_pool.push(f);
				// scale falls linearly from 1 at zero error to 0 at π/2 or more. Example: an error
				// of π/4 gives 0.5, while facing sideways or away gives a zero impulse.
				double scale = ((double) (( 1.0 - global::System.Math.Min(1.0, ( amountAgain / ( global::System.Math.PI / 2d ) )) )) );
				global::math.Vec2D this4 = this.impulse;
				// The vector already has length 1 up to rounding, so normalising changes it very
				// little; the zero branch handles a zero length.
				double len = ((double) (global::System.Math.Sqrt(((double) (( ( this4._x * this4._x ) + ( this4._y * this4._y ) )) ))) );
				if (( len == 0 )) {
					this4._x = ((double) (0) );
					this4._y = ((double) (0) );
				}
				else {
					this4._x = ((double) (( this4._x / len )) );
					this4._y = ((double) (( this4._y / len )) );
				}
				
				this4._x = ((double) (( this4._x * scale )) );
				this4._y = ((double) (( this4._y * scale )) );
			}
		}

		
		/// <summary>
		/// Writes priority or desiredHeading as a double, chosen by name hash.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 993950564:
					{
						this.priority = ((double) (value) );
						return value;
					}
					
					case 1465332616:
					{
						this.desiredHeading = ((double) (value) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}

		
		/// <summary>
		/// Writes a field by name hash; impulse is stored by reference, not copied.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 993950564:
					{
						this.priority = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 1465332616:
					{
						this.desiredHeading = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 1841123509:
					{
						this.impulse = ((global::math.Vec2D) (value) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}

		
		/// <summary>
		/// Reads by name hash: tankSteer returns a bound Closure, and fields return their values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2133153479:
					{
						return new global::haxe.lang.Closure(this, "tankSteer", 2133153479);
					}
					
					case 993950564:
					{
						return this.priority;
					}
					
					case 1465332616:
					{
						return this.desiredHeading;
					}
					
					case 1841123509:
					{
						return this.impulse;
					}
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}

		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 993950564:
					{
						return this.priority;
					}
					
					case 1465332616:
					{
						return this.desiredHeading;
					}
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}

		
		/// <summary>
		/// Calls tankSteer with its physics argument taken from the first slot, then returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 2133153479:
					{
						this.tankSteer(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
						break;
					}
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}

		
		/// <summary>
		/// Lists the three field names before those of the base class.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("priority");
				baseArr.push("desiredHeading");
				baseArr.push("impulse");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}

		
		/// <summary>
		/// Direction and strength of the push; SteeringComponent multiplies it by the speed budget.
		/// </summary>
		public global::math.Vec2D impulse;
		
		/// <summary>
		/// Target heading, compared against PhysicsComponent.m_rotation in tankSteer and used as
		/// the turn target by SteeringComponent.
		/// </summary>
		public double desiredHeading;
		
		/// <summary>
		/// SteeringComponent compares it with strict greater-than, so the highest value wins and
		/// ties go to the earlier controller.
		/// </summary>
		public double priority;
		
	}
}
