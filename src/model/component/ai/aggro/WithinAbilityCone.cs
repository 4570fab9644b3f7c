/*
 * Narrows the targets of a wrapped IAggroEvaluator to the first one that is both within the given
 * ability's distance band and inside its aim cone around the mob's facing. next pulls candidates
 * from source one at a time and hands each one to withinRange. withinRange measures the squared
 * distance from the mob's position to a point on the candidate's body, then the wrapped angle
 * between the mob's rotation and the direction to that point. Candidates that fail are consumed,
 * so source has already moved past them, and reset simply forwards to source. withinRange writes
 * into the static s_workerVec, which every instance shares, so calls must not overlap.
 */
namespace model.component.ai.aggro {
    public class WithinAbilityCone : haxe.lang.HxObject, haxe.lang.IHxObject, IAggroEvaluator {
        /// <summary>
        /// Scratch vector shared by all instances of this class; withinRange overwrites its
        /// coordinates on every call, so its contents mean something only during a single call.
        /// </summary>
        public static math.Vec2D s_workerVec;
        /// <summary>
        /// Evaluator this one wraps; next and reset both forward to it without a null check, so it
        /// must be assigned before either is called.
        /// </summary>
        public IAggroEvaluator source;

        /// <summary>
        /// Used by __hx_createEmpty; source stays null until something assigns it, for example
        /// __hx_setField.
        /// </summary>
        public WithinAbilityCone(haxe.lang.EmptyObject empty) {
        }

        public WithinAbilityCone(IAggroEvaluator source) {
            model.component.ai.aggro.WithinAbilityCone.__hx_ctor_model_component_ai_aggro_WithinAbilityCone(this, source);
        }

        /// <summary>
        /// Fills s_workerVec once for the class: it takes a Vec2D from Vec2D.s_pool and zeroes it
        /// if the pool has one, otherwise it allocates a new vector at (0,0).
        /// </summary>
        static WithinAbilityCone() {
            bool __temp_weak278 = (bool) (default(bool));
            math.Vec2D __temp_stack_init281 = default(math.Vec2D);
            haxe.root.Array<object> __temp_arr285 = default(haxe.root.Array<object>);
            // Creates the shared pool on first use so that the length check and pop below have an
            // array to work on.
            if (math.Vec2D.s_pool == default(haxe.root.Array)) {
                math.Vec2D.s_pool = new haxe.root.Array<object>(((object[]) (new object[]{})));
            }
            
            __temp_arr285 = math.Vec2D.s_pool;
            if (__temp_arr285.length > 0) {
                __temp_stack_init281 = ((math.Vec2D) (math.Vec2D.s_pool.pop().@value) );
                __temp_stack_init281._x = 0;
                __temp_stack_init281._y = 0;
            }
            else {
                __temp_stack_init281 = new math.Vec2D(((double) (0) ), ((double) (0) ));
            }
            
            // The weak flag here is the default false, so the branch below does not push the
            // vector onto Vec2D.s_weaks; that branch runs only when the flag is set.
            __temp_stack_init281._weak = __temp_weak278;
            if (__temp_weak278) {
                haxe.root.Array<object> __temp_arr286 = default(haxe.root.Array<object>);
                if (math.Vec2D.s_weaks == default(haxe.root.Array)) {
                    math.Vec2D.s_weaks = new haxe.root.Array<object>(((object[]) (new object[]{})));
                }
                
                __temp_arr286 = math.Vec2D.s_weaks;
                __temp_arr286.push(((object) (__temp_stack_init281) ));
            }
            
            model.component.ai.aggro.WithinAbilityCone.s_workerVec = __temp_stack_init281;
        }

        public static void __hx_ctor_model_component_ai_aggro_WithinAbilityCone(model.component.ai.aggro.WithinAbilityCone __temp_me424, IAggroEvaluator source) {
            __temp_me424.source = source;
        }

        public static object __hx_createEmpty() {
            return new model.component.ai.aggro.WithinAbilityCone(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }

        /// <summary>
        /// Reflective factory that uses arr[0] as source; the cast lets null through and throws
        /// InvalidCastException for an element that is not an IAggroEvaluator.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            return new model.component.ai.aggro.WithinAbilityCone(((IAggroEvaluator) (arr[0]) ));
        }
        
