/*
 * Narrows the targets of a wrapped IAggroEvaluator to the first one whose body position lies
 * within a fixed angle on either side of the mob's rotation, with no distance limit. The angle
 * comes from the degrees field set at construction, not from the ability; the ability is only
 * passed through to source. next pulls candidates until one passes the angle test and returns it,
 * consuming the ones it rejects. withinCone runs the same test on one candidate. Both reuse the
 * static s_workerVec for the vector from caller to target, so calls must not overlap.
 */
namespace model.component.ai.aggro {
    public class WithinCone : haxe.lang.HxObject, haxe.lang.IHxObject, IAggroEvaluator {
        /// <summary>
        /// Scratch vector shared by all instances; it holds the offset from caller to target during
        /// one test and is overwritten by the next.
        /// </summary>
        public static math.Vec2D s_workerVec;
        /// <summary>
        /// Wrapped evaluator that next and reset forward to; neither checks it for null.
        /// </summary>
        public IAggroEvaluator source;
        /// <summary>
        /// Half-angle of the cone in degrees, compared inclusively with the absolute heading
        /// difference. 45 accepts targets up to 45 degrees left or right, a 90-degree span in all.
        /// Since that difference never exceeds 180 degrees, a value of 180 or more accepts every
        /// direction, and a negative value rejects every target.
        /// </summary>
        public double degrees;

        /// <summary>
        /// Used by __hx_createEmpty; degrees stays 0 and source stays null until they are assigned.
        /// </summary>
        public WithinCone(haxe.lang.EmptyObject empty) {
        }

        /// <summary>
        /// degrees comes first and source second, the same order __hx_create reads from arr[0] and
        /// arr[1].
        /// </summary>
        public WithinCone(double degrees, IAggroEvaluator source) {
            model.component.ai.aggro.WithinCone.__hx_ctor_model_component_ai_aggro_WithinCone(this, degrees, source);
        }

        /// <summary>
        /// Gives s_workerVec its one vector: a pooled one from Vec2D.s_pool reset to (0,0) if
        /// available, otherwise a newly allocated one.
        /// </summary>
        static WithinCone() {
            bool __temp_weak189 = (bool) (default(bool));
            math.Vec2D __temp_stack_init192 = default(math.Vec2D);
            haxe.root.Array<object> __temp_arr196 = default(haxe.root.Array<object>);
            if (math.Vec2D.s_pool == default(haxe.root.Array)) {
                math.Vec2D.s_pool = new haxe.root.Array<object>(((object[]) (new object[]{})));
            }
            
            __temp_arr196 = math.Vec2D.s_pool;
            if (__temp_arr196.length > 0) {
                __temp_stack_init192 = ((math.Vec2D) (math.Vec2D.s_pool.pop().@value) );
                __temp_stack_init192._x = 0;
                __temp_stack_init192._y = 0;
            }
            else {
                __temp_stack_init192 = new math.Vec2D(((double) (0) ), ((double) (0) ));
            }
            
            // The flag is the default false, so the vector is not pushed onto Vec2D.s_weaks; that
            // push runs only when the flag is true.
            __temp_stack_init192._weak = __temp_weak189;
            if (__temp_weak189) {
                haxe.root.Array<object> __temp_arr197 = default(haxe.root.Array<object>);
                if (math.Vec2D.s_weaks == default(haxe.root.Array)) {
                    math.Vec2D.s_weaks = new haxe.root.Array<object>(((object[]) (new object[]{})));
                }
                
                __temp_arr197 = math.Vec2D.s_weaks;
                __temp_arr197.push(((object) (__temp_stack_init192) ));
            }
            
            model.component.ai.aggro.WithinCone.s_workerVec = __temp_stack_init192;
        }

        public static void __hx_ctor_model_component_ai_aggro_WithinCone(model.component.ai.aggro.WithinCone __temp_me426, double degrees, IAggroEvaluator source) {
            __temp_me426.source = source;
            __temp_me426.degrees = degrees;
        }

        public static object __hx_createEmpty() {
            return new model.component.ai.aggro.WithinCone(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }

        public static object __hx_create(haxe.root.Array arr) {
            return new model.component.ai.aggro.WithinCone(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((IAggroEvaluator) (arr[1]) ));
        }
        
