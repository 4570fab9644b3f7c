/*
 * Drives a physics-backed entity from a list of steering controllers each frame. onUpdate asks
 * every controller to fill the single shared static SteeringControllerOutput, keeps the output
 * with the strictly highest priority, and turns its impulse into a velocity-correcting impulse on
 * the PhysicsComponent. It also turns the body toward the chosen heading at a limited, damped
 * rate. The PhysicsComponent reference is set by initializeSiblingReferences and cleared by
 * releaseSiblingReferences, so updates must run between the two. Debug lines are drawn only for
 * the controller named in controllerToVisualize, and the remaining members let the Haxe runtime
 * reach the fields through name hashes.
 */
using haxe.root;

namespace model.component.steering {
	/// <summary>
	/// Every instance shares the static s_output buffer, so controller updates of different
	/// instances must not overlap: each value is read right after the controller call that wrote
	/// it.
	/// </summary>
	public class SteeringComponent : global::model.component.ModelComponent {
		/// <summary>
		/// Skips the field initializer, so the defaults set in
		/// __hx_ctor_model_component_steering_SteeringComponent (NaN heading, pooled vectors, empty
		/// controller list) are not present after this constructor.
		/// </summary>
		public SteeringComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}

		
		/// <summary>
		/// Normal construction, which runs the field initializer below.
		/// </summary>
		public SteeringComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.steering.SteeringComponent.__hx_ctor_model_component_steering_SteeringComponent(this);
			}
		}

		
		/// <summary>
		/// Sets velocityMultiplier to 1, maximumImpulseForce to 3.5, gives an empty controller
		/// list, a NaN desiredHeading, and two zeroed pooled vectors for lastImpulse and m_lastVel.
		/// maximumLinearVelocity and maximumAngularVelocity are left at 0, so until they are set
		/// the speed budget is 0 and the turn allowance is 0.
		/// </summary>
		public static void __hx_ctor_model_component_steering_SteeringComponent(global::model.component.steering.SteeringComponent __temp_me654) {
			unchecked {
				__temp_me654.velocityMultiplier = ((double) (1) );
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me654);
				__temp_me654.m_controllers = new global::haxe.root.Array<object>(new object[]{});
				__temp_me654.maximumImpulseForce = ((double) (3.5) );
				// NaN marks that no heading has been chosen yet; the first onUpdate replaces it
				// with the body's current rotation.
				__temp_me654.desiredHeading = global::System.Double.NaN;
				bool _this = false;
				global::math.Vec2D _this1 = default(global::math.Vec2D);
				global::haxe.root.Array<object> _this2 = default(global::haxe.root.Array<object>);
				// The Vec2D pool is created lazily. A pooled vector is reused with both components
				// reset to zero; if the pool is empty, a new vector is made.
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
				
				// The weak flag is false here, so this vector is not registered in Vec2D.s_weaks,
				// unlike the temporaries in onUpdate's debug drawing.
				_this1._weak = _this;
				if (_this) {
					global::haxe.root.Array<object> _this3 = default(global::haxe.root.Array<object>);
					if (object.ReferenceEquals(global::math.Vec2D.s_weaks, default(global::haxe.root.Array<object>))) {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					_this3 = global::math.Vec2D.s_weaks;
					_this3.push(_this1);
				}
				
				// lastImpulse is reused on every update rather than reallocated.
				__temp_me654.lastImpulse = _this1;
				__temp_me654.m_lastAngle = ((double) (0) );
				bool _this4 = false;
				global::math.Vec2D _this5 = default(global::math.Vec2D);
				global::haxe.root.Array<object> _this6 = default(global::haxe.root.Array<object>);
				if (object.ReferenceEquals(global::math.Vec2D.s_pool, default(global::haxe.root.Array<object>))) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				_this6 = global::math.Vec2D.s_pool;
				if (( _this6.length > 0 )) {
					_this5 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					_this5._x = ((double) (0) );
					_this5._y = ((double) (0) );
				}
				else {
					_this5 = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
				}
				
				_this5._weak = _this4;
				if (_this4) {
					global::haxe.root.Array<object> _this7 = default(global::haxe.root.Array<object>);
					if (object.ReferenceEquals(global::math.Vec2D.s_weaks, default(global::haxe.root.Array<object>))) {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}
					
					_this7 = global::math.Vec2D.s_weaks;
					_this7.push(_this5);
				}
				
				// Holds a copy of the body velocity, written at the end of each onUpdate.
				__temp_me654.m_lastVel = _this5;
			}
		}

		
		/// <summary>
		/// Damping constant: the share of the limited turn step that onUpdate applies.
		/// </summary>
		public static double ANGLE_DAMPER;
		
		/// <summary>
		/// Shared by every SteeringComponent and every controller. Each controller overwrites it in
		/// update, and onUpdate reads it before the next controller runs, so a field a controller
		/// leaves unwritten keeps whatever the previous writer put there.
		/// </summary>
		public static global::model.component.steering.SteeringControllerOutput s_output;
		
		public static object __meta__;
		static SteeringComponent() {
			unchecked {
				object result = ((object) (null) );
				// Builds a per-field metadata object keyed by field-name hashes. This code only
				// stores it in __meta__ and never reads it back.
				object controllersMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{}) ) );
				object physicsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[]{}, new double[]{}) ) );
				object velocityMultiplierMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{846436860}, new object[1], new int[]{}, new double[]{}) ) );
				object maximumLinearVelocityMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{122191782, 742910010}, new object[2], new int[]{}, new double[]{}) ) );
				object maximumAngularVelocityMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{122191782, 742910010}, new object[2], new int[]{}, new double[]{}) ) );
				object maximumImpulseForceMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}) ) );
				object controllerToVisualizeMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{}) ) );
				object visualizerMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{}) ) );
				object lastSelectedControllerMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[1], new int[]{}, new double[]{}) ) );
				result = ((object) (new global::haxe.lang.DynamicObject(new int[]{56877773, 402183518, 570880087, 625306717, 802771743, 1045510343, 1060596982, 1448121342, 1493387554}, new object[]{lastSelectedControllerMeta, visualizerMeta, controllersMeta, controllerToVisualizeMeta, maximumAngularVelocityMeta, physicsMeta, maximumImpulseForceMeta, velocityMultiplierMeta, maximumLinearVelocityMeta}, new int[]{}, new double[]{}) ) );
				global::model.component.steering.SteeringComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{result}, new int[]{}, new double[]{});
				global::model.component.steering.SteeringComponent.ANGLE_DAMPER = ((double) (0.5) );
				// s_output is created once, at type load, so the first onUpdate of any instance
				// already has a buffer.
				global::model.component.steering.SteeringComponent.s_output = new global::model.component.steering.SteeringControllerOutput();
			}
		}

		
		public static int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}

		
		/// <summary>
		/// Creates an instance without running the initializer, so desiredHeading is 0 rather than
		/// NaN, and lastImpulse, m_lastVel and m_controllers are null. These fields must be filled,
		/// for example through __hx_setField, before onUpdate, which reads m_controllers.length.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				return new global::model.component.steering.SteeringComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}

		
		/// <summary>
		/// Creates a fully initialised instance; the argument array is ignored.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.steering.SteeringComponent();
			}
		}

		
		/// <summary>
		/// Declares PhysicsComponent as required, which matches the lookup in
		/// initializeSiblingReferences and the use of physics throughout onUpdate.
		/// </summary>
		public override global::haxe.root.Array<object> getDependencies() {
			unchecked {
				return new global::haxe.root.Array<object>(new object[]{typeof(global::model.component.physics.PhysicsComponent)});
			}
		}

		
		/// <summary>
		/// Returns the internal list itself, so changes made through it take effect in the next
		/// onUpdate.
		/// </summary>
		public global::haxe.root.Array<object> get_controllers() {
			unchecked {
				return this.m_controllers;
			}
		}

		
		/// <summary>
		/// Stores a shallow copy, so later changes to the caller's array do not reach the
		/// component, though the controller objects themselves are shared. A null argument throws
		/// when copy is called.
		/// </summary>
		public global::haxe.root.Array<object> set_controllers(global::haxe.root.Array<object> c) {
			unchecked {
				this.m_controllers = c.copy();
				return this.m_controllers;
			}
		}

		
		/// <summary>
		/// Runs once per frame. It clears lastImpulse, picks the highest-priority controller
		/// output, builds and applies the impulse, turns toward the chosen heading, then records
		/// the last heading, angle and velocity. deltaTime only scales the turn limit; the impulse
		/// is not scaled by it.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			unchecked {
				global::model.component.physics.PhysicsComponent physics = this.physics;
				// Nothing happens, not even a turn, when the body is outside a physics space or no
				// controllers are set. physics itself must be non-null here.
				if (( ( physics.space == null ) || ( ( this.m_controllers.length <= 0 ) ) )) {
					return;
				}
				
				// Starts below every finite priority, so the first controller reporting a finite
				// priority is taken unless a later one is higher. A NaN or negative-infinity
				// priority never wins the comparison.
				double highestPriority = global::haxe.root.Math.NEGATIVE_INFINITY;
				// Cleared so that, when no controller is selected, no impulse from the previous
				// frame is reused. The velocity correction below still runs, now with a zero
				// target.
				global::math.Vec2D this1 = this.lastImpulse;
				this1._x = ((double) (0) );
				this1._y = ((double) (0) );
				// tankRotation is the heading to turn toward; it stays at the current rotation
				// unless a controller is selected.
				double tankRotation = ((double) (physics.m_rotation) );
				if (global::System.Double.IsNaN(this.desiredHeading)) {
					this.desiredHeading = tankRotation;
				}
				
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.m_controllers;
				while (( _g < _g1.length )) {
					global::model.component.steering.ISteeringController controller = ((global::model.component.steering.ISteeringController) (_g1[_g]) );
					 ++ _g;
					global::model.component.steering.ISteeringVisualizer visualizerToUse = default(global::model.component.steering.ISteeringVisualizer);
					// Only the controller that is the same object as controllerToVisualize
					// receives the visualizer; every other controller receives null.
					if (object.ReferenceEquals(this.controllerToVisualize, controller)) {
						visualizerToUse = this.visualizer;
					}
					else {
						visualizerToUse = default(global::model.component.steering.ISteeringVisualizer);
					}
					
					// The controller writes its result into the shared s_output, which is read
					// immediately after.
					controller.update(deltaTime, physics, visualizerToUse, global::model.component.steering.SteeringComponent.s_output);
					// Debug drawing, starting from the body position: a yellow line along the
					// output impulse direction (length 5), a magenta line along the current
					// rotation (length 2), and a grey line for the body velocity.
					if (!(object.ReferenceEquals(visualizerToUse, default(global::model.component.steering.ISteeringVisualizer)))) {
						visualizerToUse.setColor(new global::math.Vec3D(((double) (1) ), ((double) (1) ), ((double) (0) )));
						global::math.Vec2D _this = default(global::math.Vec2D);
						global::math.Vec2D _this1 = default(global::math.Vec2D);
						// The position is copied into a temporary vector so that adding to it
						// below does not move the body. The temporary is flagged weak and pushed
						// onto Vec2D.s_weaks.
						global::math.Vec2D _this2 = physics.body.position;
						double _this3 = _this2._x;
						double _this4 = _this2._y;
						global::math.Vec2D _this5 = default(global::math.Vec2D);
						global::haxe.root.Array<object> _this6 = default(global::haxe.root.Array<object>);
						if (object.ReferenceEquals(global::math.Vec2D.s_pool, default(global::haxe.root.Array<object>))) {
							global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
						}
						
						_this6 = global::math.Vec2D.s_pool;
						if (( _this6.length > 0 )) {
							_this5 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
							_this5._x = ((double) (_this3) );
							_this5._y = ((double) (_this4) );
						}
						else {
							_this5 = new global::math.Vec2D(((double) (_this3) ), ((double) (_this4) ));
						}
						
						_this5._weak = true;
						global::haxe.root.Array<object> _this7 = default(global::haxe.root.Array<object>);
						if (object.ReferenceEquals(global::math.Vec2D.s_weaks, default(global::haxe.root.Array<object>))) {
							global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
						}
						
						_this7 = global::math.Vec2D.s_weaks;
						_this7.push(_this5);
						_this1 = _this5;
						global::math.Vec2D _this_x = default(global::math.Vec2D);
						global::math.Vec2D _this_y = default(global::math.Vec2D);
						global::math.Vec2D _this8 = default(global::math.Vec2D);
						// The impulse is copied before it is normalised in place, so
						// s_output.impulse is still intact for the priority selection below. A
						// zero impulse yields a zero-length line.
						global::math.Vec2D _this9 = global::model.component.steering.SteeringComponent.s_output.impulse;
						double _this10 = _this9._x;
						double _this11 = _this9._y;
						global::math.Vec2D _this12 = default(global::math.Vec2D);
						global::haxe.root.Array<object> _this13 = default(global::haxe.root.Array<object>);
						if (object.ReferenceEquals(global::math.Vec2D.s_pool, default(global::haxe.root.Array<object>))) {
							global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
						}
						
						_this13 = global::math.Vec2D.s_pool;
						if (( _this13.length > 0 )) {
							_this12 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
							_this12._x = ((double) (_this10) );
							_this12._y = ((double) (_this11) );
						}
						else {
							_this12 = new global::math.Vec2D(((double) (_this10) ), ((double) (_this11) ));
						}
						
						_this12._weak = true;
						global::haxe.root.Array<object> _this14 = default(global::haxe.root.Array<object>);
						if (object.ReferenceEquals(global::math.Vec2D.s_weaks, default(global::haxe.root.Array<object>))) {
							global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
						}
						
						_this14 = global::math.Vec2D.s_weaks;
						_this14.push(_this12);
						_this8 = _this12;
						// Example: an impulse of (3,4) has length 5 and normalises to (0.6,0.8).
						// Scaled by 5, it puts the line's end 3 right and 4 up from the body.
						double len = ((double) (global::System.Math.Sqrt(((double) (( ( _this8._x * _this8._x ) + ( _this8._y * _this8._y ) )) ))) );
						if (( len == 0 )) {
							_this8._x = ((double) (0) );
							_this8._y = ((double) (0) );
						}
						else {
							_this8._x = ((double) (( _this8._x / len )) );
							_this8._y = ((double) (( _this8._y / len )) );
						}
						
						_this_y = _this8;
						_this_x = _this_y;
						_this_x._x = ((double) (( _this_x._x * ((double) (5) ) )) );
						_this_x._y = ((double) (( _this_x._y * ((double) (5) ) )) );
						_this1._x =  ( _this1._x + _this_x._x );
						_this1._y =  ( _this1._y + _this_x._y );
						_this = _this1;
						visualizerToUse.drawLine(physics.body.position, _this);
						visualizerToUse.setColor(new global::math.Vec3D(((double) (1) ), ((double) (0) ), ((double) (1) )));
						// A length-2 vector at the current rotation, added to another copied
						// position, so the body position itself is never changed.
						global::math.Vec2D _this_x1 = global::math.Vec2D.fromPolar(((double) (2) ), ((double) (physics.m_rotation) ), new global::haxe.lang.Null<bool>(true, true));
						global::math.Vec2D _this16 = default(global::math.Vec2D);
						global::math.Vec2D _this17 = physics.body.position;
						double _this18 = _this17._x;
						double _this19 = _this17._y;
						global::math.Vec2D _this20 = default(global::math.Vec2D);
						global::haxe.root.Array<object> _this21 = default(global::haxe.root.Array<object>);
						if (object.ReferenceEquals(global::math.Vec2D.s_pool, default(global::haxe.root.Array<object>))) {
							global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
						}
						
						_this21 = global::math.Vec2D.s_pool;
						if (( _this21.length > 0 )) {
							_this20 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
							_this20._x = ((double) (_this18) );
							_this20._y = ((double) (_this19) );
						}
						else {
							_this20 = new global::math.Vec2D(((double) (_this18) ), ((double) (_this19) ));
						}
						
						_this20._weak = true;
						global::haxe.root.Array<object> _this22 = default(global::haxe.root.Array<object>);
						if (object.ReferenceEquals(global::math.Vec2D.s_weaks, default(global::haxe.root.Array<object>))) {
							global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
						}
						
						_this22 = global::math.Vec2D.s_weaks;
						_this22.push(_this20);
						_this17 = _this20;
						_this17._x =  ( _this17._x + _this_x1._x );
						_this17._y =  ( _this17._y + _this_x1._y );
						_this16 = _this17;
						visualizerToUse.drawLine(physics.body.position, _this16);
						visualizerToUse.setColor(new global::math.Vec3D(((double) (0.25) ), ((double) (0.25) ), ((double) (0.25) )));
						global::math.Vec2D _this23 = default(global::math.Vec2D);
						global::math.Vec2D _this24 = default(global::math.Vec2D);
						global::math.Vec2D _this25 = physics.body.position;
						double _this26 = _this25._x;
						double _this27 = _this25._y;
						global::math.Vec2D _this28 = default(global::math.Vec2D);
						global::haxe.root.Array<object> _this29 = default(global::haxe.root.Array<object>);
						if (object.ReferenceEquals(global::math.Vec2D.s_pool, default(global::haxe.root.Array<object>))) {
							global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
						}
						
						_this29 = global::math.Vec2D.s_pool;
						if (( _this29.length > 0 )) {
							_this28 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
							_this28._x = ((double) (_this26) );
							_this28._y = ((double) (_this27) );
						}
						else {
							_this28 = new global::math.Vec2D(((double) (_this26) ), ((double) (_this27) ));
						}
						
						_this28._weak = true;
						global::haxe.root.Array<object> _this30 = default(global::haxe.root.Array<object>);
						if (object.ReferenceEquals(global::math.Vec2D.s_weaks, default(global::haxe.root.Array<object>))) {
							global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
						}
						
						_this30 = global::math.Vec2D.s_weaks;
						_this30.push(_this28);
						_this25 = _this28;
						// The velocity is added unscaled, so the grey line's length equals the
						// current speed.
						global::math.Vec2D velocity = physics.body.velocity;
						_this25._x =  ( _this25._x + velocity._x );
						_this25._y =  ( _this25._y + velocity._y );
						_this24 = _this25;
						_this23 = _this24;
						visualizerToUse.drawLine(physics.body.position, _this23);
					}
					
					// The comparison is strict, so on equal priorities the earlier controller in
					// the list keeps the selection.
					if (( global::model.component.steering.SteeringComponent.s_output.priority > highestPriority )) {
						highestPriority = global::model.component.steering.SteeringComponent.s_output.priority;
						// Components are copied instead of keeping a reference, because the next
						// controller overwrites s_output.impulse.
						global::math.Vec2D this1_ = this.lastImpulse;
						global::math.Vec2D vec = global::model.component.steering.SteeringComponent.s_output.impulse;
						this1_._x = ((double) (vec._x) );
						this1_._y = ((double) (vec._y) );
						this.lastSelectedController = controller;
						// The chosen heading becomes both the stored desiredHeading and this
						// frame's turn target. If no controller wins, desiredHeading keeps its
						// previous value.
						this.desiredHeading = tankRotation = global::model.component.steering.SteeringComponent.s_output.desiredHeading;
					}
					
				}
				
				// The speed budget mv is maximumLinearVelocity times velocityMultiplier, or 0 when
				// movement is disallowed. The same value caps the body's maxVelocity.
				double mv = ((double) (0.0) );
				if (physics.allowMovement) {
					mv = ((double) (( this.maximumLinearVelocity * this.velocityMultiplier )) );
				}
				else {
					mv = ((double) (0) );
				}
				
				physics.body.maxVelocity = ((double) (mv) );
				// Impulse = (selected impulse × mv − current velocity) × maximumImpulseForce, a
				// correction toward the target velocity. Example: impulse (1,0), mv 10, velocity
				// (4,0) and force 3.5 give (6,0) × 3.5 = (21,0). With mv 0, the result is
				// −velocity × force, which pushes against the current motion.
				global::math.Vec2D _this32 = this.lastImpulse;
				_this32._x *= mv;
				_this32._y *= mv;
				global::math.Vec2D _this33 = _this32;
				global::math.Vec2D _this34 = physics.body.velocity;
				_this33._x -= _this34._x;
				_this33._y -= _this34._y;
				global::math.Vec2D _this36 = this.lastImpulse;
				double _this37 = ((double) (this.maximumImpulseForce) );
				_this36._x *= _this37;
				_this36._y *= _this37;
				// After this call, lastImpulse holds the impulse that was applied, not the
				// controller's raw output.
				physics.applyImpulse(this.lastImpulse);
				// angle is the rotation before this frame's turn.
				double angle = ((double) (physics.m_rotation) );
				double desiredAngle = ((double) (0) );
				// A non-negative maximumAngularVelocity limits the turn; a negative one snaps
				// straight to tankRotation.
				if (( this.maximumAngularVelocity >= 0 )) {
					// The allowed turn this frame is maximumAngularVelocity × MathUtils.TO_RAD ×
					// deltaTime.
					double rotateAmount = ((double) (( ( this.maximumAngularVelocity * global::utils.MathUtils.TO_RAD ) * deltaTime )) );
					desiredAngle = ((double) (global::utils.MathUtils.moveAngleTowardAngle(((double) (angle) ), ((double) (tankRotation) ), ((double) (0) ), ((double) (rotateAmount) ))) );
					double amount1 = ((double) (0.0) );
					// The step from angle is wrapped into [−π, π) using c = (d + π) / 2π and then
					// (c − floor(c)) · 2π − π. Only ANGLE_DAMPER of the step is applied. Example:
					// angle 0 with a limited target of 0.2 gives a step of 0.2 and a new angle of
					// 0.1.
					double c = ((double) (( ( ( ( desiredAngle - angle ) ) - ( -1 * global::System.Math.PI ) ) ) / global::utils.MathUtils.PI2 ));
					int this1_1 = ((int) (global::System.Math.Floor(((double) (c) ))) );
					double _tmp = ((double) (( ( ( c - this1_1 ) * global::utils.MathUtils.PI2 ) - global::System.Math.PI )) );
					amount1 = ((double) (_tmp) );
					desiredAngle = ((double) (( angle + ( amount1 * global::model.component.steering.SteeringComponent.ANGLE_DAMPER ) )) );
				}
				else {
					desiredAngle = ((double) (tankRotation) );
				}
				
				double wrappedAngle = ((double) (0.0) );
				{
					double amount = ((double) (0.0) );
					// Wraps the result into [−π, π) the same way. Example: 3.5 gives c ≈ 1.057 and
					// floor 1, so the result is ≈ 3.5 − 2π ≈ −2.783.
					double c = ((double) (( ( ( desiredAngle + global::System.Math.PI ) ) / global::utils.MathUtils.PI2 )) );
					int this1_1 = ((int) (global::System.Math.Floor(((double) (c) ))) );
					double _tmp = ((double) (( ( ( c - this1_1 ) * global::utils.MathUtils.PI2 ) - global::System.Math.PI )) );
					amount = ((double) (_tmp) );
					wrappedAngle = ((double) (amount) );
				}
				
				// When rotation is disallowed, the body keeps its angle, but the fields below are
				// still updated.
				if (physics.allowRotation) {
					physics.m_rotation = ((double) (wrappedAngle) );
				}
				
				{
					// Both m_lastHeading and m_lastAngle get the unwrapped desiredAngle, which can
					// lie outside [−π, π).
					this.m_lastHeading = ((double) (angle = ((double) (desiredAngle) )) );
					this.m_lastAngle = ((double) (angle) );
					// Components are copied so that m_lastVel keeps this frame's velocity even if
					// the body's vector changes later.
					global::math.Vec2D lastVelocity = this.m_lastVel;
					global::math.Vec2D bodyVelocity = physics.body.velocity;
					lastVelocity._x = ((double) (bodyVelocity._x) );
					lastVelocity._y = ((double) (bodyVelocity._y) );
				}
				
			}
		}

		
		/// <summary>
		/// Looks up PhysicsComponent by its type in the entity's type map and falls back to
		/// getComponent_ when the map has no entry. The result goes into physics, which onUpdate
		/// needs.
		/// </summary>
		public override void initializeSiblingReferences() {
			unchecked {
				base.initializeSiblingReferences();
				global::model.component.physics.PhysicsComponent physicsComponent = default(global::model.component.physics.PhysicsComponent);
				global::System.Type componentType = typeof(global::model.component.physics.PhysicsComponent);
				global::System.Type componentType1 = componentType;
				if (this.entity.m_componentTypeMap.exists(componentType1)) {
					physicsComponent = ((global::model.component.physics.PhysicsComponent) ((object) (((global::model.component.ModelComponent) (this.entity.m_componentTypeMap.@get(componentType1).value) ))) );
				}
				else {
					physicsComponent = ((global::model.component.physics.PhysicsComponent) (this.entity.getComponent_<object>(componentType)) );
				}
				
				this.physics = ((global::model.component.physics.PhysicsComponent) (physicsComponent) );
			}
		}

		
		/// <summary>
		/// Drops the physics reference. onUpdate dereferences physics, so it must not run again
		/// until initializeSiblingReferences has been called.
		/// </summary>
		public override void releaseSiblingReferences() {
			unchecked {
				base.releaseSiblingReferences();
				this.physics = null;
			}
		}

		
		/// <summary>
		/// Writes a double field chosen by name hash. Only the seven double fields are handled
		/// here; any other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 817244666:
					{
						this.m_lastHeading = ((double) (value) );
						return value;
					}
					
					case 702912523:
					{
						this.m_lastAngle = ((double) (value) );
						return value;
					}
					
					case 1465332616:
					{
						this.desiredHeading = ((double) (value) );
						return value;
					}
					
					case 1060596982:
					{
						this.maximumImpulseForce = ((double) (value) );
						return value;
					}
					
					case 802771743:
					{
						this.maximumAngularVelocity = ((double) (value) );
						return value;
					}
					
					case 1493387554:
					{
						this.maximumLinearVelocity = ((double) (value) );
						return value;
					}
					
					case 1448121342:
					{
						this.velocityMultiplier = ((double) (value) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}

		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 817244666:
					{
						this.m_lastHeading = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 1647392917:
					{
						this.m_lastVel = ((global::math.Vec2D) (value) );
						return value;
					}
					
					case 702912523:
					{
						this.m_lastAngle = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 990252613:
					{
						this.m_controllers = ((global::haxe.root.Array<object>) (((global::haxe.root.Array) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) );
						return value;
					}
					
					case 56877773:
					{
						this.lastSelectedController = ((global::model.component.steering.ISteeringController) (value) );
						return value;
					}
					
					case 577307903:
					{
						this.lastImpulse = ((global::math.Vec2D) (value) );
						return value;
					}
					
					case 1465332616:
					{
						this.desiredHeading = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 402183518:
					{
						this.visualizer = ((global::model.component.steering.ISteeringVisualizer) (value) );
						return value;
					}
					
					case 625306717:
					{
						this.controllerToVisualize = ((global::model.component.steering.ISteeringController) (value) );
						return value;
					}
					
					case 1060596982:
					{
						this.maximumImpulseForce = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 802771743:
					{
						this.maximumAngularVelocity = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 1493387554:
					{
						this.maximumLinearVelocity = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 1448121342:
					{
						this.velocityMultiplier = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 1045510343:
					{
						this.physics = ((global::model.component.physics.PhysicsComponent) (value) );
						return value;
					}
					
					case 570880087:
					{
						this.set_controllers(((global::haxe.root.Array<object>) (((global::haxe.root.Array) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) ));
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
		/// Reads by name hash. Method names return a Closure bound to this instance, fields return
		/// their current value, and the controllers property calls get_controllers.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 310402083:
					{
						return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
					}
					
					case 1910394:
					{
						return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
					}
					
					case 1722973320:
					{
						return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
					}
					
					case 1588864250:
					{
						return new global::haxe.lang.Closure(this, "set_controllers", 1588864250);
					}
					
					case 1659414510:
					{
						return new global::haxe.lang.Closure(this, "get_controllers", 1659414510);
					}
					
					case 1328753055:
					{
						return new global::haxe.lang.Closure(this, "getDependencies", 1328753055);
					}
					
					case 817244666:
					{
						return this.m_lastHeading;
					}
					
					case 1647392917:
					{
						return this.m_lastVel;
					}
					
					case 702912523:
					{
						return this.m_lastAngle;
					}
					
					case 990252613:
					{
						return this.m_controllers;
					}
					
					case 56877773:
					{
						return this.lastSelectedController;
					}
					
					case 577307903:
					{
						return this.lastImpulse;
					}
					
					case 1465332616:
					{
						return this.desiredHeading;
					}
					
					case 402183518:
					{
						return this.visualizer;
					}
					
					case 625306717:
					{
						return this.controllerToVisualize;
					}
					
					case 1060596982:
					{
						return this.maximumImpulseForce;
					}
					
					case 802771743:
					{
						return this.maximumAngularVelocity;
					}
					
					case 1493387554:
					{
						return this.maximumLinearVelocity;
					}
					
					case 1448121342:
					{
						return this.velocityMultiplier;
					}
					
					case 1045510343:
					{
						return this.physics;
					}
					
					case 570880087:
					{
						return this.get_controllers();
					}
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}

		
		/// <summary>
		/// A double-only read for the same seven double fields; any other hash goes to the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 817244666:
					{
						return this.m_lastHeading;
					}
					
					case 702912523:
					{
						return this.m_lastAngle;
					}
					
					case 1465332616:
					{
						return this.desiredHeading;
					}
					
					case 1060596982:
					{
						return this.maximumImpulseForce;
					}
					
					case 802771743:
					{
						return this.maximumAngularVelocity;
					}
					
					case 1493387554:
					{
						return this.maximumLinearVelocity;
					}
					
					case 1448121342:
					{
						return this.velocityMultiplier;
					}
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}

		
		/// <summary>
		/// Calls by name hash. The two controller accessors are called directly, the four other
		/// methods go through Runtime.slowCallField, and anything else goes to the base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1910394:
					case 310402083:
					case 1328753055:
					case 1722973320:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					case 1588864250:
					{
						// Only the first argument is used, and it is cast to an object array.
						return this.set_controllers(((global::haxe.root.Array<object>) (((global::haxe.root.Array) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) )) ));
					}
					
					case 1659414510:
					{
						return this.get_controllers();
					}
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}

		
		/// <summary>
		/// Lists this class's field names, including the controllers property next to
		/// m_controllers, and then appends those of the base class.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_lastHeading");
				baseArr.push("m_lastVel");
				baseArr.push("m_lastAngle");
				baseArr.push("m_controllers");
				baseArr.push("lastSelectedController");
				baseArr.push("lastImpulse");
				baseArr.push("desiredHeading");
				baseArr.push("visualizer");
				baseArr.push("controllerToVisualize");
				baseArr.push("maximumImpulseForce");
				baseArr.push("maximumAngularVelocity");
				baseArr.push("maximumLinearVelocity");
				baseArr.push("velocityMultiplier");
				baseArr.push("physics");
				baseArr.push("controllers");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}

		
		/// <summary>
		/// Sibling physics component, set by initializeSiblingReferences. It is null before that
		/// call and after releaseSiblingReferences.
		/// </summary>
		public global::model.component.physics.PhysicsComponent physics;
		
		/// <summary>
		/// Scales maximumLinearVelocity in onUpdate; the constructor sets it to 1.
		/// </summary>
		public double velocityMultiplier;
		
		/// <summary>
		/// Base speed budget; the constructor leaves it at 0.
		/// </summary>
		public double maximumLinearVelocity;
		
		/// <summary>
		/// Turn-rate limit, multiplied by TO_RAD and deltaTime. A negative value means the body
		/// snaps straight to the heading.
		/// </summary>
		public double maximumAngularVelocity;
		
		/// <summary>
		/// Gain applied to the velocity error; the constructor sets it to 3.5.
		/// </summary>
		public double maximumImpulseForce;
		
		/// <summary>
		/// The controller that receives visualizer during update, matched by reference.
		/// </summary>
		public global::model.component.steering.ISteeringController controllerToVisualize;
		
		public global::model.component.steering.ISteeringVisualizer visualizer;
		
		/// <summary>
		/// Heading of the last selected output; NaN until the first onUpdate.
		/// </summary>
		public double desiredHeading;
		
		/// <summary>
		/// A reused vector: zeroed at the start of onUpdate, then set to the selected impulse, then
		/// to the applied impulse.
		/// </summary>
		public global::math.Vec2D lastImpulse;
		
		/// <summary>
		/// The controller whose output won the last selection. It is kept unchanged when no
		/// controller wins.
		/// </summary>
		public global::model.component.steering.ISteeringController lastSelectedController;
		
		public global::haxe.root.Array<object> m_controllers;
		
		/// <summary>
		/// Set at the end of onUpdate to the same unwrapped angle as m_lastHeading.
		/// </summary>
		public double m_lastAngle;
		
		public global::math.Vec2D m_lastVel;
		
		public double m_lastHeading;
		
	}
}