        /// <summary>
        /// This class keeps no iteration state of its own, so resetting means resetting the wrapped
        /// source.
        /// </summary>
        public virtual void reset() {
            #line 16 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            this.source.reset();
        }
        
        
        /// <summary>
        /// Returns the first candidate from source that passes withinRange, or null once source
        /// returns null. ability must be non-null, because aimHeadingRange is read before any type
        /// check. Example: a ranged ability with minRange 2, maxRange 10 and aimHeadingRange 30
        /// accepts a target whose measured point is 5 units away and 20 degrees off the facing, and
        /// rejects one 11 units away whatever its angle.
        /// </summary>
        public virtual model.component.physics.PhysicsComponent next(MobAIComponent ai, model.component.ai.ability.AbilityComponent ability) {
            #line 20 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            math.Vec2D _g = ai.physics.body.position;
            #line 21 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            double _g1 = ai.physics.m_rotation;
            #line 22 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            double coneDegrees = ability.aimHeadingRange;
            #line 24 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            // The bounds are kept squared so that withinRange can compare them with a squared
            // distance and needs no square root.
            double minrange = ((double) (0) );
            #line 24 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            double maxrange = ((double) (0) );
            #line 27 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            if (( ability is model.component.ai.ability.RangedAbilityComponent )) {
                #line 28 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                model.component.ai.ability.RangedAbilityComponent ra = ((model.component.ai.ability.RangedAbilityComponent) (ability) );
                #line 29 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                minrange = ra.minRange;
                #line 29 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                // Squaring turns a minRange of 2 into 4; maxRange is squared the same way just
                // below, so 10 becomes 100.
                minrange = ( minrange * minrange );
                #line 30 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                maxrange = ra.maxRange;
                #line 31 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                maxrange = ( maxrange * maxrange );
            }
            else {
                #line 33 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                // A non-ranged ability has no distance band: from 0 to positive infinity every
                // finite distance passes, and only the cone decides.
                minrange = ((double) (0) );
                #line 34 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                maxrange = haxe.root.Math.POSITIVE_INFINITY;
            }
            
            #line 37 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            model.component.physics.PhysicsComponent p = default(model.component.physics.PhysicsComponent);
            #line 37 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            // Each rejected candidate is consumed from source. The loop ends only on a match or on
            // a null from source.
            while (( (p = this.source.next(ai, ability)) != default(model.component.physics.PhysicsComponent) )) {
                #line 38 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                if (this.withinRange(_g, _g1, p, minrange, maxrange, coneDegrees)) {
                    #line 38 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                    return p;
                }
                
            }
            
