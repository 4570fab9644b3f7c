/*
 * Starts and stops every notification manager as one unit. init clears all pending notifications
 * through the notification service, then initializes each manager. m_isInitialized makes a
 * repeated init or destroy do nothing until the other has run. reset tears down like destroy and
 * counts how often that happened, but it does not start the managers again.
 */
namespace notification {
    public class LocalNotificationManager : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
        /// <summary>
        /// Number of resets that actually tore something down; a reset made while not initialized
        /// leaves it unchanged.
        /// </summary>
        public static int resetCount;
        public static bool m_isInitialized;
        public LocalNotificationManager(haxe.lang.EmptyObject empty) {
        }
        public LocalNotificationManager() {
            __hx_ctor_notification_LocalNotificationManager(this);
        }
        static LocalNotificationManager() {
            resetCount = 0;
            m_isInitialized = false;
        }
        public static void __hx_ctor_notification_LocalNotificationManager(LocalNotificationManager __temp_me1265) {
        }
        public static void init() {
            if (!m_isInitialized) {
                m_isInitialized = true;
                model.service.INotificationService notificationService = (model.service.INotificationService)model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService));
                // Clearing before any manager starts means each one schedules onto an empty slate.
                notificationService.clearAllNotifications();
                EventScheduleNotificationManager.init();
                EventCompleteNotificationManager.init();
                UnitHealNotificationManager.init();
                RaidNotificationManager.init();
                SkillResearchNotificationManager.init();
                UnitUpgradeNotificationManager.init();
                GuildInviteNotificationManager.init();
                PVPArenaNotificationManager.init();
                PlayBothSidesNotificationManager.init();
                LapseRewardNotificationManager.init();
            }
        }
        /// <summary>
        /// Destroys the managers in the same order that init started them. Pending notifications
        /// are not cleared here.
        /// </summary>
        public static void destroy() {
            if (m_isInitialized) {
                m_isInitialized = false;
                EventScheduleNotificationManager.destroy();
                EventCompleteNotificationManager.destroy();
                UnitHealNotificationManager.destroy();
                RaidNotificationManager.destroy();
                SkillResearchNotificationManager.destroy();
                UnitUpgradeNotificationManager.destroy();
                GuildInviteNotificationManager.destroy();
                PVPArenaNotificationManager.destroy();
                PlayBothSidesNotificationManager.destroy();
                LapseRewardNotificationManager.destroy();
            }
        }
        /// <summary>
        /// Queries the notification service on every call, so the answer follows its current
        /// setting.
        /// </summary>
        public static bool enabled() {
            return ((model.service.INotificationService)model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService))).localNotificationsEnabled();
        }
        public static void reset() {
            if (m_isInitialized) {
                destroy();
                resetCount++;
            }
        }
        public static object __hx_createEmpty() {
            return new LocalNotificationManager(haxe.lang.EmptyObject.EMPTY);
        }
        public static object __hx_create(haxe.root.Array arr) {
            return new LocalNotificationManager();
        }
    }
}
