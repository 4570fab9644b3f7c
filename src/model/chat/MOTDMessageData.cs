/*
 * Represents a message-of-the-day chat entry: a text string plus a time handed to the
 * SystemMessageData base. The entry reports type MOTD, and getMessage returns the stored text
 * unchanged. Instances come from the public constructor, which delegates to the static ctor
 * helper, or from __hx_create with an array laid out as [text, time]. The empty-object constructor
 * skips setup so fields can be filled later through __hx_setField. The field accessors handle text
 * by name and hash and pass every other key to the base class.
 */
namespace model.chat {
    public class MOTDMessageData : SystemMessageData {
        public string text;
        /// <summary>
        /// Does no setup, so text stays null until something writes it through __hx_setField.
        /// </summary>
        public MOTDMessageData(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public MOTDMessageData(string text, haxe.lang.Null<double> time) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                {
                    global::model.chat.MOTDMessageData.__hx_ctor_model_chat_MOTDMessageData(this, text, time);
                }
            }
        }
        public static void __hx_ctor_model_chat_MOTDMessageData(global::model.chat.MOTDMessageData __temp_me288, string text, global::haxe.lang.Null<double> time) {
            unchecked {
                // A missing time becomes -1, so the base always gets a present value. For example,
                // a Null with hasValue false gives time1 = -1.0, while a value of 12.5 passes
                // through unchanged.
                double time1 = ((double)((((bool)(time.hasValue)) ? (time.value) : (((double)(-1))))));
                // Base state is set up first and the own field afterwards, with the same pattern
                // as the base helper call in the sibling message types.
                global::model.chat.SystemMessageData.__hx_ctor_model_chat_SystemMessageData(((global::model.chat.SystemMessageData)(__temp_me288)), new global::haxe.lang.Null<double>(((double)(time1)), true));
                __temp_me288.text = text;
            }
        }
        /// <summary>
        /// Returns a fixed version number of 0 for this type.
        /// </summary>
        public static int ___deflatable_version() {
            unchecked {
                {
                    return 0;
                }
            }
        }
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::model.chat.MOTDMessageData(((global::haxe.lang.EmptyObject)(global::haxe.lang.EmptyObject.EMPTY)));
            }
        }
        /// <summary>
        /// Expects arr[0] as the text and arr[1] as the time. An absent or null time arrives as a
        /// Null without a value, so it falls into the -1 default above.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::model.chat.MOTDMessageData(global::haxe.lang.Runtime.toString(arr[0]), ((global::haxe.lang.Null<double>)(global::haxe.lang.Null<object>.ofDynamic<double>(arr[1]))));
            }
        }
        public override global::model.service.chat.ChatMessageType getType() {
            unchecked {
                return global::model.service.chat.ChatMessageType.MOTD;
            }
        }
        public override string getMessage() {
            unchecked {
                return this.text;
            }
        }
        /// <summary>
        /// Only the branch that writes text is handled here. It stores the value after
        /// Runtime.toString and returns the original value, not the converted string.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                int __temp_hash67 = hash;
                if (__temp_hash67 == 1291439277) {
                    this.text = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                else {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
            }
        }
        /// <summary>
        /// Asking for a method name returns a Closure bound to this instance and the method's hash,
        /// so reading getMessage this way yields something callable rather than the message itself.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                int __temp_hash68 = hash;
                if (__temp_hash68 == 1769126865) {
                    return ((object)(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getMessage"), ((int)(1769126865)))));
                }
                else if (__temp_hash68 == 529244784) {
                    return ((object)(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getType"), ((int)(529244784)))));
                }
                else if (__temp_hash68 == 1291439277) {
                    return ((object)(this.text));
                }
                else {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            }
        }
        /// <summary>
        /// The own field name is pushed before the base adds its names, so text comes ahead of
        /// inherited names in baseArr.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("text");
                base.__hx_getFields(baseArr);
            }
        }
    }
}
