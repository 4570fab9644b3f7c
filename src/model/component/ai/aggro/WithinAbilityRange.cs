/*
 * Narrows the targets of a wrapped IAggroEvaluator to the first one whose measured point lies
 * within an ability's distance band from the mob, whatever the mob's facing. next first settles
 * which ability to use. It turns a ranged ability's minRange and maxRange into squared bounds, or
 * falls back to an unbounded band, then pulls candidates from source until one passes. withinRange
 * runs the same squared-distance test on a single candidate, with bounds supplied by the caller.
 * Both use the static s_workerVec as scratch, so calls must not overlap, and reset only forwards
 * to source.
 */
namespace model.component.ai.aggro {
    public class WithinAbilityRange : haxe.lang.HxObject, haxe.lang.IHxObject, IAggroEvaluator {
        /// <summary>
        /// Scratch vector shared by every instance of this class; each distance test overwrites it,
        /// so it holds nothing meaningful between calls.
        /// </summary>
        public static math.Vec2D s_workerVec;
        /// <summary>
        /// Wrapped evaluator that supplies the candidates; next and reset call it without a null
        /// check.
        /// </summary>
        public IAggroEvaluator source;

        /// <summary>
        /// Used by __hx_createEmpty; source remains null until it is assigned.
        /// </summary>
        public WithinAbilityRange(haxe.lang.EmptyObject empty) {
        }

        public WithinAbilityRange(IAggroEvaluator source) {
            model.component.ai.aggro.WithinAbilityRange.__hx_ctor_model_component_ai_aggro_WithinAbilityRange(this, source);
        }

        /// <summary>
        /// Sets up s_workerVec once by reusing a zeroed vector from Vec2D.s_pool when the pool is
        /// not empty, or by allocating one at (0,0) when it is.
        /// </summary>
        static WithinAbilityRange() {
            bool __temp_weak255 = (bool) (default(bool));
            math.Vec2D __temp_stack_init258 = default(math.Vec2D);
            haxe.root.Array<object> __temp_arr262 = default(haxe.root.Array<object>);
            // The pool array is created on first use so the length check below always has an array
            // to read.
            if (math.Vec2D.s_pool == default(haxe.root.Array)) {
                math.Vec2D.s_pool = new haxe.root.Array<object>(((object[]) (new object[]{})));
            }
            
            __temp_arr262 = math.Vec2D.s_pool;
            if (__temp_arr262.length > 0) {
                __temp_stack_init258 = ((math.Vec2D) (math.Vec2D.s_pool.pop().@value) );
                __temp_stack_init258._x = 0;
                __temp_stack_init258._y = 0;
            }
            else {
                __temp_stack_init258 = new math.Vec2D(((double) (0) ), ((double) (0) ));
            }
            
            // The flag is the default false, so the vector is not recorded in Vec2D.s_weaks; the
            // push below happens only when the flag is set.
            __temp_stack_init258._weak = __temp_weak255;
            if (__temp_weak255) {
                haxe.root.Array<object> __temp_arr263 = default(haxe.root.Array<object>);
                if (math.Vec2D.s_weaks == default(haxe.root.Array)) {
                    math.Vec2D.s_weaks = new haxe.root.Array<object>(((object[]) (new object[]{})));
                }
                
                __temp_arr263 = math.Vec2D.s_weaks;
                __temp_arr263.push(((object) (__temp_stack_init258) ));
            }
            
            model.component.ai.aggro.WithinAbilityRange.s_workerVec = __temp_stack_init258;
        }

        public static void __hx_ctor_model_component_ai_aggro_WithinAbilityRange(model.component.ai.aggro.WithinAbilityRange __temp_me425, IAggroEvaluator source) {
            __temp_me425.source = source;
        }

        public static object __hx_createEmpty() {
            return new model.component.ai.aggro.WithinAbilityRange(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }

        /// <summary>
        /// Reflective factory that takes source from arr[0]; an element of the wrong type makes the
        /// cast throw.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            return new model.component.ai.aggro.WithinAbilityRange(((IAggroEvaluator) (arr[0]) ));
        }
        
        /// <summary>
        /// The filter holds no state of its own, so this only resets the wrapped source.
        /// </summary>
        public virtual void reset() {
            #line 19 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            this.source.reset();
        }
        
        
        /// <summary>
        /// Returns the first candidate from source inside the distance band, or null when source
        /// returns null. The ability passed to source.next is the resolved one, so when the caller
        /// gives null and a substitute is found, source sees the substitute.
        /// </summary>
        public virtual model.component.physics.PhysicsComponent next(MobAIComponent ai, model.component.ai.ability.AbilityComponent ability) {
            #line 23 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            // With no ability given, the code checks getAbilityInstance for each index from 0 to
            // abilities.length-1 and uses the first non-null result. Instances [null, A, B] pick
            // A. If every entry is null, ability stays null and the unbounded band below applies.
            if (( ability == default(model.component.ai.ability.AbilityComponent) )) {
                #line 23 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                int _g = 0;
                #line 25 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                int _g1 = ai.abilities.length;
                #line 26 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                while (( _g < _g1 )) {
                    #line 26 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                    int _g2 = _g++;
                    #line 27 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                    model.component.ai.ability.AbilityComponent a = ai.getAbilityInstance(_g2);
                    #line 28 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                    if (( a != default(model.component.ai.ability.AbilityComponent) )) {
                        #line 29 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        ability = a;
                        #line 30 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        // Stopping at the first match gives earlier abilities priority.
                        break;
                    }
                    
                }
                
            }
            
