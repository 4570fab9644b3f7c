/*
 * Implements a wandering steering behaviour. Each update picks a heading randomly jittered around
 * the body's current rotation, blends it with the body's velocity direction and writes the result
 * into a SteeringControllerOutput. The constructor reads optional settings from a dynamic params
 * object and falls back to defaults for any that are missing. It builds an AvoidObstacles helper
 * only when collision groups are given, and update hands that helper the output it has just
 * filled. Temporary vectors come from and return to the shared Vec2D pool through obtainVec, and
 * normalizeInPlace keeps directions at unit length. The remaining overrides expose the fields and
 * update to the Haxe runtime's dynamic field access by name hash.
 */
using System;
using System.Net.Sockets;
using System.Security;

namespace model.component.steering.controllers {
    /// <summary>
    /// Steering controller whose settings change only through its public fields or the reflection
    /// setters below. It keeps no per-frame state between update calls, because every temporary
    /// vector is taken from the pool and released within the same call.
    /// </summary>
    public class Wander : haxe.lang.HxObject, haxe.lang.IHxObject, ISteeringController {
        /// <summary>
        /// Builds an instance without running the initialiser, so circleRadius, wanderChange and
        /// priority stay 0, tankSteering stays false and both references stay null.
        /// __hx_createEmpty uses this path, and fields must be assigned afterwards or update runs
        /// with a zero radius and a zero heading range.
        /// </summary>
        public Wander(haxe.lang.EmptyObject empty) {
        }
        
        /// <summary>
        /// Delegates all initialisation to the static __hx_ctor method, which takes the instance as
        /// a parameter.
        /// </summary>
        public Wander(double priority, object @params) {
            unchecked {
                #line 19 "src/model/component/steering/controllers/Wander.hx"
                global::model.component.steering.controllers.Wander.__hx_ctor_model_component_steering_controllers_Wander(this, priority, @params);
            }
            #line default
        }
        
        
        /// <summary>
        /// priority comes straight from the argument. tankSteering, circleRadius and wanderChange
        /// are taken from params only when that field holds a value, and otherwise default to
        /// false, 5 and 5.
        /// </summary>
        public static void __hx_ctor_model_component_steering_controllers_Wander(global::model.component.steering.controllers.Wander self, double priority, object @params) {
            unchecked {
                #line 20 "src/model/component/steering/controllers/Wander.hx"
                self.priority = priority;
                #line 21 "src/model/component/steering/controllers/Wander.hx"
                // Each optional field is looked up twice, once to test for a value and once to
                // convert it. A missing or null field takes the default branch.
                if (global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(@params, "tankSteering", 573435003, true)).hasValue) {
                    #line 21 "src/model/component/steering/controllers/Wander.hx"
                    self.tankSteering = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(@params, "tankSteering", 573435003, true));
                }
                else {
                    #line 21 "src/model/component/steering/controllers/Wander.hx"
                    self.tankSteering = false;
                }
                
