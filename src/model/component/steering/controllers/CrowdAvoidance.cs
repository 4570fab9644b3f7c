/*
 * Steers a body away from neighbours it is on course to hit. update builds a look-ahead velocity
 * from the body's velocity plus its last steering impulse scaled by the frame time. It then
 * queries bodies inside a circle whose radius is that speed times searchPeriod, and passes each
 * qualifying neighbour to checkPotentialCollision. That method predicts the time of closest
 * approach and, when the two bodies would overlap then, adds a 45-degree swerve into the shared
 * output and raises output.priority. update finally averages the summed impulse over the
 * neighbours counted and points desiredHeading along it, taking temporary vectors from
 * Vec2D.s_pool and pushing them back or listing them in Vec2D.s_weaks.
 */
using model.component.physics;

namespace model.component.steering.controllers {
    /// <summary>
    /// Implements ISteeringController; the overrides at the end expose filter, mask, priority and
    /// searchPeriod to dynamic field access by hash.
    /// </summary>
    public class CrowdAvoidance : haxe.lang.HxObject, ISteeringController {

        /// <summary>
        /// Scratch list that bodiesInCircle writes into; it is static, so every instance shares it,
        /// and update reads only as many entries as the query's return value counts.
        /// </summary>
        public static haxe.root.Array<object> s_bodyList = new haxe.root.Array<object>();
        /// <summary>
        /// Constructor taking the runtime's empty marker; it sets no fields and is what
        /// __hx_createEmpty uses.
        /// </summary>
        public CrowdAvoidance(haxe.lang.EmptyObject empty) {
        }

        /// <summary>
        /// Look-ahead time: it scales the search radius and bounds timeToCollision, so only
        /// approaches sooner than this are considered; 1.5 when params omits it.
        /// </summary>
        public double searchPeriod;

        /// <summary>
        /// Base weight; each hit writes priority * strength into output.priority, where strength
        /// falls from 1 toward 0 as the predicted approach gets later.
        /// </summary>
        public double priority;

        /// <summary>
        /// Collision-group bits from PhysicsCollisionBits.getMask, passed as the group mask of the
        /// circle query.
        /// </summary>
        public long mask;
        /// <summary>
        /// Optional predicate called with each nearby PhysicsComponent; a falsy result skips that
        /// neighbour, and null accepts every neighbour.
        /// </summary>
        public haxe.lang.Function filter;
        /// <summary>
        /// Delegates all initialisation to the static helper below.
        /// </summary>
        public CrowdAvoidance(double priority, object @params) {
            unchecked {
                model.component.steering.controllers.CrowdAvoidance.__hx_ctor_model_component_steering_controllers_CrowdAvoidance(this, priority, @params);
            }

        }

        public static void __hx_ctor_model_component_steering_controllers_CrowdAvoidance(model.component.steering.controllers.CrowdAvoidance __temp_me658, double priority, object @params) {
            __temp_me658.priority = priority;
            // searchPeriod is optional: hasValue is false when params carries no value for it, and
            // the default 1.5 is used instead.
            if (haxe.lang.Null<object>.ofDynamic<double>(((object) (haxe.lang.Runtime.getField(@params, "searchPeriod", 526447241, true)) )).hasValue) {
                __temp_me658.searchPeriod = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(@params, "searchPeriod", 526447241, true));
            } else {
                __temp_me658.searchPeriod = 1.5;
            }

