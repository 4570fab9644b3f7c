/*
 * Schedules two local reminders for the player's active PVP season: one a day before the season
 * ends and one when it ends. Static handlers bound in init to the player and world signalers call
 * checkAndSendNotifications. Once both player and world are loaded, it cancels the reminders
 * recorded in m_notificationIDs and schedules fresh ones through sendNotifications. Any failure
 * there is logged as a warning rather than returned.
 */
namespace notification {
    public class PVPArenaNotificationManager : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
        /// <summary>
        /// IDs of the pending season reminders. The list is cleared and refilled on each check, so
        /// only the latest schedule stays tracked.
        /// </summary>
        public static haxe.root.Array<int> m_notificationIDs;
        public PVPArenaNotificationManager(haxe.lang.EmptyObject empty) {
        }
        public PVPArenaNotificationManager() {
            __hx_ctor_notification_PVPArenaNotificationManager(this);
        }
        public static void __hx_ctor_notification_PVPArenaNotificationManager(PVPArenaNotificationManager __temp_me1266) {
        }
        public static void init() {
            m_notificationIDs = new haxe.root.Array<int>(new int[0]);
            // The closure is bound to the type rather than to an instance because the handlers are
            // static.
            haxe.lang.Function onPlayer = new haxe.lang.Closure(typeof(PVPArenaNotificationManager), "onPlayerEvent", 1603111450);
            model.system.PlayerSystem playerSystem = null;
            if (model.system.PlayerSystem.m_instance == null) {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            playerSystem = model.system.PlayerSystem.m_instance;
            playerSystem.signaler.bind(onPlayer);
            haxe.lang.Function onWorld = new haxe.lang.Closure(typeof(PVPArenaNotificationManager), "onWorldEvent", 968170087);
            model.system.WorldSystem worldSystem = null;
            if (model.system.WorldSystem.m_instance == null) {
                model.system.WorldSystem.m_instance = new model.system.WorldSystem();
            }
            worldSystem = model.system.WorldSystem.m_instance;
            worldSystem.signaler.bind(onWorld);
        }
        /// <summary>
        /// Unbinds with closures built the same way as in init. The ID list and any pending
        /// reminders are left in place.
        /// </summary>
        public static void destroy() {
            haxe.lang.Function onPlayer = new haxe.lang.Closure(typeof(PVPArenaNotificationManager), "onPlayerEvent", 1603111450);
            model.system.PlayerSystem playerSystem = null;
            if (model.system.PlayerSystem.m_instance == null) {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            playerSystem = model.system.PlayerSystem.m_instance;
            playerSystem.signaler.unbind(onPlayer);
            haxe.lang.Function onWorld = new haxe.lang.Closure(typeof(PVPArenaNotificationManager), "onWorldEvent", 968170087);
            model.system.WorldSystem worldSystem = null;
            if (model.system.WorldSystem.m_instance == null) {
                model.system.WorldSystem.m_instance = new model.system.WorldSystem();
            }
            worldSystem = model.system.WorldSystem.m_instance;
            worldSystem.signaler.unbind(onWorld);
        }
        /// <summary>
        /// Only player events with enum index 1 lead to a check, and only while local notifications
        /// are enabled.
        /// </summary>
        public static void onPlayerEvent(model.system.@event.PlayerEvent @event) {
            if (@event.index == 1) {
                if (LocalNotificationManager.enabled()) {
                    checkAndSendNotifications();
                }
            }
        }
        /// <summary>
        /// Any world event, whatever its kind, triggers a check when notifications are enabled.
        /// </summary>
        public static void onWorldEvent(model.system.@event.WorldEvent @event) {
            if (LocalNotificationManager.enabled()) {
                checkAndSendNotifications();
            }
        }
        public static void checkAndSendNotifications() {
            model.service.session.ISessionService sessionService = (model.service.session.ISessionService)model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService));
            // Unless both player and world are loaded, nothing is cancelled or scheduled.
            if (sessionService.isPlayerLoaded() && sessionService.isWorldLoaded()) {
                // Cancelling before sending keeps repeated checks from leaving duplicate reminders
                // behind.
                clearNotifications();
                model.Result sendResult = sendNotifications();
                switch (sendResult.index) {
                case 0:
                {
                    string error = haxe.lang.Runtime.toString(sendResult.@params[0]);
                    object extra = null;
                    // The warning carries the error text and call-site details. The schedule may
                    // be partly built at this point, because sendNotifications stops at the first
                    // failure.
                    logging.Logging.getLogger(null).log(logging.Level.WARNING, haxe.lang.Runtime.concat("Cannot schedule PVP season notifications ", error), extra, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"checkAndSendNotifications", "notification.PVPArenaNotificationManager", "PVPArenaNotificationManager.hx"}, new int[]{1981972957}, new double[]{66d}));
                    break;
                }

                case 1:
                {
                    break;
                }
                }
            }
        }
        /// <summary>
        /// Cancels each stored ID through the notification service, then swaps in an empty list.
        /// </summary>
        public static void clearNotifications() {
            model.service.INotificationService notificationService = (model.service.INotificationService)model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService));
            int index = 0;
            haxe.root.Array<int> ids = m_notificationIDs;
            while (index < ids.length) {
                int id = ids[index];
                index++;
                notificationService.cancelNotification(id);
            }
            m_notificationIDs = new haxe.root.Array<int>(new int[0]);
        }
        /// <summary>
        /// Schedules reminders only when the player's activeSeasonID is non-negative and equals the
        /// season PVPSystem reports. The time left arrives in milliseconds and is truncated to
        /// whole seconds. Example: 259,200,500 ms gives 259200 s, so the nearing reminder fires
        /// after 172800 s and the completion reminder after 259200 s. An error from any lookup or
        /// schedule call returns at once, keeping only the IDs pushed before it.
        /// </summary>
        public static model.Result sendNotifications() {
            model.entity.ModelEntity player = null;
            model.Result playerResult = null;
            if (model.system.PlayerSystem.m_instance == null) {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            playerResult = ((model.service.session.ISessionService)model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))).getPlayer();
            switch (playerResult.index) {
            case 0:
            {
                string error = haxe.lang.Runtime.toString(playerResult.@params[0]);
                return model.Result.Error(error);
            }

            case 1:
            {
                player = (model.entity.ModelEntity)playerResult.@params[0];
                break;
            }
            }
            int activeSeasonID = 0;
            model.component.player.PlayerPVPComponent pvpComponent = null;
            System.Type componentType = typeof(model.component.player.PlayerPVPComponent);
            if (player.m_componentTypeMap.exists(componentType)) {
                pvpComponent = (model.component.player.PlayerPVPComponent)player.m_componentTypeMap.@get(componentType).value;
            } else {
                pvpComponent = (model.component.player.PlayerPVPComponent)player.getComponent_<object>(componentType);
            }
            activeSeasonID = pvpComponent.activeSeasonID;
            int currentSeason = 0;
            model.system.PVPSystem pvpSystem = null;
            if (model.system.PVPSystem.m_instance == null) {
                model.system.PVPSystem.m_instance = new model.system.PVPSystem();
            }
            pvpSystem = model.system.PVPSystem.m_instance;
            model.Result seasonResult = pvpSystem.getSeason();
            switch (seasonResult.index) {
            case 0:
            {
                string error = haxe.lang.Runtime.toString(seasonResult.@params[0]);
                return model.Result.Error(error);
            }

            case 1:
            {
                currentSeason = haxe.lang.Runtime.toInt(seasonResult.@params[0]);
                break;
            }
            }
            // A negative activeSeasonID never passes this test, so no reminders are scheduled for
            // it.
            if (activeSeasonID >= 0 && activeSeasonID == currentSeason) {
                double timeLeftMs = 0d;
                if (model.system.PVPSystem.m_instance == null) {
                    model.system.PVPSystem.m_instance = new model.system.PVPSystem();
                }
                pvpSystem = model.system.PVPSystem.m_instance;
                model.Result timeLeftResult = pvpSystem.getSeasonTimeLeft();
                switch (timeLeftResult.index) {
                case 0:
                {
                    string error = haxe.lang.Runtime.toString(timeLeftResult.@params[0]);
                    return model.Result.Error(error);
                }

                case 1:
                {
                    timeLeftMs = haxe.lang.Runtime.toDouble(timeLeftResult.@params[0]);
                    break;
                }
                }
                int secondsLeft = (int)(timeLeftMs / 1000d);
                // One day is 86400 seconds, and the nearing reminder targets that point before the
                // season ends.
                int nearingSeconds = secondsLeft - 86400;
                int notificationID = 0;
                model.service.INotificationService notificationService = (model.service.INotificationService)model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService));
                // With a day or less remaining, nearingSeconds is zero or negative and only the
                // completion reminder is scheduled.
                if (nearingSeconds > 0) {
                    model.Result nearingResult = notificationService.scheduleNotification(nearingSeconds, "notification_pvp_nearing_completion", new haxe.root.Array<object>(new object[0]));
                    switch (nearingResult.index) {
                    case 0:
                    {
                        string error = haxe.lang.Runtime.toString(nearingResult.@params[0]);
                        return model.Result.Error(error);
                    }

                    case 1:
                    {
                        notificationID = haxe.lang.Runtime.toInt(nearingResult.@params[0]);
                        break;
                    }
                    }
                    m_notificationIDs.push(notificationID);
                }
                // The completion reminder fires when the season's time runs out. notificationID is
                // carried over from the nearing step and overwritten here.
                model.Result completedResult = notificationService.scheduleNotification(secondsLeft, "notification_pvp_season_completed", new haxe.root.Array<object>(new object[0]));
                switch (completedResult.index) {
                case 0:
                {
                    string error = haxe.lang.Runtime.toString(completedResult.@params[0]);
                    return model.Result.Error(error);
                }

                case 1:
                {
                    notificationID = haxe.lang.Runtime.toInt(completedResult.@params[0]);
                    break;
                }
                }
                m_notificationIDs.push(notificationID);
            }
            return model.Nothing.Success;
        }
        public static object __hx_createEmpty() {
            return new PVPArenaNotificationManager(haxe.lang.EmptyObject.EMPTY);
        }
        public static object __hx_create(haxe.root.Array arr) {
            return new PVPArenaNotificationManager();
        }
    }
}
