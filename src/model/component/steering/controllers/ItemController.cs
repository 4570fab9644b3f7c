using System;
using System.Net.Sockets;
using System.Security;

namespace model.component.steering.controllers {
    /// <summary>
    /// Steering controller that makes a unit wander. Each update it picks a heading near the
    /// current rotation and blends it with the direction the unit is already moving. If obstacle
    /// collision groups are given, it also mixes in obstacle avoidance.
    /// </summary>
    public class Wander : haxe.lang.HxObject, haxe.lang.IHxObject, ISteeringController {
        /// <summary>
        /// Empty constructor used by the Haxe runtime when it builds an instance without running
        /// field setup. Every field keeps its C# default (radius 0, change 0, no avoidance) until
        /// something assigns it.
        /// </summary>
        public Wander(haxe.lang.EmptyObject empty) {
        }
        
        public Wander(double priority, object @params) {
            unchecked {
                #line 19 "src/model/component/steering/controllers/Wander.hx"
                global::model.component.steering.controllers.Wander.__hx_ctor_model_component_steering_controllers_Wander(this, priority, @params);
            }
            #line default
        }
        
        
        /// <summary>
        /// Reads optional settings from a dynamic params object. A missing tankSteering,
        /// circleRadius or wanderChange falls back to false, 5 and 5. The hasValue check runs first
        /// so that an absent field takes the default instead of being converted from null.
        /// </summary>
        public static void __hx_ctor_model_component_steering_controllers_Wander(global::model.component.steering.controllers.Wander self, double priority, object @params) {
            unchecked {
                #line 20 "src/model/component/steering/controllers/Wander.hx"
                self.priority = priority;
                #line 21 "src/model/component/steering/controllers/Wander.hx"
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
                // A missing obstacleCollisionGroups field leaves this null, and that turns
                // obstacle avoidance off for the lifetime of the controller.
                self.obstacleCollisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(@params, "obstacleCollisionGroups", 462303447, true))))) );
                #line 25 "src/model/component/steering/controllers/Wander.hx"
                // Avoidance is only built here. Assigning obstacleCollisionGroups later through
                // __hx_setField does not create or rebuild m_avoidObstacles.
                if (self.obstacleCollisionGroups != default(global::haxe.root.Array<object>)) {
                    #line 26 "src/model/component/steering/controllers/Wander.hx"
                    // Passes 5 as the avoider's first argument and the same groups array instance,
                    // so later changes to that array are seen by both objects.
                    self.m_avoidObstacles = new global::model.component.steering.controllers.AvoidObstacles(5, ((object) (new global::haxe.lang.DynamicObject(new int[]{1844716134}, new object[]{self.obstacleCollisionGroups}, new int[]{}, new double[]{})) ));
                }
                
            }
            #line default
        }
        
        
        public static object __hx_createEmpty() {
            unchecked {
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                return new global::model.component.steering.controllers.Wander(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Positional construction: arr[0] is the priority, converted to double, and arr[1] is the
        /// params object.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 18 "src/model/component/steering/controllers/Wander.hx"
                return new global::model.component.steering.controllers.Wander(global::haxe.lang.Runtime.toDouble(arr[0]), arr[1]);
            }
            #line default
        }
        
        
        /// <summary>
        /// Writes desiredHeading, impulse and priority into output, then lets obstacle avoidance
        /// adjust them. The two pooled vectors taken here are returned to the pool at the end, so
        /// neither may be kept after this call.
        /// </summary>
        public virtual void update(double deltaTime, global::model.component.physics.PhysicsComponent physics, global::model.component.steering.ISteeringVisualizer viz, global::model.component.steering.SteeringControllerOutput output) {
            unchecked {
                #line 34 "src/model/component/steering/controllers/Wander.hx"
                {
                    #line 34 "src/model/component/steering/controllers/Wander.hx"
                    // Reads the velocity only to get a direction. Its length is removed by the
                    // normalize below.
                    global::math.Vec2D velocity = physics.body.velocity;
                    #line 34 "src/model/component/steering/controllers/Wander.hx"
                    // Copies the velocity into a pooled vector so that normalizing and scaling
                    // never change physics.body.velocity itself.
                    global::math.Vec2D randomVec = global::model.component.steering.controllers.Wander.obtainVec(velocity._x, velocity._y);
                    #line 34 "src/model/component/steering/controllers/Wander.hx"
                    // A stationary unit gives a zero vector here. The impulse then comes only from
                    // the random heading.
                    global::model.component.steering.controllers.Wander.normalizeInPlace(randomVec);
                    #line 34 "src/model/component/steering/controllers/Wander.hx"
                    {
                        #line 34 "src/model/component/steering/controllers/Wander.hx"
                        global::math.Vec2D _this = randomVec;
                        #line 34 "src/model/component/steering/controllers/Wander.hx"
                        // After this scaling, the velocity direction has length circleRadius while
                        // the heading vector has length 1. A larger radius therefore makes the
                        // unit keep its current course more and turn less.
                        double s = this.circleRadius;
                        #line 34 "src/model/component/steering/controllers/Wander.hx"
                        global::math.Vec2D this1 = _this;
                        #line 34 "src/model/component/steering/controllers/Wander.hx"
                        this1._x = ( this1._x * s );
                        #line 34 "src/model/component/steering/controllers/Wander.hx"
                        this1._y = ( this1._y * s );
                    }
                    
                    #line 35 "src/model/component/steering/controllers/Wander.hx"
                    // wanderChange is multiplied by MathUtils.TO_RAD before use, so it is a full
                    // width and not a half width. With the default 5, the offset below spans half
                    // of that width on each side of the current rotation.
                    double randomHeadingChange = ( this.wanderChange * ( ((double) (global::utils.MathUtils.TO_RAD) ) ) );
                    #line 36 "src/model/component/steering/controllers/Wander.hx"
                    // The subtraction of half the width centres the random offset on the current
                    // rotation. If random() returns r in 0..1, then r = 0.5 keeps the rotation
                    // unchanged, and r = 0 or r = 1 turn by half of randomHeadingChange.
                    double randomHeading = ( physics.m_rotation + ( (( physics.space.rng.random() * randomHeadingChange )) - ( randomHeadingChange * 0.5 ) ) );
                    #line 37 "src/model/component/steering/controllers/Wander.hx"
                    // The heading is set before the impulse is built, so tankSteer and the avoider
                    // both see this value.
                    output.desiredHeading = randomHeading;
                    #line 39 "src/model/component/steering/controllers/Wander.hx"
                    // Unit vector pointing along the chosen heading.
                    global::math.Vec2D headingVec = global::model.component.steering.controllers.Wander.obtainVec(global::System.Math.Cos(randomHeading), global::System.Math.Sin(randomHeading));
                    #line 40 "src/model/component/steering/controllers/Wander.hx"
                    {
                        #line 40 "src/model/component/steering/controllers/Wander.hx"
                        // Writes into the existing output.impulse vector instead of replacing it,
                        // so anyone holding that vector sees the new value.
                        global::math.Vec2D this2 = output.impulse;
                        #line 40 "src/model/component/steering/controllers/Wander.hx"
                        this2._x = headingVec._x;
                        #line 40 "src/model/component/steering/controllers/Wander.hx"
                        this2._y = headingVec._y;
                        #line 40 "src/model/component/steering/controllers/Wander.hx"
                        global::math.Vec2D v = randomVec;
                        #line 40 "src/model/component/steering/controllers/Wander.hx"
                        // Worked example: heading (0,1) plus velocity direction (1,0) scaled by
                        // the default radius 5 gives (5,1). Normalized, that is about (0.981,
                        // 0.196), a small pull toward the new heading.
                        this2._x = ( this2._x + v._x );
                        #line 40 "src/model/component/steering/controllers/Wander.hx"
                        this2._y = ( this2._y + v._y );
                        #line 41 "src/model/component/steering/controllers/Wander.hx"
                        // Normalizing makes the impulse a pure direction of length 1. If the two
                        // vectors cancel exactly, the impulse becomes (0,0).
                        global::model.component.steering.controllers.Wander.normalizeInPlace(this2);
                    }
                    
                    #line 42 "src/model/component/steering/controllers/Wander.hx"
                    if (this.tankSteering) {
                        #line 43 "src/model/component/steering/controllers/Wander.hx"
                        // Runs after the impulse is final, because tankSteer works on the output
                        // filled in above.
                        output.tankSteer(physics);
                    }
                    
                    #line 46 "src/model/component/steering/controllers/Wander.hx"
                    // Priority is set before the mixin so that avoidance receives a fully filled
                    // output. The mixin is also given the same priority.
                    output.priority = this.priority;
                    #line 47 "src/model/component/steering/controllers/Wander.hx"
                    if (this.m_avoidObstacles != default(global::model.component.steering.controllers.AvoidObstacles)) {
                        #line 48 "src/model/component/steering/controllers/Wander.hx"
                        // Avoidance runs last so it can override or blend the wander result.
                        this.m_avoidObstacles.mixin(deltaTime, physics, this.priority, viz, output);
                    }
                    
                    #line 1 "src/math/Vec2D.hx"
                    // The vectors go back to the pool only after their last use. Pushing them
                    // earlier would let obtainVec hand them out again while this method still
                    // reads them.
                    global::math.Vec2D.s_pool.push(headingVec);
                    #line 1 "src/math/Vec2D.hx"
                    global::math.Vec2D.s_pool.push(randomVec);
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Dynamic numeric field writes, selected by the runtime field-name hash. Each case number
        /// must match the hash of that field's name, or the write falls through to the base class.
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
        /// Dynamic field writes by hash. Setting obstacleCollisionGroups here does not create an
        /// avoider, and setting m_avoidObstacles directly bypasses the groups entirely.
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
        /// Dynamic field reads by hash. Reading "update" returns a closure bound to this instance
        /// rather than a value.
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
        /// Dynamic call of update. The runtime passes the arguments in order (deltaTime, physics,
        /// viz, output), and the call returns null because update has no result.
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
        /// Names of this class's fields, reported for reflection before the base class adds its
        /// own.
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
        /// Takes a vector from the shared Vec2D pool, or allocates a new one when the pool is
        /// empty. The pool is created on first use. The vector is marked not weak and must be
        /// pushed back by the caller.
        /// </summary>
        private static global::math.Vec2D obtainVec(double x, double y) {
            if (global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>)) {
                global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
            }
            
            global::math.Vec2D vec;
            if (( global::math.Vec2D.s_pool.length > 0 )) {
                // Pooled vectors keep their old contents, so both components are overwritten.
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
        /// Scales the vector to length 1 in place. A zero vector stays zero instead of dividing by
        /// zero and becoming NaN.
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
        
        public double circleRadius;
        
        public double wanderChange;
        
        public bool tankSteering;
        
        public double priority;
        
        public global::haxe.root.Array<object> obstacleCollisionGroups;
        
        public global::model.component.steering.controllers.AvoidObstacles m_avoidObstacles;
        
        
    }
    
    
}
namespace model.component.store {
    /// <summary>
    /// Which app store a product ID belongs to. The index passed to each instance must match its
    /// position in __hx_constructs, because getTag looks the name up by index.
    /// </summary>
    public class AppStoreType : global::haxe.lang.Enum {
        /// <summary>
        /// These names double as the keys of StoreComponent.productIDs. validate rebuilds an enum
        /// from each key, so a key that is not one of these names fails validation.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"Default", "Amazon", "Apple", "Google"};
        
        public static readonly global::model.component.store.AppStoreType Default = new global::model.component.store.AppStoreType(0);
        
        public static readonly global::model.component.store.AppStoreType Amazon = new global::model.component.store.AppStoreType(1);
        
        public static readonly global::model.component.store.AppStoreType Apple = new global::model.component.store.AppStoreType(2);
        
        public static readonly global::model.component.store.AppStoreType Google = new global::model.component.store.AppStoreType(3);
        
        
        public AppStoreType(int index) : base(index){
        }
        
        
        /// <summary>
        /// Returns the constructor name for this index. An index outside 0..3 throws.
        /// </summary>
        public override string getTag() {
            unchecked {
                #line 6 "src/model/component/store/AppStoreType.hx"
                return global::model.component.store.AppStoreType.__hx_constructs[this.index];
            }
            #line default
        }
        
        
    }
    
    
}
namespace model.component.store {
    /// <summary>
    /// Which store an item belongs to. As with AppStoreType, the index must match the position in
    /// __hx_constructs.
    /// </summary>
    public class StoreType : global::haxe.lang.Enum {
        public static readonly string[] __hx_constructs = new string[]{"Player", "Pack", "Guild", "GuildCurrency"};
        
        public static readonly global::model.component.store.StoreType Player = new global::model.component.store.StoreType(0);
        
        public static readonly global::model.component.store.StoreType Pack = new global::model.component.store.StoreType(1);
        
        public static readonly global::model.component.store.StoreType Guild = new global::model.component.store.StoreType(2);
        
        public static readonly global::model.component.store.StoreType GuildCurrency = new global::model.component.store.StoreType(3);
        
        
        public StoreType(int index) : base(index){
        }
        
        
        public override string getTag() {
            unchecked {
                #line 7 "src/model/component/store/StoreType.hx"
                return global::model.component.store.StoreType.__hx_constructs[this.index];
            }
            #line default
        }
        
        
    }
    
    
}
namespace model.component.store {
    /// <summary>
    /// Store item definition. An item is sold either for real money through per-store product IDs,
    /// or for an in-game price given by costItemID and costAmount.
    /// </summary>
    public class StoreComponent : global::model.component.ModelComponent {
        static StoreComponent() {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                // Field metadata objects read by reflection. Their keys are runtime hashes and
                // stay opaque here.
                object costAmountMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object costItemIDMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object productIDsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object nameMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object descriptionMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object canBeSoldMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object requirementsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object rewardsOrTreasureIDsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object cardPathMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object bypassPerkMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object storeMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                // Maps each field-name hash to its metadata. Every serialized field of this class
                // appears in the list.
                object fieldsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{68555745, 354270018, 444209627, 816322665, 1041258389, 1224700491, 1245826960, 1595738364, 1609143719, 1718844421, 2141044534}, new object[]{storeMeta, rewardsOrTreasureIDsMeta, costItemIDMeta, productIDsMeta, cardPathMeta, nameMeta, requirementsMeta, descriptionMeta, canBeSoldMeta, costAmountMeta, bypassPerkMeta}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                global::model.component.store.StoreComponent.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((object) (fieldsMeta) )}, new int[]{}, new double[]{})) );
            }
            #line default
        }
        
        
        public StoreComponent(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
        }
        
        
        public StoreComponent() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
            unchecked {
                #line 47 "src/model/component/store/StoreComponent.hx"
                global::model.component.store.StoreComponent.__hx_ctor_model_component_store_StoreComponent(this);
            }
            #line default
        }
        
        
        /// <summary>
        /// Defaults: empty requirements and rewards, not sellable, an empty productIDs map, no perk
        /// bypass, name and description 0, Player store. costItemID and cardPath stay null and
        /// costAmount stays 0.
        /// </summary>
        public static void __hx_ctor_model_component_store_StoreComponent(global::model.component.store.StoreComponent self) {
            unchecked {
                #line 47 "src/model/component/store/StoreComponent.hx"
                global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(self);
                #line 47 "src/model/component/store/StoreComponent.hx"
                // Base component setup runs first so these assignments are not overwritten by it.
                self.requirements = new global::haxe.root.Array<object>(new object[]{});
                #line 48 "src/model/component/store/StoreComponent.hx"
                self.rewardsOrTreasureIDs = new global::haxe.root.Array<object>(new object[]{});
                #line 49 "src/model/component/store/StoreComponent.hx"
                self.canBeSold = false;
                #line 50 "src/model/component/store/StoreComponent.hx"
                {
                    #line 50 "src/model/component/store/StoreComponent.hx"
                    global::haxe.ds.StringMap<object> value2 = new global::haxe.ds.StringMap<object>();
                    #line 50 "src/model/component/store/StoreComponent.hx"
                    global::haxe.ds.StringMap<object> this3 = ((global::haxe.ds.StringMap<object>) (value2) );
                    #line 50 "src/model/component/store/StoreComponent.hx"
                    self.productIDs = ((global::haxe.ds.StringMap<object>) (this3) );
                }
                
                #line 51 "src/model/component/store/StoreComponent.hx"
                self.bypassPerk = false;
                #line 52 "src/model/component/store/StoreComponent.hx"
                self.name = 0;
                #line 53 "src/model/component/store/StoreComponent.hx"
                self.description = 0;
                #line 55 "src/model/component/store/StoreComponent.hx"
                self.store = global::model.component.store.StoreType.Player;
            }
            #line default
        }
        
        
        /// <summary>
        /// Serialization format version for this component. Changing the stored fields may need
        /// this number raised.
        /// </summary>
        public static int ___deflatable_version() {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                return 0;
            }
            #line default
        }
        
        
        public static object __hx_createEmpty() {
            unchecked {
                #line 47 "src/model/component/store/StoreComponent.hx"
                return new global::model.component.store.StoreComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 47 "src/model/component/store/StoreComponent.hx"
                return new global::model.component.store.StoreComponent();
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns null when the item is valid, otherwise an error message. Exactly one payment
        /// route must be set. Having no product IDs and no costItemID is rejected, and so is having
        /// both. costAmount is not checked, so 0 passes.
        /// </summary>
        public virtual string validate() {
            unchecked {
                #line 93 "src/model/component/store/StoreComponent.hx"
                // An empty productIDs map counts as absent, the same as null.
                if (( ( ( this.productIDs == default(global::haxe.ds.StringMap<object>) ) || ( global::haxe.root.Lambda.count<object>(this.productIDs, null) == 0 ) ) && string.Equals(this.costItemID, default(string)) ) || ( ( ( this.productIDs != default(global::haxe.ds.StringMap<object>) ) && ( global::haxe.root.Lambda.count<object>(this.productIDs, null) > 0 ) ) && !string.Equals(this.costItemID, default(string)) )) {
                    #line 93 "src/model/component/store/StoreComponent.hx"
                    return "either productID or costItemId and costAmount are required";
                }
                
                #line 94 "src/model/component/store/StoreComponent.hx"
                // Every key must name an AppStoreType constructor. The check stops and reports the
                // first key that does not.
                if (this.productIDs != default(global::haxe.ds.StringMap<object>)) {
                    #line 96 "src/model/component/store/StoreComponent.hx"
                    object _g = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.productIDs);
                    #line 96 "src/model/component/store/StoreComponent.hx"
                    while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
                        #line 96 "src/model/component/store/StoreComponent.hx"
                        string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_g, "next", 1224901875, ((global::haxe.root.Array) (null) )));
                        #line 96 "src/model/component/store/StoreComponent.hx"
                        try {
                            #line 98 "src/model/component/store/StoreComponent.hx"
                            // Only the exception matters here. The created enum value is
                            // discarded.
                            global::haxe.root.Type.createEnum<object>(typeof(global::model.component.store.AppStoreType), key, null);
                        }
                        catch (global::System.Exception exception) {
                            #line 96 "src/model/component/store/StoreComponent.hx"
                            global::haxe.lang.Exceptions.exception = exception;
                            #line 96 "src/model/component/store/StoreComponent.hx"
                            return global::haxe.lang.Runtime.concat("No App store type : ", key);
                        }
                        
                    }
                    
                }
                
                #line 102 "src/model/component/store/StoreComponent.hx"
                return default(string);
            }
            #line default
        }
        
        
        /// <summary>
        /// True only when productIDs is present and has at least one entry. This matches the rule
        /// in validate.
        /// </summary>
        public bool isInAppPurchase() {
            unchecked {
                #line 109 "src/model/component/store/StoreComponent.hx"
                return ( this.productIDs != default(global::haxe.ds.StringMap<object>) ) && ( global::haxe.root.Lambda.count<object>(this.productIDs, null) > 0 );
            }
            #line default
        }
        
        
        /// <summary>
        /// Looks up the store by its string form, which is its constructor name, such as "Apple".
        /// </summary>
        public bool supportsStore(global::model.component.store.AppStoreType store) {
            unchecked {
                #line 112 "src/model/component/store/StoreComponent.hx"
                return ( this.productIDs != default(global::haxe.ds.StringMap<object>) ) && this.productIDs.exists(global::haxe.root.Std.@string(store));
            }
            #line default
        }
        
        
        /// <summary>
        /// Succeeds with the product ID string for this store. Otherwise returns an error naming
        /// the entity's templateID and the store.
        /// </summary>
        public virtual Result getProductID(global::model.component.store.AppStoreType store) {
            unchecked {
                #line 115 "src/model/component/store/StoreComponent.hx"
                if (( this.productIDs != default(global::haxe.ds.StringMap<object>) ) && this.productIDs.exists(global::haxe.root.Std.@string(store))) {
                    #line 116 "src/model/component/store/StoreComponent.hx"
                    return Result.Success(global::haxe.lang.Runtime.toString(this.productIDs.@get(global::haxe.root.Std.@string(store)).toDynamic()));
                }
                else {
                    #line 118 "src/model/component/store/StoreComponent.hx"
                    // Reads entity.templateID, so the component must already be attached to an
                    // entity when this branch runs.
                    return Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("No app store entry for product ", this.entity.templateID), " in store "), global::haxe.root.Std.@string(store)));
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Numeric writes cast the double straight to int. A fractional value such as 2.7 is
        /// truncated to 2.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                switch (hash) {
                    case 1224700491:
                    {
                        #line 52 "src/model/component/store/StoreComponent.hx"
                        this.name = ((int) (value) );
                        #line 52 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1595738364:
                    {
                        #line 53 "src/model/component/store/StoreComponent.hx"
                        this.description = ((int) (value) );
                        #line 53 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1718844421:
                    {
                        #line 27 "src/model/component/store/StoreComponent.hx"
                        this.costAmount = ((int) (value) );
                        #line 27 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 10 "src/model/component/store/StoreComponent.hx"
                        return base.__hx_setField_f(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Dynamic field writes by hash. Each case must stay in step with the field names listed in
        /// __hx_getFields.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                switch (hash) {
                    case 68555745:
                    {
                        #line 55 "src/model/component/store/StoreComponent.hx"
                        this.store = ((global::model.component.store.StoreType) (value) );
                        #line 55 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 2141044534:
                    {
                        #line 51 "src/model/component/store/StoreComponent.hx"
                        this.bypassPerk = global::haxe.lang.Runtime.toBool(value);
                        #line 51 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1041258389:
                    {
                        #line 54 "src/model/component/store/StoreComponent.hx"
                        this.cardPath = global::haxe.lang.Runtime.toString(value);
                        #line 54 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 354270018:
                    {
                        #line 48 "src/model/component/store/StoreComponent.hx"
                        this.rewardsOrTreasureIDs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 48 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1245826960:
                    {
                        #line 47 "src/model/component/store/StoreComponent.hx"
                        this.requirements = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 47 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1609143719:
                    {
                        #line 49 "src/model/component/store/StoreComponent.hx"
                        this.canBeSold = global::haxe.lang.Runtime.toBool(value);
                        #line 49 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1595738364:
                    {
                        #line 53 "src/model/component/store/StoreComponent.hx"
                        this.description = global::haxe.lang.Runtime.toInt(value);
                        #line 53 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1224700491:
                    {
                        #line 52 "src/model/component/store/StoreComponent.hx"
                        this.name = global::haxe.lang.Runtime.toInt(value);
                        #line 52 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 816322665:
                    {
                        #line 50 "src/model/component/store/StoreComponent.hx"
                        this.productIDs = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value)))) );
                        #line 50 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 444209627:
                    {
                        #line 25 "src/model/component/store/StoreComponent.hx"
                        this.costItemID = global::haxe.lang.Runtime.toString(value);
                        #line 25 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1718844421:
                    {
                        #line 27 "src/model/component/store/StoreComponent.hx"
                        this.costAmount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        #line 27 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 10 "src/model/component/store/StoreComponent.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Dynamic field reads. Method names return closures bound to this instance.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                switch (hash) {
                    case 1955870036:
                    {
                        #line 115 "src/model/component/store/StoreComponent.hx"
                        return new global::haxe.lang.Closure(this, "getProductID", 1955870036);
                    }
                    
                    
                    case 1023673277:
                    {
                        #line 112 "src/model/component/store/StoreComponent.hx"
                        return new global::haxe.lang.Closure(this, "supportsStore", 1023673277);
                    }
                    
                    
                    case 290925395:
                    {
                        #line 109 "src/model/component/store/StoreComponent.hx"
                        return new global::haxe.lang.Closure(this, "isInAppPurchase", 290925395);
                    }
                    
                    
                    case 82038934:
                    {
                        #line 93 "src/model/component/store/StoreComponent.hx"
                        return new global::haxe.lang.Closure(this, "validate", 82038934);
                    }
                    
                    
                    case 68555745:
                    {
                        #line 55 "src/model/component/store/StoreComponent.hx"
                        return this.store;
                    }
                    
                    
                    case 2141044534:
                    {
                        #line 51 "src/model/component/store/StoreComponent.hx"
                        return this.bypassPerk;
                    }
                    
                    
                    case 1041258389:
                    {
                        #line 54 "src/model/component/store/StoreComponent.hx"
                        return this.cardPath;
                    }
                    
                    
                    case 354270018:
                    {
                        #line 48 "src/model/component/store/StoreComponent.hx"
                        return this.rewardsOrTreasureIDs;
                    }
                    
                    
                    case 1245826960:
                    {
                        #line 47 "src/model/component/store/StoreComponent.hx"
                        return this.requirements;
                    }
                    
                    
                    case 1609143719:
                    {
                        #line 49 "src/model/component/store/StoreComponent.hx"
                        return this.canBeSold;
                    }
                    
                    
                    case 1595738364:
                    {
                        #line 53 "src/model/component/store/StoreComponent.hx"
                        return this.description;
                    }
                    
                    
                    case 1224700491:
                    {
                        #line 52 "src/model/component/store/StoreComponent.hx"
                        return this.name;
                    }
                    
                    
                    case 816322665:
                    {
                        #line 50 "src/model/component/store/StoreComponent.hx"
                        return this.productIDs;
                    }
                    
                    
                    case 444209627:
                    {
                        #line 25 "src/model/component/store/StoreComponent.hx"
                        return this.costItemID;
                    }
                    
                    
                    case 1718844421:
                    {
                        #line 27 "src/model/component/store/StoreComponent.hx"
                        return this.costAmount;
                    }
                    
                    
                    default:
                    {
                        #line 10 "src/model/component/store/StoreComponent.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                switch (hash) {
                    case 1595738364:
                    {
                        #line 53 "src/model/component/store/StoreComponent.hx"
                        return ((double) (this.description) );
                    }
                    
                    
                    case 1224700491:
                    {
                        #line 52 "src/model/component/store/StoreComponent.hx"
                        return ((double) (this.name) );
                    }
                    
                    
                    case 1718844421:
                    {
                        #line 27 "src/model/component/store/StoreComponent.hx"
                        return ((double) (this.costAmount) );
                    }
                    
                    
                    default:
                    {
                        #line 10 "src/model/component/store/StoreComponent.hx"
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                switch (hash) {
                    case 1955870036:
                    {
                        #line 115 "src/model/component/store/StoreComponent.hx"
                        return this.getProductID(((global::model.component.store.AppStoreType) (dynargs[0]) ));
                    }
                    
                    
                    case 1023673277:
                    {
                        #line 112 "src/model/component/store/StoreComponent.hx"
                        return this.supportsStore(((global::model.component.store.AppStoreType) (dynargs[0]) ));
                    }
                    
                    
                    case 290925395:
                    {
                        #line 109 "src/model/component/store/StoreComponent.hx"
                        return this.isInAppPurchase();
                    }
                    
                    
                    case 82038934:
                    {
                        #line 93 "src/model/component/store/StoreComponent.hx"
                        return this.validate();
                    }
                    
                    
                    default:
                    {
                        #line 10 "src/model/component/store/StoreComponent.hx"
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Reflection list of this class's fields, added before the base class fields.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("store");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("bypassPerk");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("cardPath");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("rewardsOrTreasureIDs");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("requirements");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("canBeSold");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("description");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("name");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("productIDs");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("costItemID");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("costAmount");
                #line 10 "src/model/component/store/StoreComponent.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        
        #line 10 "src/model/component/store/StoreComponent.hx"
        public static object __meta__;
        
        public int costAmount;
        
        public string costItemID;
        
        public global::haxe.ds.StringMap<object> productIDs;
        
        public int name;
        
        public int description;
        
        public bool canBeSold;
        
        public global::haxe.root.Array<object> requirements;
        
        public global::haxe.root.Array<object> rewardsOrTreasureIDs;
        
        public string cardPath;
        
        public bool bypassPerk;
        
        public global::model.component.store.StoreType store;
        
        
    }
    
    
}
namespace model.component.store {
    /// <summary>
    /// One timed pack offer: featured and regular store entries that stay current until endDate.
    /// </summary>
    public class PackStoreGroupEntry : global::haxe.lang.HxObject {
        /// <summary>
        /// Marks endAsDate with metadata, which is a computed value rather than data to store.
        /// </summary>
        static PackStoreGroupEntry() {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                object endAsDateMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                object fieldsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{656911593}, new object[]{endAsDateMeta}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                global::model.component.store.PackStoreGroupEntry.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((object) (fieldsMeta) )}, new int[]{}, new double[]{})) );
            }
            #line default
        }
        
        
        /// <summary>
        /// Runtime construction without setup. Every field stays null.
        /// </summary>
        public PackStoreGroupEntry(global::haxe.lang.EmptyObject empty) {
        }
        
        
        public PackStoreGroupEntry(global::haxe.root.Array<object> featuredStoreEntries, global::haxe.root.Array<object> storeEntries, string endDate) {
            unchecked {
                #line 19 "src/model/component/store/PackStoreGroupEntry.hx"
                global::model.component.store.PackStoreGroupEntry.__hx_ctor_model_component_store_PackStoreGroupEntry(this, featuredStoreEntries, storeEntries, endDate);
            }
            #line default
        }
        
        
        /// <summary>
        /// The end date is kept as the raw string, and parsing is deferred to get_endAsDate.
        /// </summary>
        public static void __hx_ctor_model_component_store_PackStoreGroupEntry(global::model.component.store.PackStoreGroupEntry self, global::haxe.root.Array<object> featuredStoreEntries, global::haxe.root.Array<object> storeEntries, string endDate) {
            unchecked {
                #line 20 "src/model/component/store/PackStoreGroupEntry.hx"
                self.featuredStoreEntries = featuredStoreEntries;
                #line 21 "src/model/component/store/PackStoreGroupEntry.hx"
                self.storeEntries = storeEntries;
                #line 22 "src/model/component/store/PackStoreGroupEntry.hx"
                self.endDate = endDate;
                #line 23 "src/model/component/store/PackStoreGroupEntry.hx"
                self.m_endAsDate = default(global::haxe.root.Date);
            }
            #line default
        }
        
        
        public static object __hx_createEmpty() {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                return new global::model.component.store.PackStoreGroupEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                return new global::model.component.store.PackStoreGroupEntry(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]))))) , ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]))))) , global::haxe.lang.Runtime.toString(arr[2]));
            }
            #line default
        }
        
        
        /// <summary>
        /// Parses endDate on first use and caches the result. A bad or null string fails here, not
        /// at construction. If parsing yields null, the parse is repeated on every call.
        /// </summary>
        public global::haxe.root.Date get_endAsDate() {
            unchecked {
                #line 26 "src/model/component/store/PackStoreGroupEntry.hx"
                if (this.m_endAsDate == default(global::haxe.root.Date)) {
                    #line 26 "src/model/component/store/PackStoreGroupEntry.hx"
                    global::haxe.root.Date ret = global::haxe.root.Date.fromString(this.endDate);
                    #line 26 "src/model/component/store/PackStoreGroupEntry.hx"
                    this.m_endAsDate = ret;
                }
                
                #line 27 "src/model/component/store/PackStoreGroupEntry.hx"
                return this.m_endAsDate;
            }
            #line default
        }
        
        
        /// <summary>
        /// Writing endDate through this path does not clear m_endAsDate, so a date that was already
        /// cached stays stale.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                switch (hash) {
                    case 656911593:
                    {
                        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                        this.m_endAsDate = ((global::haxe.root.Date) (value) );
                        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                        return value;
                    }
                    
                    
                    case 612896681:
                    {
                        #line 22 "src/model/component/store/PackStoreGroupEntry.hx"
                        this.endDate = global::haxe.lang.Runtime.toString(value);
                        #line 22 "src/model/component/store/PackStoreGroupEntry.hx"
                        return value;
                    }
                    
                    
                    case 355004271:
                    {
                        #line 21 "src/model/component/store/PackStoreGroupEntry.hx"
                        this.storeEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 21 "src/model/component/store/PackStoreGroupEntry.hx"
                        return value;
                    }
                    
                    
                    case 1685673341:
                    {
                        #line 20 "src/model/component/store/PackStoreGroupEntry.hx"
                        this.featuredStoreEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 20 "src/model/component/store/PackStoreGroupEntry.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                switch (hash) {
                    case 775248466:
                    {
                        #line 26 "src/model/component/store/PackStoreGroupEntry.hx"
                        return new global::haxe.lang.Closure(this, "get_endAsDate", 775248466);
                    }
                    
                    
                    // Reading the endAsDate property runs the getter, so it parses and caches the
                    // date.
                    case 1825670779:
                    {
                        #line 28 "src/model/component/store/PackStoreGroupEntry.hx"
                        return this.get_endAsDate();
                    }
                    
                    
                    case 656911593:
                    {
                        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                        return this.m_endAsDate;
                    }
                    
                    
                    case 612896681:
                    {
                        #line 22 "src/model/component/store/PackStoreGroupEntry.hx"
                        return this.endDate;
                    }
                    
                    
                    case 355004271:
                    {
                        #line 21 "src/model/component/store/PackStoreGroupEntry.hx"
                        return this.storeEntries;
                    }
                    
                    
                    case 1685673341:
                    {
                        #line 20 "src/model/component/store/PackStoreGroupEntry.hx"
                        return this.featuredStoreEntries;
                    }
                    
                    
                    default:
                    {
                        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                switch (hash) {
                    case 775248466:
                    {
                        #line 26 "src/model/component/store/PackStoreGroupEntry.hx"
                        return this.get_endAsDate();
                    }
                    
                    
                    default:
                    {
                        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                baseArr.push("endAsDate");
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                baseArr.push("m_endAsDate");
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                baseArr.push("endDate");
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                baseArr.push("storeEntries");
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                baseArr.push("featuredStoreEntries");
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        
        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
        public static object __meta__;
        
        public global::haxe.root.Array<object> featuredStoreEntries;
        
        public global::haxe.root.Array<object> storeEntries;
        
        public string endDate;
        
        public global::haxe.root.Date m_endAsDate;
        
        
    }
    
    
}
namespace model.component.store {
    /// <summary>
    /// Groups store entries by kind. Pack entries must be in ascending end-date order, and the time
    /// lookups below depend on that order.
    /// </summary>
    public class StoreGroupComponent : global::model.component.ModelComponent {
        static StoreGroupComponent() {
            unchecked {
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                object packStoreEntriesMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                object adStoreEntriesMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                object currencyStoreEntriesMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                object guildStoreEntriesMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                object guildStoreCurrencyEntriesMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                object fieldsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{299646402, 559315040, 732830833, 1612241138, 1713402856}, new object[]{guildStoreEntriesMeta, currencyStoreEntriesMeta, guildStoreCurrencyEntriesMeta, adStoreEntriesMeta, packStoreEntriesMeta}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                global::model.component.store.StoreGroupComponent.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((object) (fieldsMeta) )}, new int[]{}, new double[]{})) );
            }
            #line default
        }
        
        
        public StoreGroupComponent(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
        }
        
        
        public StoreGroupComponent() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
            unchecked {
                #line 28 "src/model/component/store/StoreGroupComponent.hx"
                global::model.component.store.StoreGroupComponent.__hx_ctor_model_component_store_StoreGroupComponent(this);
            }
            #line default
        }
        
        
        /// <summary>
        /// Only base setup runs, so every entry list starts as null until it is assigned.
        /// </summary>
        public static void __hx_ctor_model_component_store_StoreGroupComponent(global::model.component.store.StoreGroupComponent self) {
            unchecked {
                #line 28 "src/model/component/store/StoreGroupComponent.hx"
                global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(self);
            }
            #line default
        }
        
        
        public static int ___deflatable_version() {
            unchecked {
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                return 0;
            }
            #line default
        }
        
        
        public static object __hx_createEmpty() {
            unchecked {
                #line 28 "src/model/component/store/StoreGroupComponent.hx"
                return new global::model.component.store.StoreGroupComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 28 "src/model/component/store/StoreGroupComponent.hx"
                return new global::model.component.store.StoreGroupComponent();
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns null when the pack entries are ordered by end time, otherwise an error message.
        /// Equal end times are allowed. A null packStoreEntries throws instead of returning an
        /// error.
        /// </summary>
        public virtual string validate() {
            unchecked {
                #line 32 "src/model/component/store/StoreGroupComponent.hx"
                // -1 is lower than any real time, so the first entry always passes.
                double latestTime = -1;
                #line 33 "src/model/component/store/StoreGroupComponent.hx"
                {
                    #line 33 "src/model/component/store/StoreGroupComponent.hx"
                    int _g = 0;
                    #line 33 "src/model/component/store/StoreGroupComponent.hx"
                    global::haxe.root.Array<object> _g1 = this.packStoreEntries;
                    #line 33 "src/model/component/store/StoreGroupComponent.hx"
                    while (( _g < _g1.length )) {
                        #line 33 "src/model/component/store/StoreGroupComponent.hx"
                        global::model.component.store.PackStoreGroupEntry entry = ((global::model.component.store.PackStoreGroupEntry) (_g1[_g]) );
                        #line 33 "src/model/component/store/StoreGroupComponent.hx"
                        ++_g;
                        #line 34 "src/model/component/store/StoreGroupComponent.hx"
                        // Parsing each entry here also fills its cached date, so a bad date string
                        // throws during validation.
                        global::haxe.root.Date endDate = ((global::haxe.root.Date) (entry.get_endAsDate()) );
                        #line 35 "src/model/component/store/StoreGroupComponent.hx"
                        double _g2 = ((double) (global::utils.DateUtils.getUTCTime(endDate)) );
                        #line 35 "src/model/component/store/StoreGroupComponent.hx"
                        if (( _g2 < latestTime )) {
                            #line 35 "src/model/component/store/StoreGroupComponent.hx"
                            return "packStoreEntries must be in ascending order";
                        }
                        
                        #line 36 "src/model/component/store/StoreGroupComponent.hx"
                        latestTime = global::utils.DateUtils.getUTCTime(endDate);
                    }
                    
                }
                
                #line 38 "src/model/component/store/StoreGroupComponent.hx"
                return default(string);
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns the first pack whose end time is still in the future, or null if the list is
        /// empty or every pack has ended. A pack ending exactly now counts as ended. The result is
        /// only correct if the list is ordered as validate requires.
        /// </summary>
        public virtual global::model.component.store.PackStoreGroupEntry getCurrentPackStoreGroupEntry() {
            unchecked {
                #line 41 "src/model/component/store/StoreGroupComponent.hx"
                double now = global::utils.DateUtils.now();
                #line 42 "src/model/component/store/StoreGroupComponent.hx"
                {
                    #line 42 "src/model/component/store/StoreGroupComponent.hx"
                    int _g = 0;
                    #line 42 "src/model/component/store/StoreGroupComponent.hx"
                    global::haxe.root.Array<object> _g1 = this.packStoreEntries;
                    #line 42 "src/model/component/store/StoreGroupComponent.hx"
                    while (( _g < _g1.length )) {
                        #line 42 "src/model/component/store/StoreGroupComponent.hx"
                        global::model.component.store.PackStoreGroupEntry entry = ((global::model.component.store.PackStoreGroupEntry) (_g1[_g]) );
                        #line 42 "src/model/component/store/StoreGroupComponent.hx"
                        ++_g;
                        #line 43 "src/model/component/store/StoreGroupComponent.hx"
                        global::haxe.root.Date endDate = ((global::haxe.root.Date) (entry.get_endAsDate()) );
                        #line 44 "src/model/component/store/StoreGroupComponent.hx"
                        double _g2 = ((double) (global::utils.DateUtils.getUTCTime(endDate)) );
                        #line 44 "src/model/component/store/StoreGroupComponent.hx"
                        if (( _g2 > now )) {
                            #line 45 "src/model/component/store/StoreGroupComponent.hx"
                            return entry;
                        }
                        
                    }
                    
                }
                
                #line 47 "src/model/component/store/StoreGroupComponent.hx"
                return default(global::model.component.store.PackStoreGroupEntry);
            }
            #line default
        }
        
        
        /// <summary>
        /// Start time of the current pack, taken as the end of the last pack that has already
        /// ended. Example: with end times 100, 200 and 300 and now = 250, the result is 200.
        /// </summary>
        public virtual double getCurrentPackStoreGroupStartTime() {
            unchecked {
                #line 50 "src/model/component/store/StoreGroupComponent.hx"
                double now = global::utils.DateUtils.now();
                #line 51 "src/model/component/store/StoreGroupComponent.hx"
                // If no pack has ended yet, the current pack is treated as starting now.
                double startTime = now;
                #line 53 "src/model/component/store/StoreGroupComponent.hx"
                {
                    #line 53 "src/model/component/store/StoreGroupComponent.hx"
                    int _g = 0;
                    #line 53 "src/model/component/store/StoreGroupComponent.hx"
                    global::haxe.root.Array<object> _g1 = this.packStoreEntries;
                    #line 53 "src/model/component/store/StoreGroupComponent.hx"
                    while (( _g < _g1.length )) {
                        #line 53 "src/model/component/store/StoreGroupComponent.hx"
                        global::model.component.store.PackStoreGroupEntry entry = ((global::model.component.store.PackStoreGroupEntry) (_g1[_g]) );
                        #line 53 "src/model/component/store/StoreGroupComponent.hx"
                        ++_g;
                        #line 54 "src/model/component/store/StoreGroupComponent.hx"
                        global::haxe.root.Date endDate = ((global::haxe.root.Date) (entry.get_endAsDate()) );
                        #line 55 "src/model/component/store/StoreGroupComponent.hx"
                        double entryEndTime = ((double) (global::utils.DateUtils.getUTCTime(endDate)) );
                        #line 56 "src/model/component/store/StoreGroupComponent.hx"
                        if (( entryEndTime > now )) {
                            #line 57 "src/model/component/store/StoreGroupComponent.hx"
                            // Relies on ascending order: once an entry is still running, no later
                            // entry can have ended.
                            break;
                        }
                        
                        #line 59 "src/model/component/store/StoreGroupComponent.hx"
                        // If every pack has ended, the loop finishes and the result is the end
                        // time of the last pack.
                        startTime = entryEndTime;
                    }
                    
                }
                
                #line 61 "src/model/component/store/StoreGroupComponent.hx"
                return startTime;
            }
            #line default
        }
        
        
        /// <summary>
        /// Dynamic field writes by hash. currencyStoreEntries is a string map, while the other
        /// entry fields are arrays.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                switch (hash) {
                    case 732830833:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        this.guildStoreCurrencyEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return value;
                    }
                    
                    
                    case 299646402:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        this.guildStoreEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return value;
                    }
                    
                    
                    case 559315040:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        this.currencyStoreEntries = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value)))) );
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return value;
                    }
                    
                    
                    case 1612241138:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        this.adStoreEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return value;
                    }
                    
                    
                    case 1713402856:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        this.packStoreEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                switch (hash) {
                    case 2131076248:
                    {
                        #line 42 "src/model/component/store/StoreGroupComponent.hx"
                        return new global::haxe.lang.Closure(this, "getCurrentPackStoreGroupEntry", 2131076248);
                    }
                    
                    
                    case 1118796981:
                    {
                        #line 50 "src/model/component/store/StoreGroupComponent.hx"
                        return new global::haxe.lang.Closure(this, "getCurrentPackStoreGroupStartTime", 1118796981);
                    }
                    
                    
                    case 82038934:
                    {
                        #line 32 "src/model/component/store/StoreGroupComponent.hx"
                        return new global::haxe.lang.Closure(this, "validate", 82038934);
                    }
                    
                    
                    case 732830833:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return this.guildStoreCurrencyEntries;
                    }
                    
                    
                    case 299646402:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return this.guildStoreEntries;
                    }
                    
                    
                    case 559315040:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return this.currencyStoreEntries;
                    }
                    
                    
                    case 1612241138:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return this.adStoreEntries;
                    }
                    
                    
                    case 1713402856:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return this.packStoreEntries;
                    }
                    
                    
                    default:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                switch (hash) {
                    case 2131076248:
                    {
                        #line 42 "src/model/component/store/StoreGroupComponent.hx"
                        return this.getCurrentPackStoreGroupEntry();
                    }
                    
                    
                    case 1118796981:
                    {
                        #line 50 "src/model/component/store/StoreGroupComponent.hx"
                        return this.getCurrentPackStoreGroupStartTime();
                    }
                    
                    
                    case 82038934:
                    {
                        #line 32 "src/model/component/store/StoreGroupComponent.hx"
                        return this.validate();
                    }
                    
                    
                    default:
                    {
                        #line 5 "src/model/component/store/StoreGroupComponent.hx"
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Reflection list of the entry fields, added before the base class fields.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                baseArr.push("guildStoreCurrencyEntries");
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                baseArr.push("guildStoreEntries");
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                baseArr.push("currencyStoreEntries");
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                baseArr.push("adStoreEntries");
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                baseArr.push("packStoreEntries");
                #line 5 "src/model/component/store/StoreGroupComponent.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        
        #line 5 "src/model/component/store/StoreGroupComponent.hx"
        public static object __meta__;
        
        public global::haxe.root.Array<object> packStoreEntries;
        
        public global::haxe.root.Array<object> adStoreEntries;
        
        public global::haxe.ds.StringMap<object> currencyStoreEntries;
        
        public global::haxe.root.Array<object> guildStoreEntries;
        
        public global::haxe.root.Array<object> guildStoreCurrencyEntries;
        
        
    }
    
    
}
