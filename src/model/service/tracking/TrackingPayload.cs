/*
 * Holds a batch of tracking values together with the player ID, session ID and an optional
 * timestamp, and takes part in serialization through the Deflatable interface at version 1.
 * _upgrade_version lets data written before version 1 load by moving its old "params" entry into
 * "values". split halves a batch into two payloads that share the same player, session and time.
 * The remaining overrides expose the fields, split and get_valid to the haxe runtime by name hash.
 */
namespace model.service.tracking {
    public class TrackingPayload : haxe.lang.HxObject, haxe.lang.IHxObject, serialization.Deflatable {
        /// <summary>
        /// Builds the static __meta__ object once: a dynamic object whose single entry holds
        /// another dynamic object containing the array [1].
        /// </summary>
        static TrackingPayload() {
            object __temp_anontype348 = new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new haxe.root.Array<object>(new object[]{((int) (1) )})}, new int[]{}, new double[]{});
            global::model.service.tracking.TrackingPayload.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_anontype348}, new int[]{}, new double[]{});
        }
        public TrackingPayload(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// when is a nullable double, so a payload may carry no time; the constructor stores all
        /// four inputs as given.
        /// </summary>
        public TrackingPayload(haxe.root.Array<object> values, string playerID, string sessionID, haxe.lang.Null<double> when) {
            global::model.service.tracking.TrackingPayload.__hx_ctor_model_service_tracking_TrackingPayload(this, values, playerID, sessionID, when);
        }
        public static void __hx_ctor_model_service_tracking_TrackingPayload(global::model.service.tracking.TrackingPayload __temp_me886, haxe.root.Array<object> values, string playerID, string sessionID, haxe.lang.Null<double> when) {
            __temp_me886.values = values;
            __temp_me886.playerID = playerID;
            __temp_me886.sessionID = sessionID;
            __temp_me886.when = when;
        }
        /// <summary>
        /// Upgrades a serialized field map in place. Only versions below 1 are touched: the array
        /// under "params" is read, that key is removed, and "values" is set to a new one-element
        /// array whose single element is the old params array, so old params [a, b] become values
        /// [[a, b]]. Version 1 and above pass through unchanged.
        /// </summary>
        public static void _upgrade_version(object instance, int version, haxe.ds.StringMap fieldsMap) {
            if (( version < 1 )) {
                haxe.root.Array<object> vparams = global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (global::haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{"params"})) ))) ));
                fieldsMap.@remove("params");
                global::haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{"values", new haxe.root.Array<object>(new object[]{vparams})})) ));
            }
        }
        /// <summary>
        /// The current version, 1; _upgrade_version treats anything lower as the older layout.
        /// </summary>
        public static int ___deflatable_version() {
            return 1;
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.TrackingPayload(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // Arguments come in constructor order; arr[3] is wrapped as a nullable double with
            // Null.ofDynamic.
            return new global::model.service.tracking.TrackingPayload(global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[0]) )), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[3]));
        }
        
        /// <summary>
        /// Splits at mid = length / 2 with integer division, so the first half gets the smaller
        /// share of an odd batch: 5 values give mid 2, a first payload holding values 0 and 1, and
        /// a second holding values 2 to 4. An empty batch yields two empty payloads, and a
        /// one-value batch yields an empty first half.
        /// </summary>
        public virtual haxe.root.Array<object> split() {
            int mid = ( this.values.length / 2 );
            return new haxe.root.Array<object>(new object[]{new global::model.service.tracking.TrackingPayload(this.values.slice(0, new haxe.lang.Null<int>(mid, true)), this.playerID, this.sessionID, this.when), new global::model.service.tracking.TrackingPayload(this.values.slice(mid, default(haxe.lang.Null<int>)), this.playerID, this.sessionID, this.when)});
        }
        
        /// <summary>
        /// A payload counts as valid when values is not null; an empty array is still valid.
        /// </summary>
        public virtual bool get_valid() {
            return ( this.values != default(haxe.root.Array<object>) );
        }
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 834172156:
                {
                    // Writes the stored valid flag directly; reads with handleProperties set
                    // ignore it and call get_valid instead.
                    this.valid = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 1324852922:
                {
                    this.when = global::haxe.lang.Null<object>.ofDynamic<double>(value);
                    return value;
                }
                
                
                case 994924721:
                {
                    this.sessionID = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1213433212:
                {
                    this.playerID = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1337394146:
                {
                    this.values = global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ));
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
            }
        }
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1969344851:
                {
                    // Reading a method name returns a closure bound to this instance, so a dynamic
                    // caller can invoke get_valid or split later.
                    return new haxe.lang.Closure(this, "get_valid", 1969344851);
                }
                
                
                case 24046298:
                {
                    return new haxe.lang.Closure(this, "split", 24046298);
                }
                
                
                case 834172156:
                {
                    // With property handling the answer is computed from values; without it the
                    // stored flag is returned, which within this class only __hx_setField assigns.
                    if (handleProperties) {
                        return this.get_valid();
                    }
                    else {
                        return ((object) (this.valid) );
                    }
                    
                }
                
                
                case 1324852922:
                {
                    return this.when.toDynamic();
                }
                
                
                case 994924721:
                {
                    return ((object) (this.sessionID) );
                }
                
                
                case 1213433212:
                {
                    return ((object) (this.playerID) );
                }
                
                
                case 1337394146:
                {
                    return ((object) (this.values) );
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            }
        }
        
        /// <summary>
        /// Dynamic calls: both methods take no arguments, so dynargs is ignored for them.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
                case 1969344851:
                {
                    return this.get_valid();
                }
                
                
                case 24046298:
                {
                    return this.split();
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
            }
        }
        
        /// <summary>
        /// Appends this class's field names first, then the base class adds its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("valid");
            baseArr.push("when");
            baseArr.push("sessionID");
            baseArr.push("playerID");
            baseArr.push("values");
            {
                base.__hx_getFields(baseArr);
            }
        }
        
        public static object __meta__;
        
        public haxe.root.Array<object> values;
        
        public string playerID;
        
        public string sessionID;
        
        public haxe.lang.Null<double> when;
        
        public bool valid;
        
    }
}
