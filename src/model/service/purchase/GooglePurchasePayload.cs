/*
 * Holds the player ID that goes with a Google purchase, as a single public string field. The
 * runtime reaches that field dynamically by field-name hash through __hx_setField and
 * __hx_getField. __hx_getFields lists it ahead of the base class's fields.
 */
using System;

namespace model.service.purchase {
    public class GooglePurchasePayload : haxe.lang.HxObject {
        /// <summary>
        /// Set by the constructor, and writable directly or through __hx_setField.
        /// </summary>
        public string playerID;

        /// <summary>
        /// Marker constructor that leaves playerID null; __hx_createEmpty uses it.
        /// </summary>
        public GooglePurchasePayload(haxe.lang.EmptyObject empty) {
        }

        public GooglePurchasePayload(string playerID) {
            unchecked {
#line 3 "GooglePurchasePayload.hx"
                global::model.service.purchase.GooglePurchasePayload.__hx_ctor_model_service_purchase_GooglePurchasePayload(this, playerID);
            }
#line default
        }

        public static void __hx_ctor_model_service_purchase_GooglePurchasePayload(global::model.service.purchase.GooglePurchasePayload __temp_me760, string playerID) {
            unchecked {
#line 5 "GooglePurchasePayload.hx"
                __temp_me760.playerID = playerID;
            }
#line default
        }

        #pragma warning disable 3005

        new public static object __hx_createEmpty() {
#line 3 "GooglePurchasePayload.hx"
            return new global::model.service.purchase.GooglePurchasePayload(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
#line default
        }

        #pragma warning restore 3005

        #pragma warning disable 3005

        /// <summary>
        /// Builds an instance from an argument array, converting arr[0] to a string for playerID.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
#line 3 "GooglePurchasePayload.hx"
            return new global::model.service.purchase.GooglePurchasePayload(global::haxe.lang.Runtime.toString(arr[0]));
#line default
        }

        #pragma warning restore 3005

        /// <summary>
        /// Stores the value as a string but returns the value as it was passed in, not the
        /// converted one; unknown names go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
#line 3 "GooglePurchasePayload.hx"
                switch (hash) {
                    case 1213433212:
                    {
#line 5 "GooglePurchasePayload.hx"
                        this.playerID = global::haxe.lang.Runtime.toString(value);
#line 5 "GooglePurchasePayload.hx"
                        return value;
                    }

                    default:
                    {
#line 3 "GooglePurchasePayload.hx"
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                }
#line default
            }
        }

        /// <summary>
        /// Returns playerID for its hash and passes any other name to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
#line 3 "GooglePurchasePayload.hx"
                switch (hash) {
                    case 1213433212:
                    {
#line 5 "GooglePurchasePayload.hx"
                        return this.playerID;
                    }

                    default:
                    {
#line 3 "GooglePurchasePayload.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                }
#line default
            }
        }

        /// <summary>
        /// Adds "playerID" before calling the base class, so this class's name comes first in the
        /// list.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
#line 5 "GooglePurchasePayload.hx"
                baseArr.push("playerID");
#line 3 "GooglePurchasePayload.hx"
                base.__hx_getFields(baseArr);
            }
#line default
        }
    }
}