            // getMask folds the collisionGroups array from params into the single mask used by the
            // query in update.
            __temp_me658.mask = model.component.physics.PhysicsCollisionBits.getMask(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (haxe.lang.Runtime.getField(@params, "collisionGroups", 1844716134, true)) ))) ));
            // filter may be absent from params, leaving it null and turning off filtering in
            // update.
            __temp_me658.filter = ((haxe.lang.Function) (haxe.lang.Runtime.getField(@params, "filter", 87367608, true)) );
        }

        /// <summary>
        /// Builds an instance through the empty-marker constructor, without running the
        /// initialisation helper.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new model.component.steering.controllers.CrowdAvoidance(haxe.lang.EmptyObject.EMPTY);
        }

        /// <summary>
        /// Rebuilds from an argument array: arr[0] is the priority, converted to double, and arr[1]
        /// is the params object.
        /// </summary>
        public static new object __hx_create(haxe.root.Array arr) {
            return new model.component.steering.controllers.CrowdAvoidance(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), arr[1]);
        }

        /// <summary>
        /// Runs each step; it resets output.impulse to zero and output.priority to -1 before any
        /// search, so a step without hits leaves a zero impulse at priority -1.
        /// </summary>
        public virtual void update(double deltaTime, PhysicsComponent physics, ISteeringVisualizer viz, SteeringControllerOutput output) {
            unchecked {
                math.Vec2D currentPos = physics.body.position;
                math.Vec2D vel = null;
                math.Vec2D inVal = default(math.Vec2D);
                math.Vec2D @this = physics.steering.lastImpulse;
                // inVal is a pooled copy of lastImpulse's components, so scaling it below leaves
                // the steering state's own vector untouched.
                double this1_x = @this._x;
                double this1_y = @this._y;
                // Reuse a vector from s_pool when one is free, creating the pool on first use;
                // otherwise allocate a new one.
                if (math.Vec2D.s_pool == null) {
                    math.Vec2D.s_pool = new haxe.root.Array<object>();
                }

                if (((global::haxe.root.Array) (math.Vec2D.s_pool) ).length > 0) {
                    inVal = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
                    inVal._x = this1_x;
                    inVal._y = this1_y;
                } else {
                    inVal = new math.Vec2D(this1_x, this1_y);
                }

                // Marked weak and listed in s_weaks rather than being pushed back to s_pool in
                // this method.
                inVal._weak = true;
                if (math.Vec2D.s_weaks == null) {
                    math.Vec2D.s_weaks = new haxe.root.Array<object>();
                }

                ((global::haxe.root.Array) (math.Vec2D.s_weaks) ).push(inVal);

                math.Vec2D aVec = inVal;
                math.Vec2D x_ = aVec;
                math.Vec2D this2 = x_;
                // vel = lastImpulse * deltaTime + velocity; e.g. lastImpulse (2,0), deltaTime 0.5
                // and velocity (1,1) give (2,1). x_, bVec, rhs and vel all alias the same pooled
                // vector.
                this2._x *= ((double) (deltaTime) );
                math.Vec2D x_1 = x_;
                math.Vec2D this3 = x_1;
                this3._y *= ((double) (deltaTime) );
                math.Vec2D bVec = x_1;
                math.Vec2D rhs = x_ = bVec;
                math.Vec2D this4 = physics.body.velocity;
                double this5_x = this4._x;
                double this5_y = this4._y;
                rhs._x += this5_x;
                rhs._y += this5_y;
                math.Vec2D rhs1 = x_;
                vel = rhs1;
                // Search radius is how far vel travels in searchPeriod: a speed of 5 with
                // searchPeriod 1.5 gives 7.5.
                double searchRadius = (global::System.Math.Sqrt(((vel._x * vel._x) + (vel._y * vel._y))) * this.searchPeriod);
                // The impulse is zeroed in place rather than replaced; every hit in
                // checkPotentialCollision accumulates into this same vector.
                math.Vec2D o = output.impulse;
                o._x = 0.0;
                o._y = 0.0;
                output.priority = -1;
                // A near-zero radius means the look-ahead speed is almost zero, so no query runs
                // and the reset output stands.
                if (searchRadius > 1E-08) {
                    if (viz != null) {
                        // A magenta square of side 2 * searchRadius around the body shows the
                        // search area.
                        viz.setColor(new math.Vec3D(1.0, 0.0, 1.0));
                        viz.drawBox((searchRadius * 2), (searchRadius * 2), physics.body.position);
                    }

                    // The return value is the number of bodies written into s_bodyList; only that
                    // many entries are read below.
                    var query = physics.space.simulator.bodiesInCircle(currentPos, searchRadius, false, this.mask, model.component.physics.PhysicsCollisionBits.ANY, 0, s_bodyList);
                    // Counts neighbours that checkPotentialCollision reports as approaching within
                    // searchPeriod, whether or not they are predicted to overlap.
                    int broadphaseCollisions = 0;
                    // The squared radius lets the exact circle test run without a square root.
                    double radiusSq = (searchRadius * searchRadius);
                    for (int i = 0; (i < query); i++) {
                        model.component.physics.PhysicsComponent other = ((model.component.space.body.Body) (s_bodyList[i]) ).entity;
                        // The conditions chain so each test runs only if the previous one passed:
                        // a non-null entity, not this body, centre within searchRadius, then the
                        // filter, which is invoked only for bodies that passed the distance test.
                        var cond = other != null;
                        var cond1 = false;
                        var cond2 = false;
                        var cond3 = false;
                        if (cond) {
                            cond1 = ((object) (other) != ((object) (physics) ));
                            if (cond1) {
                                double distanceSq = 0;
                                var otherPos = other.body.position;
                                double dx = (otherPos._x - currentPos._x);
                                double dy = (otherPos._y - currentPos._y);
                                distanceSq = ((dx * dx) + (dy * dy));
                                cond2 = (distanceSq <= radiusSq);
                                if (cond2) {
                                    cond3 = (((this.filter == null)) || haxe.lang.Runtime.toBool(this.filter.__hx_invoke1_o(0, ((model.component.physics.PhysicsComponent) (other) ))));
                                }

                            }

                        }

                        // cond5 is true only when all four checks passed, and short-circuiting
                        // keeps checkPotentialCollision from running otherwise.
                        bool cond5 = (((cond && cond1)) && ((cond2 && cond3)));
                        if (((cond5) && ((bool) (this.checkPotentialCollision(physics, vel, ((model.component.physics.PhysicsComponent) (other) ), viz, output))) )) {
                            broadphaseCollisions++;
                        }

                    }

                    // Averages the summed impulse over the counted neighbours; e.g. two counted,
                    // one adding (0.5,0) and one adding nothing, leaves (0.25,0).
                    if ((broadphaseCollisions > 0)) {
                        math.Vec2D x_2 = output.impulse;
                        double rhs2 = (1.0 / ((double) (broadphaseCollisions) ));
                        double this6_x = x_2._x;
                        double this6_y = x_2._y;
                        this6_x *= rhs2;
                        math.Vec2D this7_x = x_2;
                        this7_x._x = this6_x;
                        double this8_y = x_2._y;
                        this8_y *= rhs2;
                        math.Vec2D this9_x = x_2;
                        this9_x._y = this8_y;
                        math.Vec2D avgImpulse = x_2;
                        math.Vec2D this10 = output.impulse;
                        // cond4 compares with default(false), so it is true when the impulse is
                        // not exactly (0,0); then desiredHeading is its angle, otherwise 0. With
                        // no counted neighbours desiredHeading is left as it was.
                        var cond4 = ((((this10._x == this10._y)) && ((this10._x == 0.0)))) == default;
                        if (cond4) {
                            output.desiredHeading = global::System.Math.Atan2(this10._y, this10._x);
                        } else {
                            output.desiredHeading = 0.0;
                        }

                    }

                }

            }

        }


        /// <summary>
        /// Returns true when the closest approach to them lies in [0, searchPeriod), and within
        /// that window adds a swerve to output only if the bodies would then overlap. ourVel is the
        /// look-ahead velocity from update, not the body's own velocity.
        /// </summary>
        public virtual bool checkPotentialCollision(PhysicsComponent us, math.Vec2D ourVel, PhysicsComponent them, ISteeringVisualizer viz, SteeringControllerOutput output) {
            unchecked {
                math.Vec2D ourPos = us.body.position;
                math.Vec2D ourVelocity = ourVel;
                math.Vec2D theirPos = them.body.position;
                math.Vec2D theirVelocity = them.body.velocity;
                math.Vec2D relativeVelocity = null;
                math.Vec2D x_ = default(math.Vec2D);
                double x__x = ourVelocity._x;
                double x__y = ourVelocity._y;
                if (math.Vec2D.s_pool == null) {
                    math.Vec2D.s_pool = new haxe.root.Array<object>();
                }

                if (((global::haxe.root.Array) (math.Vec2D.s_pool) ).length > 0) {
                    x_ = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
                    x_._x = x__x;
                    x_._y = x__y;
                } else {
                    x_ = new math.Vec2D(x__x, x__y);
                }

                // relativeVelocity is this non-weak pooled copy of ourVel minus theirVelocity, and
                // it is pushed back to s_pool by hand on both paths below.
                x_._weak = false;

                math.Vec2D lVec = x_;
                math.Vec2D x__1 = lVec;
                math.Vec2D rhs = x__1;
                math.Vec2D this1 = theirVelocity;
                double this2_x = this1._x;
                double this2_y = this1._y;
                rhs._x -= this2_x;
                math.Vec2D rhs1 = x__1;
                rhs1._y -= this2_y;
                math.Vec2D rVec = x__1;
                relativeVelocity = rVec;
                double relativeSpeedSq = ((relativeVelocity._x * relativeVelocity._x) + (relativeVelocity._y * relativeVelocity._y));
                // Nearly equal velocities give no meaningful approach time and would divide by
                // almost zero below, so the neighbour is drawn in white and not counted.
                if ((relativeSpeedSq < 1E-06)) {
                    math.Vec2D.s_pool.push(relativeVelocity);
                    if (viz != null) {
                        viz.setColor(new math.Vec3D(1.0, 1.0, 1.0));
                        viz.drawLine(us.body.position, them.body.position);
                    }

                    return false;
                }

                math.Vec2D lVec1 = null;
                math.Vec2D x__2 = default(math.Vec2D);
                // The offset ourPos - theirPos is marked weak and listed in s_weaks instead of
                // being pushed back here; lVec1 is still read later for the turn side.
                bool x__2_weak = true;
                double x__x1 = ourPos._x;
                double x__y1 = ourPos._y;
                if (math.Vec2D.s_pool == null) {
                    math.Vec2D.s_pool = new haxe.root.Array<object>();
                }

                if (((global::haxe.root.Array) (math.Vec2D.s_pool) ).length > 0) {
                    x__2 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
                    x__2._x = x__x1;
                    x__2._y = x__y1;
                } else {
                    x__2 = new math.Vec2D(x__x1, x__y1);
                }

                x__2._weak = x__2_weak;
                if (x__2_weak) {
                    if (math.Vec2D.s_weaks == null) {
                        math.Vec2D.s_weaks = new haxe.root.Array<object>();
                    }

                    ((global::haxe.root.Array) (math.Vec2D.s_weaks) ).push(x__2);
                }

                math.Vec2D rVec1 = x__2;
                math.Vec2D x__3 = rVec1;
                math.Vec2D rhs2 = x__3;
                double this3_x = theirPos._x;
                double this3_y = theirPos._y;
                rhs2._x -= this3_x;
                math.Vec2D rhs3 = x__3;
                rhs3._y -= this3_y;
                math.Vec2D lVec2 = x__3;
                lVec1 = lVec2;
                math.Vec2D this4 = lVec1;
                math.Vec2D rhs4 = relativeVelocity;
                // Time of closest approach t = -(offset · relativeVelocity) /
                // |relativeVelocity|^2. E.g. us at (0,0) moving (2,0) and them at (4,0) standing
                // still: offset (-4,0), dot -8, speed squared 4, t = 2. A negative t means the
                // bodies are already separating.
                double timeToCollision = (-((((this4._x * rhs4._x) + (this4._y * rhs4._y)))) / relativeSpeedSq);
                math.Vec2D.s_pool.push(relativeVelocity);
                // Only approaches ahead in time and sooner than searchPeriod count; with
                // searchPeriod 1.5 the t = 2 example returns false.
                if ((((timeToCollision >= 0) && ((timeToCollision < this.searchPeriod))))) {
                    math.Vec2D x__4 = default(math.Vec2D);
                    double x__x2 = ourVel._x;
                    double x__y2 = ourVel._y;
                    if (math.Vec2D.s_pool == null) {
                        math.Vec2D.s_pool = new haxe.root.Array<object>();
                    }

                    if (((global::haxe.root.Array) (math.Vec2D.s_pool) ).length > 0) {
                        x__4 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
                        x__4._x = x__x2;
                        x__4._y = x__y2;
                    } else {
                        x__4 = new math.Vec2D(x__x2, x__y2);
                    }

                    x__4._weak = false;

                    math.Vec2D x_1 = x__4;
                    math.Vec2D x__5 = x_1;
                    math.Vec2D this5 = x__5;
                    // Both bodies are extrapolated linearly to time t, starting with ourPosFuture
                    // = ourPos + ourVel * t.
                    this5._x *= timeToCollision;
                    math.Vec2D this6 = x__5;
                    this6._y *= timeToCollision;
                    math.Vec2D x_2 = x__5;
                    math.Vec2D x__6 = x_2;
                    math.Vec2D rhs5 = x__6;
                    double this7_x = ourPos._x;
                    double this7_y = ourPos._y;
                    rhs5._x += this7_x;
                    math.Vec2D rhs6 = x__6;
                    rhs6._y += this7_y;
                    math.Vec2D ourPosFuture = x__6;
                    math.Vec2D x__7 = default(math.Vec2D);
                    double x__x3 = theirVelocity._x;
                    double x__y3 = theirVelocity._y;
                    if (math.Vec2D.s_pool == null) {
                        math.Vec2D.s_pool = new haxe.root.Array<object>();
                    }

                    if (((global::haxe.root.Array) (math.Vec2D.s_pool) ).length > 0) {
                        x__7 = ((math.Vec2D) (math.Vec2D.s_pool.pop().value) );
                        x__7._x = x__x3;
                        x__7._y = x__y3;
                    } else {
                        x__7 = new math.Vec2D(x__x3, x__y3);
                    }

                    x__7._weak = false;

                    math.Vec2D x_3 = x__7;
                    math.Vec2D x__8 = x_3;
                    math.Vec2D this8 = x__8;
                    // theirPosFuture = theirPos + theirVelocity * t, using their actual velocity.
                    this8._x *= timeToCollision;
                    math.Vec2D this9 = x__8;
                    this9._y *= timeToCollision;
                    math.Vec2D x_4 = x__8;
                    math.Vec2D x__9 = x_4;
                    math.Vec2D rhs7 = x__9;
                    double this10_x = theirPos._x;
                    double this10_y = theirPos._y;
                    rhs7._x += this10_x;
                    math.Vec2D rhs8 = x__9;
                    rhs8._y += this10_y;
                    math.Vec2D theirPosFuture = x__9;
                    // The overlap test compares the squared centre distance with the squared sum
                    // of radii; with searchPeriod 3 the earlier example meets at (4,0), distance
                    // 0, so it overlaps.
                    double bothRadius = (us.radius + them.radius);
                    bothRadius *= bothRadius;
                    double distanceSq = (((((ourPosFuture._x - theirPosFuture._x) * (ourPosFuture._x - theirPosFuture._x))) + (((ourPosFuture._y - theirPosFuture._y) * (ourPosFuture._y - theirPosFuture._y)))));
                    // The future positions are non-weak pooled vectors, so they go back to s_pool
                    // as soon as the distance is known.
                    math.Vec2D.s_pool.push(ourPosFuture);
                    math.Vec2D.s_pool.push(theirPosFuture);
                    if ((distanceSq <= bothRadius)) {
                        // The sign of the 2D cross product of the offset and ourVel picks the turn
                        // side; a zero result, as in the head-on example, adds π/4.
                        bool goCounterClockwise = (((lVec1._y * ourVel._x) - ((lVec1._x * ourVel._y))) >= 0);
                        double ourHeading = 0.0;
                        // Heading along ourVel, or 0 when ourVel is exactly zero; comparing with
                        // default(false) inverts the zero test.
                        var cond = ((((ourVel._x == ourVel._y)) && ((ourVel._x == 0.0)))) == default;
                        if (cond) {
                            ourHeading = global::System.Math.Atan2(ourVel._y, ourVel._x);
                        } else {
                            ourHeading = 0.0;
                        }

                        // Swerves 45 degrees off our heading toward the chosen side.
                        if (goCounterClockwise) {
                            ourHeading += (global::haxe.root.Math.PI / 4);
                        } else {
                            ourHeading -= (global::haxe.root.Math.PI / 4);
                        }

                        // strength falls linearly from 1 at t = 0 to 0 at t = searchPeriod; t = 2
                        // with searchPeriod 3 gives 1/3.
                        double strength = (1.0 - (timeToCollision / this.searchPeriod));
                        // fromPolar gives a vector of length strength along the swerve heading; it
                        // is added into output.impulse and then pushed back to s_pool.
                        math.Vec2D impulse = math.Vec2D.fromPolar(strength, ourHeading, default(haxe.lang.Null<bool>));
                        math.Vec2D x_5 = output.impulse;
                        math.Vec2D rhs9 = impulse;
                        double this11_x = x_5._x;
                        double this11_y = x_5._y;
                        this11_x += rhs9._x;
                        math.Vec2D this12_x = x_5;
                        this12_x._x = this11_x;
                        double this13_y = x_5._y;
                        this13_y += rhs9._y;
                        math.Vec2D this14_x = x_5;
                        this14_x._y = this13_y;
                        math.Vec2D sum = x_5;
                        // output.priority keeps the largest priority * strength over all hits, and
                        // since update starts it at -1, the first hit always sets it; e.g.
                        // priority 2 with strength 0.8 gives 1.6.
                        bool cond1 = !(output.priority > (this.priority * strength));
                        if (cond1) {
                            output.priority = (this.priority * strength);
                        }

                        math.Vec2D.s_pool.push(impulse);
                        if (viz != null) {
                            // A red line marks a neighbour predicted to overlap; a white one marks
                            // a neighbour that approaches but would pass clear.
                            viz.setColor(new math.Vec3D(1.0, 0.0, 0.0));
                            viz.drawLine(us.body.position, them.body.position);
                        }

                    } else {
                        if (viz != null) {
                            viz.setColor(new math.Vec3D(1.0, 1.0, 1.0));
                            viz.drawLine(us.body.position, them.body.position);
                        }

                    }

                    // update counts this neighbour even without an overlap, so it still enlarges
                    // the divisor of the average impulse there.
                    return true;
                }

                // The closest approach is already past or lies beyond the look-ahead window.
                return false;
            }

        }


        /// <summary>
        /// Numeric setter by hash: the priority and searchPeriod cases are handled here, and every
        /// other hash goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 993950564:
                    {
                        this.priority = value;
                        return value;
                    }

                    case 526447241:
                    {
                        this.searchPeriod = value;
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
                    case 87367608:
                    {
                        this.filter = ((haxe.lang.Function) (value) );
                        return value;
                    }

                    case 1213612268:
                    {
                        this.mask = ((long) (value) );
                        return value;
                    }

                    case 993950564:
                    {
                        this.priority = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }

                    case 526447241:
                    {
                        this.searchPeriod = global::haxe.lang.Runtime.toDouble(value);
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
        /// Method hashes return a Closure bound to this so the method can be called dynamically;
        /// field hashes return the current value.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1534406044:
                    {
                        return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "checkPotentialCollision", 1534406044);
                    }

                    case 117802505:
                    {
                        return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "update", 117802505);
                    }

                    case 87367608:
                    {
                        return this.filter;
                    }

                    case 1213612268:
                    {
                        return this.mask;
                    }

                    case 993950564:
                    {
                        return this.priority;
                    }

                    case 526447241:
                    {
                        return this.searchPeriod;
                    }

                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }

                }

            }
        }


        /// <summary>
        /// Numeric getter covering the two double fields, priority and searchPeriod.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 993950564:
                    {
                        return this.priority;
                    }

                    case 526447241:
                    {
                        return this.searchPeriod;
                    }

                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }

                }

            }
        }


        /// <summary>
        /// Dynamic call dispatch with arguments cast by position; update returns nothing, so its
        /// case breaks out to the default(object) return.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1534406044:
                    {
                        return this.checkPotentialCollision(((model.component.physics.PhysicsComponent) (dynargs[0]) ), ((math.Vec2D) (dynargs[1]) ), ((model.component.physics.PhysicsComponent) (dynargs[2]) ), ((ISteeringVisualizer) (dynargs[3]) ), ((SteeringControllerOutput) (dynargs[4]) ));
                    }

                    case 117802505:
                    {
                        this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((model.component.physics.PhysicsComponent) (dynargs[1]) ), ((ISteeringVisualizer) (dynargs[2]) ), ((SteeringControllerOutput) (dynargs[3]) ));
                        break;
                    }

                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }

                }

                return default(object);
            }
        }


        /// <summary>
        /// Appends this class's field names before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("filter");
            baseArr.push("mask");
            baseArr.push("priority");
            baseArr.push("searchPeriod");
            {
                base.__hx_getFields(baseArr);
            }
        }

    }
}
