/*
 * Holds per-entry sensor state: a bool sensed and a double named timeTilNextLOSCheck, plus a
 * thread-static pool array. SensorIterator reads sensed to decide which entities to yield. The
 * __hx_ methods let the Haxe runtime read and write both fields by hash, with a separate double
 * path for the numeric field.
 */
namespace model.component.physics._PhysicsSensor {
    public sealed class SensorEntry : haxe.lang.HxObject {
        public SensorEntry(haxe.lang.EmptyObject empty) {
        }

        /// <summary>
        /// Both fields keep their defaults: sensed false and timeTilNextLOSCheck 0.
        /// </summary>
        public SensorEntry() {
            model.component.physics._PhysicsSensor.SensorEntry.__hx_ctor_model_component_physics__PhysicsSensor_SensorEntry(this);
        }

        public static void __hx_ctor_model_component_physics__PhysicsSensor_SensorEntry(model.component.physics._PhysicsSensor.SensorEntry __temp_me533) {
        }

        public static object __hx_createEmpty() {
            return new global::model.component.physics._PhysicsSensor.SensorEntry(haxe.lang.EmptyObject.EMPTY);
        }

        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.component.physics._PhysicsSensor.SensorEntry();
        }

        /// <summary>
        /// The double-typed setter only knows timeTilNextLOSCheck. sensed is a bool, so it is set
        /// through __hx_setField.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            int __temp_hash534 = hash;
            if (__temp_hash534 == 1184061589) {
                this.timeTilNextLOSCheck = value;
                return value;
            }
            else {
                return base.__hx_setField_f(@field, hash, value, handleProperties);
            }
            
        }

        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1184061589:
                {
                    this.timeTilNextLOSCheck = global::haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                
                
                case 1804609910:
                {
                    this.sensed = global::haxe.lang.Runtime.toBool(value);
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
                case 1184061589:
                {
                    return this.timeTilNextLOSCheck;
                }
                
                
                case 1804609910:
                {
                    return this.sensed;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }

        /// <summary>
        /// The double-typed getter returns timeTilNextLOSCheck without boxing. Other hashes go to
        /// the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            int __temp_hash535 = hash;
            if (__temp_hash535 == 1184061589) {
                return this.timeTilNextLOSCheck;
            }
            else {
                return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
            }
            
        }

        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("timeTilNextLOSCheck");
            baseArr.push("sensed");
            {
                base.__hx_getFields(baseArr);
            }
            
        }

        /// <summary>
        /// ThreadStatic gives each thread its own s_pool. On every thread it starts null until that
        /// thread assigns it.
        /// </summary>
        [System.ThreadStaticAttribute]
        public static global::haxe.root.Array<object> s_pool;
        public bool sensed;
        public double timeTilNextLOSCheck;
    }
}
