/*
 * Keeps scheduled lapse-reward reminders in step with player state. init creates the one shared
 * instance and binds its two event handlers to the player and game-mode signalers; destroy unbinds
 * them and drops the instance. Either handler runs update, which cancels every ID in m_notifIDs.
 * Then, based on first-time-user progress and how many lapse rewards remain, it either reschedules
 * through updateNotifications or leaves nothing scheduled. Each scheduled notification ID goes
 * into the static m_notifIDs so that a later pass can cancel it.
 */
namespace notification {
    public class LapseRewardNotificationManager : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
        /// <summary>
        /// IDs returned by scheduleNotification for the lapse reminders that are pending. Each
        /// update cancels all of them before rebuilding, so an ID missing from this list is never
        /// cancelled by this class.
        /// </summary>
        public static haxe.root.Array<int> m_notifIDs;
        /// <summary>
        /// Shared instance whose methods the signaler closures call. It is null until init runs and
        /// again after destroy, which is how destroy tells whether there is anything to unbind.
        /// </summary>
        public static LapseRewardNotificationManager m_instance;
        public LapseRewardNotificationManager(haxe.lang.EmptyObject empty) {
        }
        public LapseRewardNotificationManager() {
            __hx_ctor_notification_LapseRewardNotificationManager(this);
        }
        public static void __hx_ctor_notification_LapseRewardNotificationManager(LapseRewardNotificationManager __temp_me1264) {
        }
        /// <summary>
        /// Must run before either handler can fire, because it creates m_instance, which the
        /// closures below target. A repeat call keeps the existing instance but starts a fresh,
        /// empty ID list.
        /// </summary>
        public static void init() {
            m_notifIDs = new haxe.root.Array<int>(new int[0]);
            if (m_instance == null) {
                m_instance = new LapseRewardNotificationManager();
            }
            // The closure names the handler by string and hash, and __hx_invokeField below maps
            // that same hash to onPlayerEvent.
            haxe.lang.Function onPlayer = new haxe.lang.Closure(m_instance, "onPlayerEvent", 1603111450);
            model.system.PlayerSystem playerSystem = null;
            // If no other code has created PlayerSystem yet, it is created here on first use. The
            // same lazy pattern recurs for every system this class touches.
            if (model.system.PlayerSystem.m_instance == null) {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            playerSystem = model.system.PlayerSystem.m_instance;
            playerSystem.signaler.bind(onPlayer);
            haxe.lang.Function onGameMode = new haxe.lang.Closure(m_instance, "onGameModeEvent", 644907718);
            controller.gamemode.GameModeController modeController = null;
            if (controller.gamemode.GameModeController.s_instance == null) {
                controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
            }
            modeController = controller.gamemode.GameModeController.s_instance;
            modeController.signaler.bind(onGameMode);
        }
        /// <summary>
        /// Acts only while m_instance is set. It unbinds both handlers using closures built the
        /// same way as in init, then clears m_instance so a second destroy does nothing. The ID
        /// list is left as it is, so notifications already scheduled are not cancelled here.
        /// </summary>
        public static void destroy() {
            if (m_instance != null) {
                haxe.lang.Function onPlayer = new haxe.lang.Closure(m_instance, "onPlayerEvent", 1603111450);
                model.system.PlayerSystem playerSystem = null;
                if (model.system.PlayerSystem.m_instance == null) {
                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                }
                playerSystem = model.system.PlayerSystem.m_instance;
                playerSystem.signaler.unbind(onPlayer);
                haxe.lang.Function onGameMode = new haxe.lang.Closure(m_instance, "onGameModeEvent", 644907718);
                controller.gamemode.GameModeController modeController = null;
                if (controller.gamemode.GameModeController.s_instance == null) {
                    controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
                }
                modeController = controller.gamemode.GameModeController.s_instance;
                modeController.signaler.unbind(onGameMode);
                m_instance = null;
            }
        }
        public static object __hx_createEmpty() {
            return new LapseRewardNotificationManager(haxe.lang.EmptyObject.EMPTY);
        }
        public static object __hx_create(haxe.root.Array arr) {
            return new LapseRewardNotificationManager();
        }
        /// <summary>
        /// Only a player event whose enum index is 1 triggers a refresh. The Result of update goes
        /// to ErrorGameMode.onResult because this handler returns void.
        /// </summary>
        public virtual void onPlayerEvent(model.system.@event.PlayerEvent @event) {
            if (@event.index == 1) {
                controller.gamemode.ErrorGameMode.onResult(update());
            }
        }
        /// <summary>
        /// Follows the same rule as onPlayerEvent for game-mode events: index 1 refreshes and any
        /// other index is ignored.
        /// </summary>
        public virtual void onGameModeEvent(controller.gamemode.GameModeEvent @event) {
            if (@event.index == 1) {
                controller.gamemode.ErrorGameMode.onResult(update());
            }
        }
        /// <summary>
        /// Decides whether lapse reminders should exist. It returns success at once when no player
        /// is loaded and fails when no RootGameMode is current. Otherwise it reads FTUE progress
        /// and the player's lapse counters, and then either rebuilds the schedule or cancels every
        /// stored ID. Example: with lapseRewardsGiven 2 and maxLapseRewards 2, every reminder is
        /// cancelled even though the first pack is opened.
        /// </summary>
        public virtual model.Result update() {
            if (!((model.service.session.ISessionService)model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))).isPlayerLoaded()) {
                return model.Nothing.Success;
            }
            // A RootGameMode must be current. Beyond this null check, its value is not used.
            System.Type rootModeType = typeof(controller.gamemode.RootGameMode);
            controller.gamemode.GameModeController modeController = null;
            if (controller.gamemode.GameModeController.s_instance == null) {
                controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
            }
            modeController = controller.gamemode.GameModeController.s_instance;
            object currentMode = modeController.getCurrentModeOfType<object>(rootModeType);
            controller.gamemode.RootGameMode rootMode = (controller.gamemode.RootGameMode)currentMode;
            if (rootMode == null) {
                return model.Result.Error("No RootGameMode");
            }
            bool pastFirstPackOpen = false;
            model.system.PlayerSystem playerSystem = null;
            if (model.system.PlayerSystem.m_instance == null) {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            playerSystem = model.system.PlayerSystem.m_instance;
            model.Result ftueResult = playerSystem.pastFTUEStep(model.component.player.FTUEStepType.AfterFirstPackOpen);
            // A Result carries its case in index. Case 0 holds an error message, which is returned
            // at once; case 1 holds the value, here whether the AfterFirstPackOpen step is passed.
            switch (ftueResult.index) {
            case 0:
            {
                string error = haxe.lang.Runtime.toString(ftueResult.@params[0]);
                return model.Result.Error(error);
            }

            case 1:
            {
                pastFirstPackOpen = haxe.lang.Runtime.toBool(ftueResult.@params[0]);
                break;
            }
            }
            model.entity.ModelEntity player = null;
            model.Result playerResult = null;
            if (model.system.PlayerSystem.m_instance == null) {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            // The player entity comes from the session service, with the same error-or-value split
            // as above.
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
            model.component.player.PlayerComponent playerComponent = null;
            System.Type componentType = typeof(model.component.player.PlayerComponent);
            // Reads the cached component from the type map when it is present and falls back to
            // getComponent_ otherwise.
            if (player.m_componentTypeMap.exists(componentType)) {
                playerComponent = (model.component.player.PlayerComponent)player.m_componentTypeMap.@get(componentType).value;
            } else {
                playerComponent = (model.component.player.PlayerComponent)player.getComponent_<object>(componentType);
            }
            int rewardsGiven = playerComponent.lapseRewardsGiven;
            // Both conditions must hold; if either fails, control goes to the cancel-only branch.
            if (pastFirstPackOpen && rewardsGiven < playerComponent.maxLapseRewards) {
                updateNotifications();
            } else {
                // Cancels the stored IDs one by one, then replaces the list so those IDs are not
                // cancelled again on the next update.
                model.service.INotificationService notificationService = (model.service.INotificationService)model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService));
                int index = 0;
                haxe.root.Array<int> ids = m_notifIDs;
                while (index < ids.length) {
                    int id = ids[index];
                    index++;
                    notificationService.cancelNotification(id);
                }
                m_notifIDs = new haxe.root.Array<int>(new int[0]);
            }
            return model.Nothing.Success;
        }
        /// <summary>
        /// Rebuilds the lapse reminders from scratch. It cancels every stored ID and empties the
        /// list. Then, only when local notifications are enabled, it schedules one notification per
        /// distinct lapse duration the player's level unlocks. An error from any lookup or from
        /// scheduling returns early, leaving the list with only the IDs scheduled before the
        /// failure.
        /// </summary>
        public virtual model.Result updateNotifications() {
            model.service.INotificationService cancelService = (model.service.INotificationService)model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService));
            int index = 0;
            haxe.root.Array<int> ids = m_notifIDs;
            while (index < ids.length) {
                int id = ids[index];
                index++;
                cancelService.cancelNotification(id);
            }
            m_notifIDs = new haxe.root.Array<int>(new int[0]);
            model.service.INotificationService notificationService = (model.service.INotificationService)model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService));
            // With notifications disabled, the old reminders are still cancelled, nothing new is
            // scheduled, and the result is success.
            if (LocalNotificationManager.enabled()) {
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
                model.component.player.PlayerComponent playerComponent = null;
                System.Type componentType = typeof(model.component.player.PlayerComponent);
                if (player.m_componentTypeMap.exists(componentType)) {
                    playerComponent = (model.component.player.PlayerComponent)player.m_componentTypeMap.@get(componentType).value;
                } else {
                    playerComponent = (model.component.player.PlayerComponent)player.getComponent_<object>(componentType);
                }
                // The player's level decides which lapse packs apply.
                int level = 0;
                model.system.AdvancementSystem advancementSystem = null;
                if (model.system.AdvancementSystem.m_instance == null) {
                    model.system.AdvancementSystem.m_instance = new model.system.AdvancementSystem();
                }
                advancementSystem = model.system.AdvancementSystem.m_instance;
                model.Result levelResult = advancementSystem.getLevel();
                switch (levelResult.index) {
                case 0:
                {
                    string error = haxe.lang.Runtime.toString(levelResult.@params[0]);
                    return model.Result.Error(error);
                }

                case 1:
                {
                    level = haxe.lang.Runtime.toInt(levelResult.@params[0]);
                    break;
                }
                }
                // Keys are lapse durations in days, so eligible packs that share a duration
                // collapse to the last one in lapsePacks order. Example: take packs at (level 1, 3
                // days) and (level 5, 3 days). At level 6 only the second is kept under key 3; at
                // level 4 only the first qualifies.
                haxe.ds.IntMap<object> packsByDuration = new haxe.ds.IntMap<object>();
                int packIndex = 0;
                haxe.root.Array<object> lapsePacks = playerComponent.lapsePacks;
                while (packIndex < lapsePacks.length) {
                    model.component.player.PlayerLapseEntry lapsePack = (model.component.player.PlayerLapseEntry)lapsePacks[packIndex];
                    packIndex++;
                    if (level >= lapsePack.lapseLevel) {
                        packsByDuration.@set(lapsePack.lapseDuration, lapsePack);
                    }
                }
                // Human is only a starting value. A successful getFaction overwrites it, and an
                // error returns before it is used.
                model.Faction faction = model.Faction.Human;
                model.system.PlayerSystem playerSystem = null;
                if (model.system.PlayerSystem.m_instance == null) {
                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                }
                playerSystem = model.system.PlayerSystem.m_instance;
                model.Result factionResult = playerSystem.getFaction();
                switch (factionResult.index) {
                case 0:
                {
                    string error = haxe.lang.Runtime.toString(factionResult.@params[0]);
                    return model.Result.Error(error);
                }

                case 1:
                {
                    faction = (model.Faction)(int)factionResult.@params[0];
                    break;
                }
                }
                // Walks the map's keys through dynamic hasNext and next calls. Each key yields
                // exactly one scheduled notification.
                object durations = new haxe.ds._IntMap.IntMapKeyIterator<object>(packsByDuration);
                while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(durations, "hasNext", 407283053, (haxe.root.Array)null))) {
                    int durationDays = haxe.lang.Runtime.toInt(haxe.lang.Runtime.callField(durations, "next", 1224901875, (haxe.root.Array)null));
                    // Converts whole days to seconds: a 3-day duration gives 3 × 86400 = 259200
                    // seconds of delay.
                    int delaySeconds = durationDays * 60 * 60 * 24;
                    // The template is chosen by the player's faction and is scheduled with a null
                    // argument list.
                    string template = getNotificationTemplate(faction, (model.component.player.PlayerLapseEntry)packsByDuration.@get(durationDays).value);
                    int notificationID = 0;
                    model.Result scheduleResult = notificationService.scheduleNotification(delaySeconds, template, null);
                    switch (scheduleResult.index) {
                    case 0:
                    {
                        string error = haxe.lang.Runtime.toString(scheduleResult.@params[0]);
                        return model.Result.Error(error);
                    }

                    case 1:
                    {
                        notificationID = haxe.lang.Runtime.toInt(scheduleResult.@params[0]);
                        break;
                    }
                    }
                    // Each successful schedule adds its ID so that the next update or
                    // updateNotifications can cancel it.
                    m_notifIDs.push(notificationID);
                }
            }
            return model.Nothing.Success;
        }
        /// <summary>
        /// Picks the pack's human or zombie template according to faction; any other faction gives
        /// null.
        /// </summary>
        public virtual string getNotificationTemplate(model.Faction faction, model.component.player.PlayerLapseEntry lapsePack) {
            switch (faction) {
            case model.Faction.Human:
            {
                return lapsePack.humanNotifID;
            }

            case model.Faction.Zombie:
            {
                return lapsePack.zombieNotifID;
            }

            default:
            {
                return null;
            }
            }
        }
        /// <summary>
        /// Looks up fields dynamically by hash. Each of the five methods is returned as a closure
        /// bound to this instance, and any other hash defers to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
            case 1458436603:
            {
                return new haxe.lang.Closure(this, "getNotificationTemplate", 1458436603);
            }

            case 1091833695:
            {
                return new haxe.lang.Closure(this, "updateNotifications", 1091833695);
            }

            case 117802505:
            {
                return new haxe.lang.Closure(this, "update", 117802505);
            }

            case 644907718:
            {
                return new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
            }

            case 1603111450:
            {
                return new haxe.lang.Closure(this, "onPlayerEvent", 1603111450);
            }

            default:
            {
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
            }
        }
        /// <summary>
        /// Calls methods dynamically by hash, matching the hashes used by the signaler closures.
        /// Methods with results return them, the two void handlers fall through to return null, and
        /// unknown hashes defer to the base class.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
            case 1458436603:
            {
                return getNotificationTemplate((model.Faction)(int)dynargs[0], (model.component.player.PlayerLapseEntry)dynargs[1]);
            }

            case 1091833695:
            {
                return updateNotifications();
            }

            case 117802505:
            {
                return update();
            }

            case 644907718:
            {
                onGameModeEvent((controller.gamemode.GameModeEvent)dynargs[0]);
                break;
            }

            case 1603111450:
            {
                onPlayerEvent((model.system.@event.PlayerEvent)dynargs[0]);
                break;
            }

            default:
            {
                return base.__hx_invokeField(@field, hash, dynargs);
            }
            }
            return null;
        }
    }
}
