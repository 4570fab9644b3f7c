/*
 * Entry point for building queries: from wraps any source object in a QueryFIterable<T>, typed as
 * QueryF<T>. The source is not checked here; exec later needs it to offer iterator(), hasNext()
 * and next() through dynamic field calls.
 */
namespace utils {
    public class Query : haxe.lang.HxObject {
        public    Query(haxe.lang.EmptyObject empty) {
        }


        public    Query() {
            unchecked {
            utils.Query.__hx_ctor_utils_Query(this);
            }
        }


        public static    void __hx_ctor_utils_Query(utils.Query __temp_me1378){
        }


        public static new    utils.QueryF<T> from<T>(object source) {
            unchecked {
            #line 6 "/usr/lib/haxe/std/utils/Query.hx"
            return new utils.QueryFIterable<T>(source);
            }
        }


        public static new    object __hx_createEmpty() {
            unchecked {
            return new utils.Query(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
        }


        public static new    object __hx_create(haxe.root.Array arr) {
            unchecked {
            return new utils.Query();
            }
        }

    }
}
