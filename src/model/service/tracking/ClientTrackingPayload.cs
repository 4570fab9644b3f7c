/*
 * Wraps a TrackingPayload with a sequence number and a type string so it can be handled as a
 * dynamic object by the haxe runtime. The constructor stores the three values through the static
 * __hx_ctor helper. The field accessor overrides route reads and writes by field-name hash to
 * those three fields and pass any other hash to the base class. Sequence is the only numeric
 * field, so it alone appears in the double-valued getter and setter.
 */
namespace model.service.tracking {
    public class ClientTrackingPayload : haxe.lang.HxObject {
        /// <summary>
        /// Leaves every field at its default (0 and null); __hx_createEmpty uses it so a caller can
        /// fill the fields afterwards.
        /// </summary>
        public ClientTrackingPayload(haxe.lang.EmptyObject empty) {
        }
        public ClientTrackingPayload(int sequence, string type, global::model.service.tracking.TrackingPayload payload) {
            global::model.service.tracking.ClientTrackingPayload.__hx_ctor_model_service_tracking_ClientTrackingPayload(this, sequence, type, payload);
        }
        public static void __hx_ctor_model_service_tracking_ClientTrackingPayload(global::model.service.tracking.ClientTrackingPayload __temp_me887, int sequence, string type, global::model.service.tracking.TrackingPayload payload) {
            __temp_me887.sequence = sequence;
            __temp_me887.type = type;
            __temp_me887.payload = payload;
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.ClientTrackingPayload(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // Builds from a dynamic argument list in constructor order: arr[0] is converted to int
            // as sequence, arr[1] to string as type, and arr[2] is cast directly to
            // TrackingPayload, so a value of another type there throws InvalidCastException.
            return new global::model.service.tracking.ClientTrackingPayload(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), global::haxe.lang.Runtime.toString(arr[1]), ((global::model.service.tracking.TrackingPayload) (arr[2]) ));
        }
        
        /// <summary>
        /// Fast path for numeric writes: the double is cast to int, so setting sequence to 3.9
        /// stores 3, yet the original 3.9 is returned to the caller.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1760370241:
                {
                    this.sequence = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
            }
        }
        
        /// <summary>
        /// Generic write path: toInt and toString convert loosely typed values before storing,
        /// while payload is cast directly; unknown hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1832238990:
                {
                    this.payload = ((global::model.service.tracking.TrackingPayload) (value) );
                    return value;
                }
                
                
                case 1292432058:
                {
                    this.type = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1760370241:
                {
                    this.sequence = global::haxe.lang.Runtime.toInt(value);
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
                case 1832238990:
                {
                    return ((object) (this.payload) );
                }
                
                
                case 1292432058:
                {
                    return ((object) (this.type) );
                }
                
                
                case 1760370241:
                {
                    return ((object) (this.sequence) );
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            }
        }
        
        /// <summary>
        /// Returns sequence widened to double, so 7 comes back as 7.0.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1760370241:
                {
                    return ((double) (this.sequence) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
            }
        }
        
        /// <summary>
        /// Appends this class's field names before the base class adds its own, so the list starts
        /// with payload, type, sequence.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("payload");
            baseArr.push("type");
            baseArr.push("sequence");
            {
                base.__hx_getFields(baseArr);
            }
        }
        
        public int sequence;
        
        public string type;
        
        public global::model.service.tracking.TrackingPayload payload;
        
    }
}