        /// <summary>
        /// No state of its own to clear, so this just resets the wrapped source.
        /// </summary>
        public virtual void reset() {
            #line 16 "src/model/component/ai/aggro/WithinCone.hx"
            this.source.reset();
        }
        
        
        /// <summary>
        /// Returns the first candidate from source inside the cone, or null once source returns
        /// null; ability is never read here and is only passed on to source.
        /// </summary>
        public virtual model.component.physics.PhysicsComponent next(MobAIComponent ai, model.component.ai.ability.AbilityComponent ability) {
            #line 19 "src/model/component/ai/aggro/WithinCone.hx"
            math.Vec2D _g = ai.physics.body.position;
            #line 20 "src/model/component/ai/aggro/WithinCone.hx"
            // This rotation is compared with Atan2 results below, so it is treated as radians.
            double _g1 = ai.physics.m_rotation;
            #line 21 "src/model/component/ai/aggro/WithinCone.hx"
            model.component.physics.PhysicsComponent p = default(model.component.physics.PhysicsComponent);
            #line 21 "src/model/component/ai/aggro/WithinCone.hx"
            // Every rejected candidate has already been taken from source; the loop ends only on a
            // match or a null.
            while (( (p = this.source.next(ai, ability)) != default(model.component.physics.PhysicsComponent) )) {
                #line 22 "src/model/component/ai/aggro/WithinCone.hx"
                bool good = default(bool);
                #line 23 "src/model/component/ai/aggro/WithinCone.hx"
                // Unlike the ability-based filters, this one measures to the candidate's body
                // position, not to a point found on its body.
                math.Vec2D tmp = model.component.ai.aggro.WithinCone.s_workerVec;
                #line 23 "src/model/component/ai/aggro/WithinCone.hx"
                math.Vec2D tmpVector = null;
                #line 23 "src/model/component/ai/aggro/WithinCone.hx"
                math.Vec2D _g2 = p.body.position;
                #line 23 "src/model/component/ai/aggro/WithinCone.hx"
                double x = _g2._x;
                #line 23 "src/model/component/ai/aggro/WithinCone.hx"
                double y = _g2._y;
                #line 23 "src/model/component/ai/aggro/WithinCone.hx"
                // Copies the target's position into the shared scratch vector so the subtraction
                // below does not change the body's own position.
                tmp._x = x;
                #line 23 "src/model/component/ai/aggro/WithinCone.hx"
                tmp._y = y;
                #line 23 "src/model/component/ai/aggro/WithinCone.hx"
                tmpVector = tmp;
                #line 23 "src/model/component/ai/aggro/WithinCone.hx"
                // Subtracting the caller's position leaves the direction vector from caller to
                // target in tmp.
                tmpVector._x -= _g._x;
                #line 23 "src/model/component/ai/aggro/WithinCone.hx"
                tmpVector._y -= _g._y;
                #line 26 "src/model/component/ai/aggro/WithinCone.hx"
                double angleBetween = ((double) (0) );
                #line 27 "src/model/component/ai/aggro/WithinCone.hx"
                double surfaceAngle = ((double) (0) );
                #line 28 "src/model/component/ai/aggro/WithinCone.hx"
                double a2t = ((double) (0) );
                #line 29 "src/model/component/ai/aggro/WithinCone.hx"
                // If the target sits exactly on the caller there is no direction, so the angle is
                // set to 0 and compared with the caller's rotation.
                if ( ( ( tmp._x == tmp._y ) && ( tmp._x == 0 ) )) {
                    #line 29 "src/model/component/ai/aggro/WithinCone.hx"
                    surfaceAngle = 0.0;
                }
                else {
                    #line 30 "src/model/component/ai/aggro/WithinCone.hx"
                    surfaceAngle = System.Math.Atan2(tmp._y, tmp._x);
                }
                
                #line 44 "src/model/component/ai/aggro/WithinCone.hx"
                // Wraps rotation minus direction into the range -PI up to PI: shift by PI, keep
                // the fractional part of the turns, shift back. Taking PI2 as 2π, rotation 0 and
                // surfaceAngle 1.0 give (0-1+π)/2π ≈ 0.341. Floor 0 leaves 0.341, times 2π ≈
                // 2.142, minus π gives -1.0, so the target is about 57.3 degrees off the facing.
                double _g3 = ( ( ( _g1 - surfaceAngle ) + haxe.root.Math.PI ) / utils.MathUtils.PI2 );
                #line 44 "src/model/component/ai/aggro/WithinCone.hx"
                double _g4 = System.Math.Floor(_g3);
                #line 44 "src/model/component/ai/aggro/WithinCone.hx"
                int _g5 = ((int) (_g4) );
                #line 44 "src/model/component/ai/aggro/WithinCone.hx"
                _g3 = ( ( _g3 - _g5 ) * utils.MathUtils.PI2 );
                #line 44 "src/model/component/ai/aggro/WithinCone.hx"
                _g3 = ( _g3 - haxe.root.Math.PI );
                #line 48 "src/model/component/ai/aggro/WithinCone.hx"
                a2t = _g3;
                #line 53 "src/model/component/ai/aggro/WithinCone.hx"
                angleBetween = System.Math.Abs(a2t);
                #line 55 "src/model/component/ai/aggro/WithinCone.hx"
                // Inclusive comparison in degrees: with degrees 60, the 57.3-degree target above
                // passes, and with degrees 45 it fails.
                good = ( ( angleBetween * utils.MathUtils.TO_DEG ) <= this.degrees );
                #line 56 "src/model/component/ai/aggro/WithinCone.hx"
                if (good) {
                    #line 56 "src/model/component/ai/aggro/WithinCone.hx"
                    return p;
                }
                
            }
            
            #line 59 "src/model/component/ai/aggro/WithinCone.hx"
            return default(model.component.physics.PhysicsComponent);
        }
        
        
        /// <summary>
        /// Runs the same angle test as next on one candidate against this.degrees; callerRot is in
        /// radians, and the call overwrites s_workerVec.
        /// </summary>
        public bool withinCone(math.Vec2D callerPos, double callerRot, model.component.physics.PhysicsComponent potential) {
            #line 66 "src/model/component/ai/aggro/WithinCone.hx"
            math.Vec2D tmp = model.component.ai.aggro.WithinCone.s_workerVec;
            #line 66 "src/model/component/ai/aggro/WithinCone.hx"
            math.Vec2D tmpVector = null;
            #line 66 "src/model/component/ai/aggro/WithinCone.hx"
            math.Vec2D _g = potential.body.position;
            #line 66 "src/model/component/ai/aggro/WithinCone.hx"
            double x = _g._x;
            #line 66 "src/model/component/ai/aggro/WithinCone.hx"
            double y = _g._y;
            #line 66 "src/model/component/ai/aggro/WithinCone.hx"
            tmp._x = x;
            #line 66 "src/model/component/ai/aggro/WithinCone.hx"
            tmp._y = y;
            #line 66 "src/model/component/ai/aggro/WithinCone.hx"
            tmpVector = tmp;
            #line 66 "src/model/component/ai/aggro/WithinCone.hx"
            tmpVector._x -= callerPos._x;
            #line 66 "src/model/component/ai/aggro/WithinCone.hx"
            tmpVector._y -= callerPos._y;
            #line 68 "src/model/component/ai/aggro/WithinCone.hx"
            double angleBetween = ((double) (0) );
            #line 69 "src/model/component/ai/aggro/WithinCone.hx"
            double surfaceAngle = ((double) (0) );
            #line 70 "src/model/component/ai/aggro/WithinCone.hx"
            double a2t = ((double) (0) );
            #line 71 "src/model/component/ai/aggro/WithinCone.hx"
            // A zero offset has no direction, so 0 is used in place of an Atan2 angle.
            if ( ( ( tmp._x == tmp._y ) && ( tmp._x == 0 ) )) {
                #line 71 "src/model/component/ai/aggro/WithinCone.hx"
                surfaceAngle = 0.0;
            }
            else {
                #line 72 "src/model/component/ai/aggro/WithinCone.hx"
                surfaceAngle = System.Math.Atan2(tmp._y, tmp._x);
            }
            
            #line 86 "src/model/component/ai/aggro/WithinCone.hx"
            // Same wrap as in next: the signed difference lands in the range -PI up to PI, so a
            // raw difference of 6.0 radians becomes about -0.283.
            double _g1 = ( ( ( callerRot - surfaceAngle ) + haxe.root.Math.PI ) / utils.MathUtils.PI2 );
            #line 86 "src/model/component/ai/aggro/WithinCone.hx"
            double _g2 = System.Math.Floor(_g1);
            #line 86 "src/model/component/ai/aggro/WithinCone.hx"
            int _g3 = ((int) (_g2) );
            #line 86 "src/model/component/ai/aggro/WithinCone.hx"
            _g1 = ( ( _g1 - _g3 ) * utils.MathUtils.PI2 );
            #line 86 "src/model/component/ai/aggro/WithinCone.hx"
            _g1 = ( _g1 - haxe.root.Math.PI );
            #line 90 "src/model/component/ai/aggro/WithinCone.hx"
            a2t = _g1;
            #line 95 "src/model/component/ai/aggro/WithinCone.hx"
            angleBetween = System.Math.Abs(a2t);
            #line 97 "src/model/component/ai/aggro/WithinCone.hx"
            return ( ( angleBetween * utils.MathUtils.TO_DEG ) <= this.degrees );
        }
        
        
        /// <summary>
        /// Unboxed double path for a reflective write; only degrees is handled here, and other
        /// fields go to the base.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 979035047:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        this.degrees = ((double) (@value) );
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return @value;
                    }
                    
                    
                    default:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return base.__hx_setField_f(field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
            #line 1 "src/model/component/ai/aggro/WithinCone.hx"
        }
        
        
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 979035047:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        this.degrees = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return @value;
                    }
                    
                    
                    case 842117339:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        this.source = ((IAggroEvaluator) (@value) );
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return @value;
                    }
                    
                    
                    default:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
            #line 1 "src/model/component/ai/aggro/WithinCone.hx"
        }
        
        
        /// <summary>
        /// Reflective read by hash: method names return bound Closures, the two fields return their
        /// values, and unknown hashes fall through to the base.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 895506158:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return new haxe.lang.Closure(this, "withinCone", 895506158);
                    }
                    
                    
                    case 1224901875:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return new haxe.lang.Closure(this, "next", 1224901875);
                    }
                    
                    
                    case 1724402127:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return new haxe.lang.Closure(this, "reset", 1724402127);
                    }
                    
                    
                    case 979035047:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return this.degrees;
                    }
                    
                    
                    case 842117339:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return this.source;
                    }
                    
                    
                    default:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line 1 "src/model/component/ai/aggro/WithinCone.hx"
        }
        
        
        /// <summary>
        /// Unboxed double read path; only degrees is answered here.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 979035047:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return this.degrees;
                    }
                    
                    
                    default:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
            #line 1 "src/model/component/ai/aggro/WithinCone.hx"
        }
        
        
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 895506158:
                    {
                        #line 97 "src/model/component/ai/aggro/WithinCone.hx"
                        return this.withinCone(((math.Vec2D) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((model.component.physics.PhysicsComponent) (dynargs[2]) ));
                    }
                    
                    
                    case 1224901875:
                    {
                        #line 19 "src/model/component/ai/aggro/WithinCone.hx"
                        return this.next(((MobAIComponent) (dynargs[0]) ), ((model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
                    }
                    
                    
                    case 1724402127:
                    {
                        #line 16 "src/model/component/ai/aggro/WithinCone.hx"
                        this.reset();
                    }
                    // reset returns nothing, so its case breaks and the method returns null.
                    break;
                    
                    
                    default:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
            #line 16 "src/model/component/ai/aggro/WithinCone.hx"
            return default(object);
        }
        
        
        /// <summary>
        /// Adds both instance field names of this class, then the names the base class adds.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            #line 1 "src/model/component/ai/aggro/WithinCone.hx"
            baseArr.push("degrees");
            #line 1 "src/model/component/ai/aggro/WithinCone.hx"
            baseArr.push("source");
            #line 1 "src/model/component/ai/aggro/WithinCone.hx"
            {
                #line 1 "src/model/component/ai/aggro/WithinCone.hx"
                base.__hx_getFields(baseArr);
            }
            #line 1 "src/model/component/ai/aggro/WithinCone.hx"
        }
        
    }
    
    
}
