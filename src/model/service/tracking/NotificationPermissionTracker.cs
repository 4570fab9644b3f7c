/*
 * Records the user's answer to a notification permission prompt in the installs table. The
 * constructor maps the NotificationPopupSource that triggered the prompt to a fixed string for
 * action_2 and turns the accept flag into "yes" or "no" for action_3. It then adds one row that
 * starts with "notif_permission", in getColumnNames order.
 */
namespace model.service.tracking {
    public sealed class NotificationPermissionTracker : global::model.service.tracking.InstallsDataTracker {
        public NotificationPermissionTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        /// <summary>
        /// source is read only through its index, so passing null throws NullReferenceException at
        /// the switch.
        /// </summary>
        public NotificationPermissionTracker(global::model.service.tracking.NotificationPopupSource source, bool accept) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.NotificationPermissionTracker.__hx_ctor_model_service_tracking_NotificationPermissionTracker(this, source, accept);
        }
        public static void __hx_ctor_model_service_tracking_NotificationPermissionTracker(global::model.service.tracking.NotificationPermissionTracker __temp_me898, global::model.service.tracking.NotificationPopupSource source, bool accept) {
            global::model.service.tracking.InstallsDataTracker.__hx_ctor_model_service_tracking_InstallsDataTracker(__temp_me898);
            string action_2 = default(string);
            global::model.service.tracking.NotificationPopupSource popupSource = source;
            // Switches on the enum's index, 0 to 7 as defined in NotificationPopupSource: index 1
            // (CreateGuild) becomes "guild_join_create" and index 6 (UserCreate) becomes
            // "user_name". There is no default case, so any other index leaves action_2 null.
            switch (popupSource.index) {
                case 0:
                {
                    action_2 = "session_start";
                    break;
                }
                
                
                case 1:
                {
                    action_2 = "guild_join_create";
                    break;
                }
                
                
                case 2:
                {
                    action_2 = "guild_join_open";
                    break;
                }
                
                
                case 3:
                {
                    action_2 = "guild_join_invite";
                    break;
                }
                
                
                case 4:
                {
                    action_2 = "guild_apply";
                    break;
                }
                
                
                case 5:
                {
                    action_2 = "raid_complete";
                    break;
                }
                
                
                case 6:
                {
                    action_2 = "user_name";
                    break;
                }
                
                
                case 7:
                {
                    action_2 = "ftue_complete";
                    break;
                }
                
                
            }
            
            // For example, JoinGuildInvite with accept false produces the values
            // "notif_permission", "guild_join_invite", "no".
            __temp_me898.addParams(new haxe.root.Array<object>(new object[]{"notif_permission", action_2, ( accept ? ("yes") : ("no") )}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"action", "action_2", "action_3"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.NotificationPermissionTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // arr[0] must already be a NotificationPopupSource because it is cast directly, while
            // arr[1] is converted to bool with Runtime.toBool.
            return new global::model.service.tracking.NotificationPermissionTracker(((global::model.service.tracking.NotificationPopupSource) (arr[0]) ), global::haxe.lang.Runtime.toBool(arr[1]));
        }
    }
}
