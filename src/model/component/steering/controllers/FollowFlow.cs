/*
 * Steers a body along a flow direction taken from the game map's potential field. The constructor
 * sets up Seek with fixed arguments, reads owner, faction, navMeshIndex and an optional
 * randomWobbleDegrees from params, and creates castDirection as a zero vector held by the
 * instance. Each update reaches the map through the owner's physics space and asks its potential
 * field for the movement vector at the body's position. The returned polygon is kept in
 * m_currentPoly and passed back on the next step. The direction then in castDirection becomes the
 * output impulse at priority 1, with desiredHeading pointing along it.
 */
using model.component.gamemap;
using model.component.physics;

namespace model.component.steering.controllers {
    /// <summary>
    /// Subclass of Seek that overrides update; the params given to the constructor are not passed
    /// on to Seek.
    /// </summary>
    public class FollowFlow : Seek {

        /// <summary>
        /// Metadata object built once by the static constructor from nested DynamicObjects.
        /// </summary>
        public static object __meta__;
        public FollowFlow(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }

        /// <summary>
        /// Reference whose component supplies the physics space that is cast to the game map in
        /// update.
        /// </summary>
        public PhysicsRef owner;

        public Faction faction;

        /// <summary>
        /// Read through getField_f, so a fractional value is truncated by the int cast.
        /// </summary>
        public int navMeshIndex;

        /// <summary>
        /// Defaults to 0 when params has no value for it.
        /// </summary>
        public double randomWobbleDegrees;

        /// <summary>
        /// Passed to getMovementVector each update and then copied into output.impulse.
        /// </summary>
        public math.Vec2D castDirection;

        /// <summary>
        /// Polygon returned by the last getMovementVector call; null until the first update, and
        /// passed back in on the next call.
        /// </summary>
        public math.NavMeshPolygon m_currentPoly;
        static FollowFlow() {
            unchecked {
                object __temp_meta648 = new haxe.lang.DynamicObject((new int[]{1139550208}), (new object[]{null}), (new int[]{}), (new double[]{}));
                object __temp_arrayinit649 = new haxe.lang.DynamicObject((new int[]{468546835}), (new object[]{__temp_meta648}), (new int[]{}), (new double[]{}));
                FollowFlow.__meta__ = new haxe.lang.DynamicObject((new int[]{9342585}), (new object[]{__temp_arrayinit649}), (new int[]{}), (new double[]{}));
            }
        }