            #line 35 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            math.Vec2D calPos = ai.physics.body.position;
            #line 36 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            double minrange = ((double) (0) );
            #line 36 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            double maxrange = ((double) (0) );
            #line 38 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            // A null ability fails this type test, so it also falls into the unbounded branch.
            if (( ability is model.component.ai.ability.RangedAbilityComponent )) {
                #line 39 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                model.component.ai.ability.RangedAbilityComponent ra = ((model.component.ai.ability.RangedAbilityComponent) (ability) );
                #line 40 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                minrange = ra.minRange;
                #line 40 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                // Squared so the loop can compare squared distances directly: a minRange of 3
                // becomes 9.
                minrange = ( minrange * minrange );
                #line 42 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                maxrange = ra.maxRange;
                #line 43 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                maxrange = ( maxrange * maxrange );
            }
            else {
                #line 45 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                minrange = ((double) (0) );
                #line 46 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                // With no range limits, any finite distance passes, so the first candidate source
                // returns is accepted.
                maxrange = haxe.root.Math.POSITIVE_INFINITY;
            }
            
            #line 48 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            model.component.physics.PhysicsComponent p = default(model.component.physics.PhysicsComponent);
            #line 48 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            // Rejected candidates are consumed from source; only a match or a null from source
            // ends the loop.
            while (( (p = this.source.next(ai, ability)) != default(model.component.physics.PhysicsComponent) )) {
                #line 50 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                bool good = default(bool);
                #line 51 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                // Shared scratch vector; the call below overwrites it with the point that this
                // candidate's distance is measured to.
                math.Vec2D tmp = model.component.ai.aggro.WithinAbilityRange.s_workerVec;
                #line 53 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                p.body.getClosestPointTo(calPos, ((double) (0) ), p.body.position, tmp);
                #line 55 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                double distsq = ((double) (0) );
                #line 55 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                // Offset from the mob's position to the point read back from tmp; it is squared
                // below, so the order of subtraction does not matter.
                double dx = ( calPos._x - tmp._x );
                #line 55 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                double dy = ( calPos._y - tmp._y );
                #line 55 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                distsq = ( ( dx * dx ) + ( dy * dy ) );
                #line 57 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                // Inclusive on both ends. With maxRange 10 the bound is 100, so a point offset by
                // (6,8), squared distance 100, passes, and one offset by (6,9), squared distance
                // 117, fails.
                good = ( ( distsq >= minrange ) && ( distsq <= maxrange ) );
                #line 58 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                if (good) {
                    #line 59 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                    return p;
                }
                
            }
            
            #line 64 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            return default(model.component.physics.PhysicsComponent);
        }
        
        
        /// <summary>
        /// Runs the same band test as the loop in next on one candidate. minsq and maxsq must
        /// already be squared; passing 0 and positive infinity accepts any finite distance. It
        /// overwrites s_workerVec.
        /// </summary>
        public bool withinRange(math.Vec2D callerPos, model.component.physics.PhysicsComponent potential, double minsq, double maxsq) {
            #line 67 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            math.Vec2D tmp = model.component.ai.aggro.WithinAbilityRange.s_workerVec;
            #line 69 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            potential.body.getClosestPointTo(callerPos, ((double) (0) ), potential.body.position, tmp);
            #line 70 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            double distsq = ((double) (0) );
            #line 70 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            double dx = ( callerPos._x - tmp._x );
            #line 70 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            double dy = ( callerPos._y - tmp._y );
            #line 70 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            distsq = ( ( dx * dx ) + ( dy * dy ) );
            #line 71 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            return ( ( distsq >= minsq ) && ( distsq <= maxsq ) );
        }
        
        
        /// <summary>
        /// Reflective write by hash; only source is handled here, and any other field is passed to
        /// the base object.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 842117339:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        this.source = ((IAggroEvaluator) (@value) );
                        #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        return @value;
                    }
                    
                    
                    default:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
            #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
        }
        
        
        /// <summary>
        /// Reflective read by hash: the method names return Closures bound to this instance, source
        /// returns the field, and anything else goes to the base.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 414020178:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        return new haxe.lang.Closure(this, "withinRange", 414020178);
                    }
                    
                    
                    case 842117339:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        return this.source;
                    }
                    
                    
                    case 1224901875:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        return new haxe.lang.Closure(this, "next", 1224901875);
                    }
                    
                    
                    case 1724402127:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        return new haxe.lang.Closure(this, "reset", 1724402127);
                    }
                    
                    
                    default:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
        }
        
        
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 414020178:
                    {
                        #line 67 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        return this.withinRange(((math.Vec2D) (dynargs[0]) ), ((model.component.physics.PhysicsComponent) (dynargs[1]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ));
                    }
                    
                    
                    case 1224901875:
                    {
                        #line 23 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        return this.next(((MobAIComponent) (dynargs[0]) ), ((model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
                    }
                    
                    
                    case 1724402127:
                    {
                        #line 19 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        this.reset();
                    }
                    // reset has no result, so its case breaks and the method falls through to
                    // return null.
                    break;
                    
                    
                    default:
                    {
                        #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
            #line 19 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            return default(object);
        }
        
        
        /// <summary>
        /// Adds the one instance field name of this class, then lets the base class add its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            baseArr.push("source");
            #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
            {
                #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
                base.__hx_getFields(baseArr);
            }
            #line 1 "src/model/component/ai/aggro/WithinAbilityRange.hx"
        }
        
    }
    
    
}
