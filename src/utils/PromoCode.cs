/*
 * Checks promotion codes whose last character is a checksum of the rest. validate normalizes the
 * input with clean, requires every remaining character to belong to the characters alphabet, and
 * compares the last one with the alphabet entry picked by the CRC-32 of the preceding characters.
 * patt and characters are set once in the static constructor and shared by all calls.
 */
namespace utils {
    public class PromoCode : haxe.lang.HxObject {
        public static new    string characters;

        public static    haxe.root.EReg patt;

        public    PromoCode(haxe.lang.EmptyObject empty) {
        }


        public    PromoCode() {
            unchecked {
            utils.PromoCode.__hx_ctor_utils_PromoCode(this);
            }
        }


        static PromoCode() {
            unchecked {
            #line 7 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
            // Allowed alphabet of 25 characters, all lowercase. A character's position here is
            // also how the checksum is turned into a character.
            global::utils.PromoCode.characters = "abcefghjkmprtuwxyz2345679";
            #line 24 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
            // Matches every character other than an ASCII letter or digit. The g flag makes
            // replace remove all such characters, not only the first.
            global::utils.PromoCode.patt = new global::haxe.root.EReg("[^A-Za-z0-9]", "g");
            }
        }


        public static    void __hx_ctor_utils_PromoCode(utils.PromoCode __temp_me1376){
        }


        /// <summary>
        /// CRC-32 of the string's bytes as produced by Bytes.ofString, returned as an unsigned
        /// value.
        /// </summary>
        public static new    uint crc(string input) {
            unchecked {
            #line 28 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
            return ((uint) (global::haxe.crypto.Crc32.make(global::haxe.io.Bytes.ofString(input))) );
            }
        }


        /// <summary>
        /// Strips separators and other symbols, then lowercases, so "AB-c d" becomes "abcd".
        /// </summary>
        public static new    string clean(string input) {
            unchecked {
            #line 32 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
            return utils.PromoCode.patt.replace(input, global::System.String.Empty).ToLowerInvariant();
            }
        }


        /// <summary>
        /// Returns false if the input is empty after cleaning, contains a character outside the
        /// alphabet, or ends with the wrong check character; otherwise it returns true.
        /// </summary>
        public static new    bool validate(string input) {
            unchecked {
            #line 37 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
            input = utils.PromoCode.clean(input);
            #line 38 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
            if ((input.Length == 0)) {
                #line 40 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
                return false;
            }
            #line 42 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
            {
                #line 42 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
                int _g1 = 0;
                #line 42 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
                int _g = input.Length;
                #line 42 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
                while ((_g1 < _g)) {
                    #line 42 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
                    int i = _g1++;
                    #line 43 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
                    if ((global::haxe.lang.StringExt.indexOf(utils.PromoCode.characters, global::haxe.lang.StringExt.charAt(input, i), default(haxe.lang.Null<int>)) == -1)) {
                        #line 45 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
                        return false;
                    }
                }
            }
            #line 48 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
            // Checksum of everything except the last character. For a one-character code this is
            // the CRC of an empty string.
            uint z = utils.PromoCode.crc(global::haxe.lang.StringExt.substr(input, 0, new haxe.lang.Null<int>(((int) ((input.Length - 1)) ), true)));
            #line 50 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
            // The remainder modulo the alphabet length, 25, picks the expected last character: if
            // z were 53, 53 % 25 = 3 selects characters[3], which is e.
            if ( !(string.Equals(global::haxe.lang.StringExt.charAt(input, input.Length - 1), global::haxe.lang.StringExt.charAt(utils.PromoCode.characters, ((int) (( ((uint) (z) ) % ((long)(global::utils.PromoCode.characters.Length)) )) ))) )) {
                #line 52 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
                return false;
            }
            #line 54 "/usr/lib/haxe/lib/promo_code/1,0/src/utils/PromoCode.hx"
            return true;
            }
        }


        public static new    object __hx_createEmpty() {
            unchecked {
            return new utils.PromoCode(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
        }


        public static new    object __hx_create(haxe.root.Array arr) {
            unchecked {
            return new utils.PromoCode();
            }
        }

    }
}