                #line 22 "src/model/component/steering/controllers/Wander.hx"
                if (global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(@params, "circleRadius", 1804706434, true)).hasValue) {
                    #line 22 "src/model/component/steering/controllers/Wander.hx"
                    self.circleRadius = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(@params, "circleRadius", 1804706434, true));
                }
                else {
                    #line 22 "src/model/component/steering/controllers/Wander.hx"
                    self.circleRadius = 5;
                }
                
                #line 23 "src/model/component/steering/controllers/Wander.hx"
                if (global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(@params, "wanderChange", 1812728957, true)).hasValue) {
                    #line 23 "src/model/component/steering/controllers/Wander.hx"
                    self.wanderChange = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(@params, "wanderChange", 1812728957, true));
                }
                else {
                    #line 23 "src/model/component/steering/controllers/Wander.hx"
                    self.wanderChange = 5;
                }
                
                #line 24 "src/model/component/steering/controllers/Wander.hx"
                // obstacleCollisionGroups has no default. When the lookup yields null, the check
                // below skips creating obstacle avoidance.
                self.obstacleCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(@params, "obstacleCollisionGroups", 462303447, true))))) );
                #line 25 "src/model/component/steering/controllers/Wander.hx"
                if (self.obstacleCollisionGroups != default(global::haxe.root.Array<object>)) {
                    #line 26 "src/model/component/steering/controllers/Wander.hx"
                    // The groups are handed to AvoidObstacles wrapped in a one-field dynamic
                    // object, with 5 as the first argument. The helper is built only here, so
                    // assigning obstacleCollisionGroups later does not create or rebuild it.
                    self.m_avoidObstacles = new global::model.component.steering.controllers.AvoidObstacles(5, ((object) (new global::haxe.lang.DynamicObject(new int[]{1844716134}, new object[]{self.obstacleCollisionGroups}, new int[]{}, new double[]{})) ));
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Runtime factory for an instance built without initialisation; see the empty constructor
        /// for the field values it leaves.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                return new global::model.component.steering.controllers.Wander(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Runtime factory from an argument array: arr[0] is converted to double and becomes
        /// priority, and arr[1] is passed on as params.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                return new global::model.component.steering.controllers.Wander(global::haxe.lang.Runtime.toDouble(arr[0]), arr[1]);
            }
            #line default
        }
        
        
        /// <summary>
        /// Computes one steering step. The impulse and desiredHeading are written before tankSteer
        /// runs, and priority is also set before the AvoidObstacles mixin is called, so both of
        /// those steps receive an output this controller has already filled.
        /// </summary>
        public virtual void update(double deltaTime, global::model.component.physics.PhysicsComponent physics, global::model.component.steering.ISteeringVisualizer viz, global::model.component.steering.SteeringControllerOutput output) {
            unchecked {
                #line 34 "src/model/component/steering/controllers/Wander.hx"
                {
                    #line 34 "src/model/component/steering/controllers/Wander.hx"
                    // The body's velocity is only read; its components are copied into a pooled
                    // vector.
                    global::math.Vec2D velocity = physics.body.velocity;
                    #line 34 "src/model/component/steering/controllers/Wander.hx"
                    // Despite its name, randomVec holds no randomness: it is the velocity
                    // direction scaled to circleRadius. Example: velocity (3, 4) normalises to
                    // (0.6, 0.8), and circleRadius 5 turns that into (3, 4). A zero velocity stays
                    // (0, 0).
                    global::math.Vec2D randomVec = global::model.component.steering.controllers.Wander.obtainVec(velocity._x, velocity._y);
                    #line 34 "src/model/component/steering/controllers/Wander.hx"
                    global::model.component.steering.controllers.Wander.normalizeInPlace(randomVec);
                    #line 34 "src/model/component/steering/controllers/Wander.hx"
                    {
                        #line 34 "src/model/component/steering/controllers/Wander.hx"
                        global::math.Vec2D _this = randomVec;
                        #line 34 "src/model/component/steering/controllers/Wander.hx"
                        double s = this.circleRadius;
                        #line 34 "src/model/component/steering/controllers/Wander.hx"
                        global::math.Vec2D this1 = _this;
                        #line 34 "src/model/component/steering/controllers/Wander.hx"
                        // Scaling happens in place, so randomVec now has length circleRadius, or 0
                        // when the velocity was zero.
                        this1._x = ( this1._x * s );
                        #line 34 "src/model/component/steering/controllers/Wander.hx"
                        this1._y = ( this1._y * s );
                    }
                    
                    #line 35 "src/model/component/steering/controllers/Wander.hx"
                    // Total width of the random heading range, which is wanderChange multiplied by
                    // MathUtils.TO_RAD.
                    double randomHeadingChange = ( this.wanderChange * ( ((double) (global::utils.MathUtils.TO_RAD) ) ) );
                    #line 36 "src/model/component/steering/controllers/Wander.hx"
                    // The offset is random() * range - range / 2. If random() returns values in
                    // [0, 1), the heading lands within half the range on either side of the
                    // current rotation. Example: range 0.2 and random() 0.75 give 0.15 - 0.1 =
                    // 0.05, which is added to m_rotation. The generator belongs to the physics
                    // space, so results follow that generator's state.
                    double randomHeading = ( physics.m_rotation + ( (( physics.space.rng.random() * randomHeadingChange )) - ( randomHeadingChange * 0.5 ) ) );
                    #line 37 "src/model/component/steering/controllers/Wander.hx"
                    // The desired heading is the jittered angle itself, not the direction of the
                    // blended impulse computed below.
                    output.desiredHeading = randomHeading;
                    #line 39 "src/model/component/steering/controllers/Wander.hx"
                    // Unit vector pointing along the chosen heading, built from its cosine and
                    // sine.
                    global::math.Vec2D headingVec = global::model.component.steering.controllers.Wander.obtainVec(global::System.Math.Cos(randomHeading), global::System.Math.Sin(randomHeading));
                    #line 40 "src/model/component/steering/controllers/Wander.hx"
                    {
                        #line 40 "src/model/component/steering/controllers/Wander.hx"
                        // The impulse vector owned by output is overwritten in place rather than
                        // replaced, so any value it held before is lost.
                        global::math.Vec2D this2 = output.impulse;
                        #line 40 "src/model/component/steering/controllers/Wander.hx"
                        this2._x = headingVec._x;
                        #line 40 "src/model/component/steering/controllers/Wander.hx"
                        this2._y = headingVec._y;
                        #line 40 "src/model/component/steering/controllers/Wander.hx"
                        global::math.Vec2D v = randomVec;
                        #line 40 "src/model/component/steering/controllers/Wander.hx"
                        // Adding the scaled velocity direction biases the impulse toward the
                        // current motion, and a larger circleRadius gives it more weight against
                        // the unit heading vector. Example: heading 0 gives (1, 0), and with
                        // randomVec (3, 4) the sum is (4, 4).
                        this2._x = ( this2._x + v._x );
                        #line 40 "src/model/component/steering/controllers/Wander.hx"
                        this2._y = ( this2._y + v._y );
                        #line 41 "src/model/component/steering/controllers/Wander.hx"
                        // Normalising makes the impulse unit length, so (4, 4) becomes about
                        // (0.707, 0.707). If the two vectors cancel to zero length, the impulse is
                        // left at (0, 0).
                        global::model.component.steering.controllers.Wander.normalizeInPlace(this2);
                    }
                    
                    #line 42 "src/model/component/steering/controllers/Wander.hx"
                    if (this.tankSteering) {
                        #line 43 "src/model/component/steering/controllers/Wander.hx"
                        // Runs only when tankSteering is set, and only after the impulse and
                        // desiredHeading are final.
                        output.tankSteer(physics);
                    }
                    
                    #line 46 "src/model/component/steering/controllers/Wander.hx"
                    // Written before the mixin call, so AvoidObstacles finds this priority in
                    // output as well as receiving it as an argument.
                    output.priority = this.priority;
                    #line 47 "src/model/component/steering/controllers/Wander.hx"
                    if (this.m_avoidObstacles != default(global::model.component.steering.controllers.AvoidObstacles)) {
                        #line 48 "src/model/component/steering/controllers/Wander.hx"
                        // Present only when obstacle collision groups were supplied at
                        // construction.
                        this.m_avoidObstacles.mixin(deltaTime, physics, this.priority, viz, output);
                    }
                    
                    #line 1 "src/math/Vec2D.hx"
                    // Both temporaries go back to the shared pool and must not be touched after
                    // this point. output.impulse is not pushed because it belongs to output.
                    global::math.Vec2D.s_pool.push(headingVec);
                    #line 1 "src/math/Vec2D.hx"
                    global::math.Vec2D.s_pool.push(randomVec);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Unboxed reflection setter. It handles only priority, wanderChange and circleRadius by
        /// name hash and passes every other hash to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                switch (hash) {
                    case 993950564:
                    {
                        #line 19 "src/model/component/steering/controllers/Wander.hx"
                        this.priority = ((double) (value) );
                        #line 19 "src/model/component/steering/controllers/Wander.hx"
                        return value;
                    }
                    
                    
                    case 1812728957:
                    {
                        #line 23 "src/model/component/steering/controllers/Wander.hx"
                        this.wanderChange = ((double) (value) );
                        #line 23 "src/model/component/steering/controllers/Wander.hx"
                        return value;
                    }
                    
                    
                    case 1804706434:
                    {
                        #line 22 "src/model/component/steering/controllers/Wander.hx"
                        this.circleRadius = ((double) (value) );
                        #line 22 "src/model/component/steering/controllers/Wander.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 18 "src/model/component/steering/controllers/Wander.hx"
                        return base.__hx_setField_f(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Boxed reflection setter for all six fields. Setting obstacleCollisionGroups here only
        /// stores the array; m_avoidObstacles is neither created nor rebuilt and must be assigned
        /// through its own hash.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                switch (hash) {
                    case 647204641:
                    {
                        #line 47 "src/model/component/steering/controllers/Wander.hx"
                        this.m_avoidObstacles = ((global::model.component.steering.controllers.AvoidObstacles) (value) );
                        #line 47 "src/model/component/steering/controllers/Wander.hx"
                        return value;
                    }
                    
                    
                    case 462303447:
                    {
                        #line 24 "src/model/component/steering/controllers/Wander.hx"
                        this.obstacleCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 24 "src/model/component/steering/controllers/Wander.hx"
                        return value;
                    }
                    
                    
                    case 993950564:
                    {
                        #line 19 "src/model/component/steering/controllers/Wander.hx"
                        this.priority = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        #line 19 "src/model/component/steering/controllers/Wander.hx"
                        return value;
                    }
                    
                    
                    case 573435003:
                    {
                        #line 21 "src/model/component/steering/controllers/Wander.hx"
                        this.tankSteering = global::haxe.lang.Runtime.toBool(value);
                        #line 21 "src/model/component/steering/controllers/Wander.hx"
                        return value;
                    }
                    
                    
                    case 1812728957:
                    {
                        #line 23 "src/model/component/steering/controllers/Wander.hx"
                        this.wanderChange = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        #line 23 "src/model/component/steering/controllers/Wander.hx"
                        return value;
                    }
                    
                    
                    case 1804706434:
                    {
                        #line 22 "src/model/component/steering/controllers/Wander.hx"
                        this.circleRadius = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        #line 22 "src/model/component/steering/controllers/Wander.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 18 "src/model/component/steering/controllers/Wander.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns field values by name hash. The update hash yields a Closure bound to this
        /// instance rather than a value.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                switch (hash) {
                    case 117802505:
                    {
                        #line 30 "src/model/component/steering/controllers/Wander.hx"
                        return new global::haxe.lang.Closure(this, "update", 117802505);
                    }
                    
                    
                    case 647204641:
                    {
                        #line 47 "src/model/component/steering/controllers/Wander.hx"
                        return this.m_avoidObstacles;
                    }
                    
                    
                    case 462303447:
                    {
                        #line 24 "src/model/component/steering/controllers/Wander.hx"
                        return this.obstacleCollisionGroups;
                    }
                    
                    
                    case 993950564:
                    {
                        #line 19 "src/model/component/steering/controllers/Wander.hx"
                        return this.priority;
                    }
                    
                    
                    case 573435003:
                    {
                        #line 21 "src/model/component/steering/controllers/Wander.hx"
                        return this.tankSteering;
                    }
                    
                    
                    case 1812728957:
                    {
                        #line 23 "src/model/component/steering/controllers/Wander.hx"
                        return this.wanderChange;
                    }
                    
                    
                    case 1804706434:
                    {
                        #line 22 "src/model/component/steering/controllers/Wander.hx"
                        return this.circleRadius;
                    }
                    
                    
                    default:
                    {
                        #line 18 "src/model/component/steering/controllers/Wander.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Unboxed read for the three double fields; any other hash goes to the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                switch (hash) {
                    case 993950564:
                    {
                        #line 19 "src/model/component/steering/controllers/Wander.hx"
                        return this.priority;
                    }
                    
                    
                    case 1812728957:
                    {
                        #line 23 "src/model/component/steering/controllers/Wander.hx"
                        return this.wanderChange;
                    }
                    
                    
                    case 1804706434:
                    {
                        #line 22 "src/model/component/steering/controllers/Wander.hx"
                        return this.circleRadius;
                    }
                    
                    
                    default:
                    {
                        #line 18 "src/model/component/steering/controllers/Wander.hx"
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Dynamic call entry for update. dynargs[0] is converted to double and the next three
        /// entries are cast to the parameter types, so an argument of the wrong type throws at the
        /// cast. update returns nothing, so this path returns null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                switch (hash) {
                    case 117802505:
                    {
                        #line 30 "src/model/component/steering/controllers/Wander.hx"
                        this.update(global::haxe.lang.Runtime.toDouble(dynargs[0]), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ), ((global::model.component.steering.ISteeringVisualizer) (dynargs[2]) ), ((global::model.component.steering.SteeringControllerOutput) (dynargs[3]) ));
                        #line 30 "src/model/component/steering/controllers/Wander.hx"
                        break;
                    }
                    
                    
                    default:
                    {
                        #line 18 "src/model/component/steering/controllers/Wander.hx"
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
                #line 30 "src/model/component/steering/controllers/Wander.hx"
                return default(object);
            }
            #line default
        }
        
        
        /// <summary>
        /// Adds this class's six field names to the array before the base class appends its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                baseArr.push("m_avoidObstacles");
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                baseArr.push("obstacleCollisionGroups");
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                baseArr.push("priority");
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                baseArr.push("tankSteering");
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                baseArr.push("wanderChange");
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                baseArr.push("circleRadius");
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        
        /// <summary>
        /// Reuses a vector from Vec2D.s_pool, creating the pool on first use, or allocates a new
        /// one when the pool is empty. On both paths the components are set to x and y and _weak is
        /// cleared. The caller owns the result until it pushes it back to s_pool.
        /// </summary>
        private static global::math.Vec2D obtainVec(double x, double y) {
            if (global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>)) {
                global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
            }
            
            global::math.Vec2D vec;
            if (( global::math.Vec2D.s_pool.length > 0 )) {
                // A pooled vector's old components are overwritten right away, so nothing left by
                // its previous user carries over.
                vec = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
                vec._x = x;
                vec._y = y;
            }
            else {
                vec = new global::math.Vec2D(x, y);
            }
            
            vec._weak = false;
            return vec;
        }
        
        
        /// <summary>
        /// Scales vec to length 1 in place. A zero-length vector is set to (0, 0) instead of being
        /// divided by zero, which would produce NaN components.
        /// </summary>
        private static void normalizeInPlace(global::math.Vec2D vec) {
            double length = global::System.Math.Sqrt(( ( vec._x * vec._x ) + ( vec._y * vec._y ) ));
            if (( length == 0 )) {
                vec._x = 0;
                vec._y = 0;
            }
            else {
                vec._x = ( vec._x / length );
                vec._y = ( vec._y / length );
            }
        }
        
        /// <summary>
        /// Length that the normalised velocity is scaled to before it is added to the unit heading
        /// vector; defaults to 5.
        /// </summary>
        public double circleRadius;
        
        /// <summary>
        /// Total width of the random heading range before MathUtils.TO_RAD scaling; defaults to 5.
        /// </summary>
        public double wanderChange;
        
        /// <summary>
        /// When true, update calls output.tankSteer after writing the impulse; defaults to false.
        /// </summary>
        public bool tankSteering;
        
        /// <summary>
        /// Copied into output.priority on each update and also passed to AvoidObstacles.mixin.
        /// </summary>
        public double priority;
        
        /// <summary>
        /// Read only at construction, to decide whether to build m_avoidObstacles.
        /// </summary>
        public global::haxe.root.Array<object> obstacleCollisionGroups;
        
        /// <summary>
        /// Null unless obstacle groups were supplied; update skips obstacle avoidance while it is
        /// null.
        /// </summary>
        public global::model.component.steering.controllers.AvoidObstacles m_avoidObstacles;
        
        
    }
    
    
}
