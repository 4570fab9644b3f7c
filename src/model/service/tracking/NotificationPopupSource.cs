/*
 * Enumerates the values that NotificationPermissionTracker maps to its action_2 label, as a
 * haxe.lang.Enum. Each case is a shared static instance identified by its index, and
 * __hx_constructs holds the case names in the same index order so getTag can look a name up by
 * index.
 */
namespace model.service.tracking {
    public class NotificationPopupSource : haxe.lang.Enum {
        public NotificationPopupSource(int index) : base(index) {
        }
        /// <summary>
        /// This order must match the indexes below and the switch in NotificationPermissionTracker;
        /// inserting a name shifts every later tag and label.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"SessionStart", "CreateGuild", "JoinGuildOpen", "JoinGuildInvite", "ApplyGuild", "RaidComplete", "UserCreate", "FTUEComplete"};
        
        public static readonly global::model.service.tracking.NotificationPopupSource SessionStart = new global::model.service.tracking.NotificationPopupSource(0);
        
        public static readonly global::model.service.tracking.NotificationPopupSource CreateGuild = new global::model.service.tracking.NotificationPopupSource(1);
        
        public static readonly global::model.service.tracking.NotificationPopupSource JoinGuildOpen = new global::model.service.tracking.NotificationPopupSource(2);
        
        public static readonly global::model.service.tracking.NotificationPopupSource JoinGuildInvite = new global::model.service.tracking.NotificationPopupSource(3);
        
        public static readonly global::model.service.tracking.NotificationPopupSource ApplyGuild = new global::model.service.tracking.NotificationPopupSource(4);
        
        public static readonly global::model.service.tracking.NotificationPopupSource RaidComplete = new global::model.service.tracking.NotificationPopupSource(5);
        
        public static readonly global::model.service.tracking.NotificationPopupSource UserCreate = new global::model.service.tracking.NotificationPopupSource(6);
        
        public static readonly global::model.service.tracking.NotificationPopupSource FTUEComplete = new global::model.service.tracking.NotificationPopupSource(7);
        
        public override string getTag() {
            // An index outside 0 to 7 throws IndexOutOfRangeException here.
            return global::model.service.tracking.NotificationPopupSource.__hx_constructs[this.index];
        }
        
    }
}