            #line 42 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            return default(model.component.physics.PhysicsComponent);
        }
        
        
        /// <summary>
        /// Tests one candidate, checking the distance band first and the cone second; the angle is
        /// worked out only when the distance passes. minsq and maxsq must already be squared.
        /// coneDegrees is a half-angle: the target passes when it lies within coneDegrees on either
        /// side of callerRot.
        /// </summary>
        public bool withinRange(math.Vec2D callerPos, double callerRot, model.component.physics.PhysicsComponent potential, double minsq, double maxsq, double coneDegrees) {
            #line 47 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            bool good = default(bool);
            #line 47 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            math.Vec2D tmp = model.component.ai.aggro.WithinAbilityCone.s_workerVec;
            #line 49 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            // After this call the code reads the measured point back from tmp, which is the shared
            // s_workerVec, so the call overwrites that scratch vector.
            potential.body.getClosestPointTo(callerPos, ((double) (0) ), potential.body.position, tmp);
            #line 50 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            double distsq = ((double) (0) );
            #line 50 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            double dx = ( callerPos._x - tmp._x );
            #line 50 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            double dy = ( callerPos._y - tmp._y );
            #line 50 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            distsq = ( ( dx * dx ) + ( dy * dy ) );
            #line 52 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            // Both bounds are inclusive: with minsq 4 and maxsq 100, squared distances of exactly
            // 4 and exactly 100 both pass.
            if ( ( ( distsq >= minsq ) && ( distsq <= maxsq ) )) {
                #line 54 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                // Turns tmp, in the same scratch storage, into the direction vector from the
                // caller to the measured point.
                tmp._x -= callerPos._x;
                #line 54 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                tmp._y -= callerPos._y;
                #line 56 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                double angleBetween = ((double) (0) );
                #line 57 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                double surfaceAngle = ((double) (0) );
                #line 58 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                double a2t = ((double) (0) );
                #line 59 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                // When the point coincides with the caller there is no direction, so the angle is
                // taken as 0 and callerRot is compared with 0.
                if ( ( ( tmp._x == tmp._y ) && ( tmp._x == 0 ) )) {
                    #line 59 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                    surfaceAngle = 0.0;
                }
                else {
                    #line 60 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                    surfaceAngle = System.Math.Atan2(tmp._y, tmp._x);
                }
                
                #line 74 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                // Wraps callerRot minus surfaceAngle into the range -PI up to PI: shift by PI,
                // keep the fractional part of the turns, then shift back. Taking PI2 as 2π,
                // callerRot 3.0 and surfaceAngle -3.0 differ by 6.0. (6.0+π)/2π ≈ 1.455, whose
                // fractional part 0.455 times 2π ≈ 2.858, and minus π that gives ≈ -0.283, about
                // 16 degrees rather than 344.
                double _g = ( ( ( callerRot - surfaceAngle ) + haxe.root.Math.PI ) / utils.MathUtils.PI2 );
                #line 74 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                double _g1 = System.Math.Floor(_g);
                #line 74 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                int _g2 = ((int) (_g1) );
                #line 74 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                _g = ( ( _g - _g2 ) * utils.MathUtils.PI2 );
                #line 74 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                _g = ( _g - haxe.root.Math.PI );
                #line 80 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                a2t = _g;
                #line 85 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                angleBetween = System.Math.Abs(a2t);
                #line 87 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                // callerRot is compared with an Atan2 result, so it is in radians; TO_DEG converts
                // the absolute difference before the inclusive comparison with coneDegrees.
                good = ( ( angleBetween * utils.MathUtils.TO_DEG ) <= coneDegrees );
            }
            else {
                #line 49 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                good = false;
            }
            
            #line 92 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            return good;
        }
        
        
        /// <summary>
        /// Reflective write by field-name hash: the one case handled here assigns source, and every
        /// other hash goes to the base object.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 842117339:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                        this.source = ((IAggroEvaluator) (@value) );
                        #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                        return @value;
                    }
                    
                    
                    default:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
            #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
        }
        
        
        /// <summary>
        /// Reflective read by hash: a method name returns a Closure bound to this instance, the
        /// field returns source, and any unknown hash falls through to the base.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 414020178:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                        return new haxe.lang.Closure(this, "withinRange", 414020178);
                    }
                    
                    
                    case 842117339:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                        return this.source;
                    }
                    
                    
                    case 1224901875:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                        return new haxe.lang.Closure(this, "next", 1224901875);
                    }
                    
                    
                    case 1724402127:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                        return new haxe.lang.Closure(this, "reset", 1724402127);
                    }
                    
                    
                    default:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
        }
        
        
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 414020178:
                    {
                        #line 92 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                        return this.withinRange(((math.Vec2D) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((model.component.physics.PhysicsComponent) (dynargs[2]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[4])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[5])) ));
                    }
                    
                    
                    case 1224901875:
                    {
                        #line 18 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                        return this.next(((MobAIComponent) (dynargs[0]) ), ((model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
                    }
                    
                    
                    case 1724402127:
                    {
                        #line 16 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                        this.reset();
                    }
                    // reset returns nothing, so its case breaks out and the method returns null at
                    // the end.
                    break;
                    
                    
                    default:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
            #line 16 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            return default(object);
        }
        
        
        /// <summary>
        /// Adds this class's single instance field name before the names the base class adds.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            baseArr.push("source");
            #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
            {
                #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
                base.__hx_getFields(baseArr);
            }
            #line 1 "src/model/component/ai/aggro/WithinAbilityCone.hx"
        }
        
    }
    
    
}
