/*
 * Walks two parallel buffers, entities and sensor entries, and yields the entity at each index
 * whose entry has sensed set. Only the first num slots are examined. The iterator keeps the next
 * result one step ahead in m_next. The constructor primes it through get_next, next returns it and
 * advances, and hasNext only checks it for null. The __hx_ methods expose the five fields and
 * three methods to the Haxe runtime by hash.
 */
namespace model.component.physics._PhysicsSensor {
    public sealed class SensorIterator : haxe.lang.HxObject {
        public SensorIterator(haxe.lang.EmptyObject empty) {
        }

        /// <summary>
        /// entities and entries must line up index by index, and each must have at least num
        /// elements. Slots at num and beyond are ignored.
        /// </summary>
        public SensorIterator(haxe.root.Array<object> entities, haxe.root.Array<object> entries, int num) {
            model.component.physics._PhysicsSensor.SensorIterator.__hx_ctor_model_component_physics__PhysicsSensor_SensorIterator(this, entities, entries, num);
        }

        /// <summary>
        /// m_cur starts at 0, and get_next runs once so that hasNext is already correct before the
        /// first call to next.
        /// </summary>
        public static void __hx_ctor_model_component_physics__PhysicsSensor_SensorIterator(model.component.physics._PhysicsSensor.SensorIterator __temp_me534, haxe.root.Array<object> entities, haxe.root.Array<object> entries, int num) {
            __temp_me534.m_entityBuf = entities;
            __temp_me534.m_sensorBuf = entries;
            __temp_me534.m_num = num;
            __temp_me534.m_cur = 0;
            __temp_me534.get_next();
        }

        public static object __hx_createEmpty() {
            return new global::model.component.physics._PhysicsSensor.SensorIterator(haxe.lang.EmptyObject.EMPTY);
        }

        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.component.physics._PhysicsSensor.SensorIterator(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ));
        }

        /// <summary>
        /// Scans forward from m_cur, skipping entries whose sensed is false, and stops at the first
        /// sensed one with m_cur already past it. For example, with sensed flags [false, true,
        /// false, true] and num 4, priming leaves m_next at entity 1 and m_cur at 2. The next step
        /// lands on entity 3 with m_cur at 4, and the one after finds nothing and leaves m_next
        /// null.
        /// </summary>
        public void get_next() {
            // m_next is cleared first so that running off the end reports exhaustion.
            this.m_next = default(PhysicsComponent);
            while (this.m_cur < this.m_num) {
                int tmp = (this.m_cur)++;
                SensorEntry s = ((global::model.component.physics._PhysicsSensor.SensorEntry) (this.m_sensorBuf[tmp]) );
                if (s.sensed) {
                    // Takes the entity at the same index as the sensed entry. If that slot holds
                    // null, hasNext reads it as the end of iteration.
                    this.m_next = ((global::model.component.physics.PhysicsComponent) (this.m_entityBuf[tmp]) );
                    break;
                }
                
            }
            
        }

        /// <summary>
        /// Returns the precomputed value and fetches the following one. Calling it after hasNext is
        /// false returns null and leaves the state unchanged.
        /// </summary>
        public PhysicsComponent next() {
            PhysicsComponent v = this.m_next;
            this.get_next();
            return v;
        }

        public bool hasNext() {
            return this.m_next != default(PhysicsComponent);
        }

        /// <summary>
        /// The double setter truncates to int for m_cur and m_num. Changing either does not
        /// recompute m_next until get_next runs again.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 29623662:
                {
                    this.m_cur = ((int) (value) );
                    return value;
                }
                
                
                case 30170676:
                {
                    this.m_num = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }

        /// <summary>
        /// The untyped setter covers all five fields. The buffers are cast from untyped runtime
        /// Arrays.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 29623662:
                {
                    this.m_cur = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 30170676:
                {
                    this.m_num = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }
                
                
                case 284816709:
                {
                    this.m_next = ((global::model.component.physics.PhysicsComponent) (value) );
                    return value;
                }
                
                
                case 469372807:
                {
                    this.m_sensorBuf = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 1964828222:
                {
                    this.m_entityBuf = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }

        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 407283053:
                {
                    return new haxe.lang.Closure(this, "hasNext", 407283053);
                }
                
                
                case 1224901875:
                {
                    return new haxe.lang.Closure(this, "next", 1224901875);
                }
                
                
                case 1220362364:
                {
                    return new haxe.lang.Closure(this, "get_next", 1220362364);
                }
                
                
                case 29623662:
                {
                    return this.m_cur;
                }
                
                
                case 30170676:
                {
                    return this.m_num;
                }
                
                
                case 284816709:
                {
                    return this.m_next;
                }
                
                
                case 469372807:
                {
                    return this.m_sensorBuf;
                }
                
                
                case 1964828222:
                {
                    return this.m_entityBuf;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }

        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 29623662:
                {
                    return this.m_cur;
                }
                
                
                case 30170676:
                {
                    return this.m_num;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }

        /// <summary>
        /// hasNext and next return their results. get_next is void, so the call yields null from
        /// the final return.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 407283053:
                {
                    return this.hasNext();
                }
                
                
                case 1224901875:
                {
                    return this.next();
                }
                
                
                case 1220362364:
                {
                    this.get_next();
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }

        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_cur");
            baseArr.push("m_num");
            baseArr.push("m_next");
            baseArr.push("m_sensorBuf");
            baseArr.push("m_entityBuf");
            {
                base.__hx_getFields(baseArr);
            }
            
        }

        public global::haxe.root.Array<object> m_entityBuf;
        public global::haxe.root.Array<object> m_sensorBuf;
        public PhysicsComponent m_next;
        public int m_num;
        public int m_cur;
    }
}