        /// <summary>
        /// The base is built with the empty marker, so only the helper below initialises, Seek's
        /// part included.
        /// </summary>
        public FollowFlow(double priority, object @params) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                model.component.steering.controllers.FollowFlow.__hx_ctor_model_component_steering_controllers_FollowFlow(this, priority, @params);
            }

        }

        public static void __hx_ctor_model_component_steering_controllers_FollowFlow(model.component.steering.controllers.FollowFlow __temp_me660, double priority, object @params) {
            // Seek is initialised with the same priority but a fixed DynamicObject in place of
            // params, so only this class's own keys are read from params.
            model.component.steering.controllers.Seek.__hx_ctor_model_component_steering_controllers_Seek(((model.component.steering.controllers.Seek) (__temp_me660) ), priority, new haxe.lang.DynamicObject((new int[]{116192081, 573435003, 648364775}), (new object[]{null, false, 0}), (new int[]{}), (new double[]{})));
            __temp_me660.owner = ((model.component.physics.PhysicsRef) (haxe.lang.Runtime.getField(@params, "owner", 947296307, true)) );
            // faction arrives as an int and is cast to the Faction enum.
            __temp_me660.faction = ((Faction) (((int) (haxe.lang.Runtime.getField(@params, "faction", 668175516, true)) )) );
            __temp_me660.navMeshIndex = ((int) (haxe.lang.Runtime.getField_f(@params, "navMeshIndex", 1323467906, true)) );
            // hasValue is false when params lacks randomWobbleDegrees, leaving it at 0.
            if (haxe.lang.Null<object>.ofDynamic<double>(((object) (haxe.lang.Runtime.getField(@params, "randomWobbleDegrees", 111744851, true)) )).hasValue) {
                __temp_me660.randomWobbleDegrees = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(@params, "randomWobbleDegrees", 111744851, true));
            } else {
                __temp_me660.randomWobbleDegrees = ((double) (0) );
            }

            // castDirection comes from the pool reset to (0,0) and is not marked weak, unlike the
            // temporaries in the steering code.
            math.Vec2D inVal = default(math.Vec2D);
            if (math.Vec2D.s_pool == null) {
                math.Vec2D.s_pool = new haxe.root.Array<object>();
            }

            if (((global::haxe.root.Array) (math.Vec2D.s_pool) ).length > 0) {
                inVal = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
                inVal._x = ((double) (0.0) );
                inVal._y = ((double) (0.0) );
            } else {
                inVal = new math.Vec2D(((double) (0.0) ), ((double) (0.0) ));
            }

            inVal._weak = false;

            __temp_me660.castDirection = inVal;
            __temp_me660.m_currentPoly = null;
        }

        public static new object __hx_createEmpty() {
            return new model.component.steering.controllers.FollowFlow(haxe.lang.EmptyObject.EMPTY);
        }

        public static new object __hx_create(haxe.root.Array arr) {
            return new model.component.steering.controllers.FollowFlow(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), arr[1]);
        }

        /// <summary>
        /// Replaces Seek's update. The owner's component is taken only when it and its entity are
        /// non-null, and its space is then cast to GameMapComponent to reach the potential field.
        /// </summary>
        public override void update(double deltaTime, PhysicsComponent physics, ISteeringVisualizer viz, SteeringControllerOutput output) {
            unchecked {
                GameMapComponent gmc = null;
                PhysicsComponent o = null;
                model.component.physics.PhysicsRef this1 = this.owner;
                var cond = ((this1.m_obj.component) != null && ((this1.m_obj.component.entity) != null));
                if (((bool) (cond) )) {
                    o = ((model.component.physics.PhysicsComponent) ((object) (this1.m_obj.component) ));
                } else {
                    o = default;
                }

                gmc = ((model.component.gamemap.GameMapComponent) ((object) (o.space) ));
                // getMovementVector receives the position, the previous polygon and castDirection;
                // its returned polygon is stored so the next step starts from it.
                this.m_currentPoly = gmc.get_potentialField().getMovementVector(physics.body.position, this.m_currentPoly, this.castDirection);
                math.Vec2D o1 = output.impulse;
                math.Vec2D inVal = this.castDirection;
                // Copies components rather than aliasing, so output.impulse keeps its own vector
                // and castDirection stays owned by this instance.
                o1._x = inVal._x;
                o1._y = inVal._y;
                // Priority is the constant 1 here, independent of the priority given to the
                // constructor.
                output.priority = 1;
                double sqMag = 0.0;
                math.Vec2D this2 = output.impulse;
                sqMag = ((this2._x * this2._x) + (this2._y * this2._y));
                // With a non-zero direction the heading follows it through atan2; a zero vector
                // keeps the body's current m_rotation, so the heading does not snap to 0.
                if ((sqMag > 0)) {
                    math.Vec2D this3 = output.impulse;
                    var cond1 = ((((this3._x == this3._y)) && ((this3._x == 0.0)))) == default;
                    if (cond1) {
                        output.desiredHeading = global::System.Math.Atan2(this3._y, this3._x);
                    } else {
                        output.desiredHeading = 0.0;
                    }

                } else {
                    output.desiredHeading = physics.m_rotation;
                }

            }

        }


        /// <summary>
        /// Numeric setter for randomWobbleDegrees and navMeshIndex, the latter truncated to int;
        /// other hashes go to Seek.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 111744851:
                    {
                        this.randomWobbleDegrees = value;
                        return value;
                    }

                    case 1323467906:
                    {
                        this.navMeshIndex = ((int) (value) );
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
        /// Object setter covering all six fields: faction is unboxed as int before the enum cast,
        /// and navMeshIndex goes through Runtime.toInt.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 468546835:
                    {
                        this.m_currentPoly = ((math.NavMeshPolygon) (value) );
                        return value;
                    }

                    case 448058240:
                    {
                        this.castDirection = ((math.Vec2D) (value) );
                        return value;
                    }

                    case 111744851:
                    {
                        this.randomWobbleDegrees = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }

                    case 1323467906:
                    {
                        this.navMeshIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }

                    case 668175516:
                    {
                        this.faction = ((Faction) (((int) (value) )) );
                        return value;
                    }

                    case 947296307:
                    {
                        this.owner = ((model.component.physics.PhysicsRef) (value) );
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
        /// update is returned as a bound Closure and field hashes return current values; other
        /// hashes, Seek's included, fall through to the base.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 117802505:
                    {
                        return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "update", 117802505);
                    }

                    case 468546835:
                    {
                        return this.m_currentPoly;
                    }

                    case 448058240:
                    {
                        return this.castDirection;
                    }

                    case 111744851:
                    {
                        return this.randomWobbleDegrees;
                    }

                    case 1323467906:
                    {
                        return this.navMeshIndex;
                    }

                    case 668175516:
                    {
                        return this.faction;
                    }

                    case 947296307:
                    {
                        return this.owner;
                    }

                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }

                }

            }
        }


        /// <summary>
        /// navMeshIndex is widened to double for the numeric getter.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 111744851:
                    {
                        return this.randomWobbleDegrees;
                    }

                    case 1323467906:
                    {
                        return ((double) (this.navMeshIndex) );
                    }

                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }

                }

            }
        }


        /// <summary>
        /// Lists this class's six fields, then the base adds Seek's.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("m_currentPoly");
            baseArr.push("castDirection");
            baseArr.push("randomWobbleDegrees");
            baseArr.push("navMeshIndex");
            baseArr.push("faction");
            baseArr.push("owner");
            {
                base.__hx_getFields(baseArr);
            }
        }

    }
}
