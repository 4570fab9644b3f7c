/*
 * Records a chat report as one tracking row. The constructor fills the base GuildDataTracker's
 * parameters with three values in the same order as getColumnNames, so the two arrays must stay
 * aligned position by position. __hx_create rebuilds a tracker from a two-item array, and
 * __hx_createEmpty builds one that adds no parameters.
 */
namespace model.service.tracking {
    /// <summary>
    /// A player reported a chat message: one "guild" row with the "report_chat" action, the
    /// message text in action_2 and the sender in object_user_id.
    /// </summary>
    public sealed class ReportChatTracker : global::model.service.tracking.GuildDataTracker {
        /// <summary>
        /// Passes EMPTY to the base and adds no parameters; __hx_createEmpty uses this form.
        /// </summary>
        public ReportChatTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public ReportChatTracker(string senderID, string text) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.ReportChatTracker.__hx_ctor_model_service_tracking_ReportChatTracker(this, senderID, text);
        }
        public static void __hx_ctor_model_service_tracking_ReportChatTracker(global::model.service.tracking.ReportChatTracker __temp_me, string senderID, string text) {
            global::model.service.tracking.GuildDataTracker.__hx_ctor_model_service_tracking_GuildDataTracker(__temp_me);
            // The order action, text, sender matches getColumnNames' action, action_2,
            // object_user_id; swapping two entries would write the text into the user column.
            __temp_me.addParams(new haxe.root.Array<object>(new object[]{"report_chat", text, senderID}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action", "action_2", "object_user_id"});
        }
        public new static object __hx_createEmpty() {
            return new global::model.service.tracking.ReportChatTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public new static object __hx_create(haxe.root.Array arr) {
            // arr[0] becomes senderID and arr[1] becomes text, which is the constructor's argument
            // order, not the order the row stores them in.
            return new global::model.service.tracking.ReportChatTracker(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]));
        }
    }
}
