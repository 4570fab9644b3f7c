/*
 * Profanity service whose cleaning step hands back its input unchanged: cleanString immediately
 * reports the same string as a successful Result through the supplied callback. It uses the
 * callback style of the other services, taking a return function instead of returning a value. It
 * also exposes cleanString for dynamic lookup and calls by field-name hash.
 */
using System;

namespace model.service.profanity {
    public class ProfanityService : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject, IService, IProfanityService {
        /// <summary>
        /// Marker constructor that skips setup; __hx_createEmpty uses it.
        /// </summary>
        public ProfanityService(haxe.lang.EmptyObject empty) {
        }

        public ProfanityService() {
            unchecked {
#line 5 "ProfanityService.hx"
                global::model.service.profanity.ProfanityService.__hx_ctor_model_service_profanity_ProfanityService(this);
            }
#line default
        }

        /// <summary>
        /// There is nothing to initialize, since the service holds no state.
        /// </summary>
        public static void __hx_ctor_model_service_profanity_ProfanityService(global::model.service.profanity.ProfanityService __temp_me758) {
        }

        #pragma warning disable 3005

        new public static object __hx_createEmpty() {
#line 5 "ProfanityService.hx"
            return new global::model.service.profanity.ProfanityService(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
#line default
        }

        #pragma warning restore 3005

        #pragma warning disable 3005

        public static object __hx_create(global::haxe.root.Array arr) {
#line 5 "ProfanityService.hx"
            return new global::model.service.profanity.ProfanityService();
#line default
        }

        #pragma warning restore 3005

        /// <summary>
        /// The callback runs synchronously before cleanString returns, with 0 in the numeric slot
        /// and the Result in the object slot. For example, "hello" yields Success("hello"); text of
        /// any content is passed through as it is.
        /// </summary>
        public virtual void cleanString(string @string, global::haxe.lang.Function __return) {
            unchecked {
#line 9 "ProfanityService.hx"
                __return.__hx_invoke1_o(0, ((object) (((global::model.Result) (global::model.Result.Success(@string)) )) ));
            }
#line default
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
#line 5 "ProfanityService.hx"
                switch (hash) {
                    case 2126994234:
                    {
#line 9 "ProfanityService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "cleanString", 2126994234);
                    }

                    default:
                    {
#line 5 "ProfanityService.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                }
#line default
            }
        }

        /// <summary>
        /// Dynamic call entry: converts the first argument to a string and the second to a
        /// function, then returns null because cleanString reports only through its callback.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
#line 5 "ProfanityService.hx"
                switch (hash) {
                    case 2126994234:
                    {
#line 9 "ProfanityService.hx"
                        this.cleanString(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[1]) )) ));
#line 5 "ProfanityService.hx"
                        break;
                    }

                    default:
                    {
#line 5 "ProfanityService.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                }
#line 5 "ProfanityService.hx"
                return null;
#line default
            }
        }
    }
}
