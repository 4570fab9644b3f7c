/*
 * Null-safe cast for any QueryF: null stays null, and otherwise its utils_QueryF_cast<T_c_c>
 * result is returned.
 */
namespace utils {
    public class QueryF__Statics_ {
        public QueryF__Statics_() {
        }


        public static new    object __hx_cast<T_c_c>(utils.QueryF me) {
            unchecked {
            return me != null ? me.utils_QueryF_cast<T_c_c>() : null;
            }
        }

    }
}
