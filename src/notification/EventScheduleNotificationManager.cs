/*
 * Keeps local notifications about scheduled point-of-interest events in step with the game model.
 * init binds handlers to the advancement and world signalers. When a qualifying event arrives and
 * local notifications are enabled, refreshAllNotifications cancels every ID in
 * m_poiNotificationIDs, bumps a generation counter and starts an asynchronous chain.
 * getNotificationEntries walks the world's schedule one entry at a time with 0.1-second pauses,
 * keeps the entries whose POI requirements the player's faction meets, and sorts them by start
 * time. The send step then schedules start notices for upcoming events and expiry notices for
 * unfinished POIs of running events, and the generation and reset counters let a superseded run
 * stop without scheduling anything.
 */
using System;
using haxe.lang;
using haxe.root;
using Type = System.Type;

namespace notification {
    using utils;

    /// <summary>
    /// All real work happens in static members and in the Function subclasses below, which carry
    /// the captured state of each asynchronous step.
    /// </summary>
    public class EventScheduleNotificationManager : HxObject, continuation.Async, IHxObject {
        /// <summary>
        /// IDs returned by the notification service for everything scheduled since the last clear;
        /// clearNotifications cancels exactly these, so any ID scheduled without being pushed here
        /// would outlive later refreshes.
        /// </summary>
        public static Array<int> m_poiNotificationIDs;
        /// <summary>
        /// Incremented on every refresh; a send step that finds a different value than it captured
        /// knows a newer refresh has started and schedules nothing.
        /// </summary>
        internal static int m_refreshGeneration;

        /// <summary>
        /// Creates an instance without running the constructor body; used by __hx_createEmpty.
        /// </summary>
        public EventScheduleNotificationManager(EmptyObject empty) {
        }

        public EventScheduleNotificationManager() {
            global::notification.EventScheduleNotificationManager.__hx_ctor_notification_EventScheduleNotificationManager(this);
        }

        public static void __hx_ctor_notification_EventScheduleNotificationManager(global::notification.EventScheduleNotificationManager __temp_me1262) {
        }

        /// <summary>
        /// Must run before any refresh, because clearNotifications and the send step index
        /// m_poiNotificationIDs, which is only created here.
        /// </summary>
        public static void init() {
            global::notification.EventScheduleNotificationManager.m_poiNotificationIDs = new Array<int>(new int[]{});
            // The closure names the static method by type and name, so the signaler calls
            // onAdvancementEvent with the event it emits.
            Function @event = new Closure(typeof(global::notification.EventScheduleNotificationManager), "onAdvancementEvent", 1264146457);
            global::model.system.AdvancementSystem advancementSystem = null;
            // The system singletons are created on first use, so init does not depend on their
            // having been set up elsewhere.
            if (global::model.system.AdvancementSystem.m_instance == null) {
                global::model.system.AdvancementSystem.m_instance = new global::model.system.AdvancementSystem();
            }

            advancementSystem = global::model.system.AdvancementSystem.m_instance;
            advancementSystem.signaler.bind(@event);
            Function @event1 = new Closure(typeof(global::notification.EventScheduleNotificationManager), "onWorldEvent", 968170087);
            global::model.system.WorldSystem worldSystem = null;
            if (global::model.system.WorldSystem.m_instance == null) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }

            worldSystem = global::model.system.WorldSystem.m_instance;
            worldSystem.signaler.bind(@event1);
        }

        /// <summary>
        /// Undoes init; it does not cancel notifications that are already scheduled or clear
        /// m_poiNotificationIDs.
        /// </summary>
        public static void destroy() {
            // A fresh closure with the same type, method name and hash as in init; the unbind only
            // takes effect if the signaler treats it as equal to the closure bound there.
            Function @event = new Closure(typeof(global::notification.EventScheduleNotificationManager), "onAdvancementEvent", 1264146457);
            global::model.system.AdvancementSystem advancementSystem = null;
            if (global::model.system.AdvancementSystem.m_instance == null) {
                global::model.system.AdvancementSystem.m_instance = new global::model.system.AdvancementSystem();
            }

            advancementSystem = global::model.system.AdvancementSystem.m_instance;
            advancementSystem.signaler.unbind(@event);
            Function @event1 = new Closure(typeof(global::notification.EventScheduleNotificationManager), "onWorldEvent", 968170087);
            global::model.system.WorldSystem worldSystem = null;
            if (global::model.system.WorldSystem.m_instance == null) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }

            worldSystem = global::model.system.WorldSystem.m_instance;
            worldSystem.signaler.unbind(@event1);
        }

        /// <summary>
        /// Advancement events start a refresh only for enum index 1; every other case falls through
        /// and does nothing.
        /// </summary>
        public static void onAdvancementEvent(global::model.system.@event.AdvancementEvent @event) {
            switch (@event.index) {
                case 1: {
                    int id = ((int) (Runtime.toInt(@event.@params[0])) );
                    // With local notifications disabled nothing is cancelled or rescheduled, so
                    // earlier notifications stay scheduled.
                    if (LocalNotificationManager.enabled()) {
                        global::notification.EventScheduleNotificationManager.refreshAllNotifications();
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Unlike the advancement handler, every world event, whatever its index, leads to a
        /// refresh when notifications are enabled.
        /// </summary>
        public static void onWorldEvent(global::model.system.@event.WorldEvent @event) {
            global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (@event.@params[0]) );
            if (LocalNotificationManager.enabled()) {
                global::notification.EventScheduleNotificationManager.refreshAllNotifications();
            }
        }

        /// <summary>
        /// Clearing comes first so the rebuilt set replaces the old one rather than adding to it;
        /// the generation bump then comes before the send step is created, so that step captures
        /// the new value.
        /// </summary>
        public static void refreshAllNotifications() {
            global::notification.EventScheduleNotificationManager.clearNotifications();
            ++global::notification.EventScheduleNotificationManager.m_refreshGeneration;
            global::notification.EventScheduleNotificationManager_refreshAllNotifications_86__Fun _g_outer_refreshAllNotifications_86__Fun1;
            // The completion callback holds no state, so one instance is cached in __hx_current
            // and reused by every refresh.
            if (global::notification.EventScheduleNotificationManager_refreshAllNotifications_86__Fun.__hx_current != null) {
                _g_outer_refreshAllNotifications_86__Fun1 = global::notification.EventScheduleNotificationManager_refreshAllNotifications_86__Fun.__hx_current;
            } else {
                _g_outer_refreshAllNotifications_86__Fun1 = new global::notification.EventScheduleNotificationManager_refreshAllNotifications_86__Fun();
                global::notification.EventScheduleNotificationManager_refreshAllNotifications_86__Fun.__hx_current = _g_outer_refreshAllNotifications_86__Fun1;
            }

            // Returns at once; scheduling finishes later through callbacks, and their outcome is
            // discarded by the cached callback.
            global::notification.EventScheduleNotificationManager.sendNotifications(_g_outer_refreshAllNotifications_86__Fun1);
        }

        /// <summary>
        /// Cancels every recorded notification and then forgets the IDs; an empty list only results
        /// in the array being replaced.
        /// </summary>
        public static void clearNotifications() {
            global::model.service.INotificationService notificationService = ((global::model.service.INotificationService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.INotificationService))) );
            {
                int _g = 0;
                int _g2 = global::notification.EventScheduleNotificationManager.m_poiNotificationIDs.length;
                while (_g < _g2) {
                    int idx = ((int) (( global::notification.EventScheduleNotificationManager.m_poiNotificationIDs[_g]) ));
                    ++_g;
                    notificationService.cancelNotification(idx);
                }
            }

            // A new empty array rather than a truncation, so the list the loop just read is no
            // longer the one being filled.
            global::notification.EventScheduleNotificationManager.m_poiNotificationIDs = new Array<int>(new int[]{});
        }

        /// <summary>
        /// Calls __return with Error on any failure and with Nothing.Success once scheduling ends
        /// or is skipped because the run is stale.
        /// </summary>
        public static void sendNotifications(Function __return) {
            // One-element array used as a shared box, so the callback can store the fetched
            // entries where this frame also refers to them.
            Array<object>[] entries = new Array<object>[]{null};
            global::notification.EventScheduleNotificationManager.getNotificationEntries(((Function) (new global::notification.EventScheduleNotificationManager_sendNotifications_99__Fun(entries, __return)) ));
        }

        /// <summary>
        /// Resolves the player and the world, then starts an asynchronous loop over the world's
        /// schedule; __return later receives Result.Success with the sorted entry array, or
        /// Result.Error with the first failure.
        /// </summary>
        public static void getNotificationEntries(Function __return) {
            global::model.entity.ModelEntity world = null;
            global::model.Result _g = null;
            global::model.system.PlayerSystem playerSystem = null;
            if (global::model.system.PlayerSystem.m_instance == null) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }

            playerSystem = global::model.system.PlayerSystem.m_instance;
            // Index 0 of a Result is the error case carrying a message and index 1 the success
            // case carrying the value; every switch in this file follows that layout.
            _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
            switch (_g.index) {
                case 0: {
                    string e = Runtime.toString(_g.@params[0]);
                    __return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e));
                    break;
                }

                case 1: {
                    global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                    world = player;
                    global::model.component.poiprogression.POIProgressionComponent poiProg = null;
                    Type poiProg1 = typeof(global::model.component.poiprogression.POIProgressionComponent);
                    global::model.component.poiprogression.POIProgressionComponent _g12 = null;
                    Type id = poiProg1;
                    // Components are looked up first in the entity's type map and only otherwise
                    // through getComponent_; the same two-step lookup repeats for every component
                    // below.
                    if (world.m_componentTypeMap.exists(id)) {
                        _g12 = ((global::model.component.poiprogression.POIProgressionComponent) ((object) ((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(id).value) )) );
                    } else {
                        _g12 = ((global::model.component.poiprogression.POIProgressionComponent) (world.getComponent_<object>(poiProg1)) );
                    }

                    poiProg = _g12;
                    // Human is only a starting value; it is replaced by the player's own faction,
                    // which checkRequirements later receives for every POI.
                    global::model.Faction faction = ((global::model.Faction) (global::model.Faction.Human) );
                    global::model.component.player.PlayerComponent playerComponent = null;
                    Type playerComponent1 = typeof(global::model.component.player.PlayerComponent);
                    global::model.component.player.PlayerComponent _g22 = null;
                    Type id1 = playerComponent1;
                    if (world.m_componentTypeMap.exists(id1)) {
                        _g22 = ((global::model.component.player.PlayerComponent) ((object) ((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(id1).value) )) );
                    } else {
                        _g22 = ((global::model.component.player.PlayerComponent) (world.getComponent_<object>(playerComponent1)) );
                    }

                    playerComponent = _g22;
                    faction = playerComponent.faction;
                    global::model.entity.ModelEntity world1 = null;
                    global::model.Result _g3 = null;
                    global::model.system.WorldSystem worldSystem = null;
                    if (global::model.system.WorldSystem.m_instance == null) {
                        global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
                    }

                    worldSystem = global::model.system.WorldSystem.m_instance;
                    // The schedule comes from the world entity, not the player, so player and
                    // world lookups can fail independently, each reporting its own error.
                    _g3 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
                    switch (_g3.index) {
                        case 0: {
                            string e1 = Runtime.toString(_g3.@params[0]);
                            __return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e1));
                            break;
                        }

                        case 1: {
                            global::model.entity.ModelEntity worldEntity = ((global::model.entity.ModelEntity) (_g3.@params[0]) );
                            world1 = worldEntity;
                            global::model.component.schedule.ScheduleComponent scheduleComponent = null;
                            Type scheduleComponent1 = typeof(global::model.component.schedule.ScheduleComponent);
                            global::model.component.schedule.ScheduleComponent _g4 = null;
                            Type id2 = scheduleComponent1;
                            if (world1.m_componentTypeMap.exists(id2)) {
                                _g4 = ((global::model.component.schedule.ScheduleComponent) ((object) ((global::model.component.ModelComponent) (world1.m_componentTypeMap.@get(id2).value) )) );
                            } else {
                                _g4 = ((global::model.component.schedule.ScheduleComponent) (world1.getComponent_<object>(scheduleComponent1)) );
                            }

                            scheduleComponent = _g4;
                            Array<object> entries = null;
                            {
                                Array<object> this1 = new Array<object>(new object[]{});
                                entries = this1;
                            }

                            // Snapshot of the reset counter; the pause step compares it after each
                            // wait and abandons the walk if LocalNotificationManager has reset in
                            // the meantime.
                            int resetCount = LocalNotificationManager.resetCount;
                            object scheduleEntries = null;
                            object scheduleEntriesField = scheduleComponent.entries;
                            // The iterator is obtained dynamically by calling the entries field's
                            // iterator method; the loop step then calls hasNext and next on it the
                            // same way.
                            if (scheduleEntriesField != null) {
                                scheduleEntries = Runtime.callField(scheduleEntriesField, "iterator", 328878574, ((global::haxe.root.Array) (null) ));
                            }

                            // The break step runs once the iterator is exhausted; it sorts the
                            // collected entries and hands them to __return.
                            Function __break_846 = ((Function) (new global::notification.EventScheduleNotificationManager_getNotificationEntries_377__Fun(entries, __return)) );
                            Function __return1 = __return;
                            // Held in a one-element array so the loop step and the pause step,
                            // which are built after it, can all call the current loop step through
                            // the same slot.
                            Function[] __continue_845 = new Function[]{null};
                            __continue_845[0] = (( (Function) (new global::notification.EventScheduleNotificationManager_getNotificationEntries_382__Fun(resetCount, faction, entries, __return1, scheduleEntries, __continue_845, __break_846)) ));
                            // Starts the walk; each step either calls the slot again directly or
                            // after a pause, or ends through the break step or an error.
                            __continue_845[0].__hx_invoke0_o();
                            break;
                        }
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Builds the expiry notification for one entry and schedules it `when` units ahead; the
        /// result is the service's Result, whose success value the send step reads as the
        /// notification ID.
        /// </summary>
        public static global::model.Result getExpirationNotif(global::model.service.INotificationService service, object entry, int when) {
            string kName = "notification_poi_expire_world";
            // The first template parameter is the translated name of the entry's world location.
            StringParams templateParam = global::utils.StringParams.Translated(((global::model.component.world.WorldLocationComponent) (Runtime.getField(entry, "worldLocation", 372662951, true)) ).name, null);
            int factionName = 0;
            // A faction value of 0 selects the faction_human text and any other value the
            // faction_zombie text.
            if (((int) (Runtime.getField(entry, "faction", 668175516, true)) ) == 0) {
                global::model.component.locale.LocaleComponent singletonComponent = null;
                // The locale component is loaded once from the "locale" singleton and cached in
                // Locale.m_template; if loading fails the error string is discarded and the cache
                // stays empty.
                if (global::ngui.Locale.m_template == null) {
                    global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", ((Function) (null) ), typeof(global::model.component.locale.LocaleComponent));
                    switch (_g.index) {
                        case 0: {
                            string error = Runtime.toString(_g.@params[0]);
                            break;
                        }

                        case 1: {
                            global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (_g.@params[0]) );
                            global::ngui.Locale.m_template = component;
                            break;
                        }
                    }
                }

                singletonComponent = global::ngui.Locale.m_template;
                factionName = singletonComponent.faction_human;
            } else {
                global::model.component.locale.LocaleComponent singletonComponent1 = null;
                if (global::ngui.Locale.m_template == null) {
                    global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", ((Function) (null) ), typeof(global::model.component.locale.LocaleComponent));
                    switch (_g1.index) {
                        case 0: {
                            string error1 = Runtime.toString(_g1.@params[0]);
                            break;
                        }

                        case 1: {
                            global::model.component.locale.LocaleComponent component1 = ((global::model.component.locale.LocaleComponent) (_g1.@params[0]) );
                            global::ngui.Locale.m_template = component1;
                            break;
                        }
                    }
                }

                singletonComponent1 = global::ngui.Locale.m_template;
                factionName = singletonComponent1.faction_zombie;
            }

            // The chosen faction text is passed as a translated parameter, so the parameters are
            // the location name followed by the faction name.
            StringParams factionParam = global::utils.StringParams.Translated(factionName, null);
            Array<object> @params = new Array<object>(new object[]{templateParam, factionParam});
            return service.scheduleNotification(when, kName, @params);
        }

        /// <summary>
        /// Reflection hook of the Haxe runtime for making an instance without running the
        /// constructor logic.
        /// </summary>
        public static object __hx_createEmpty() {
            return new global::notification.EventScheduleNotificationManager(EmptyObject.EMPTY);
        }

        /// <summary>
        /// Reflection hook that builds a fully constructed instance; the argument array is ignored.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::notification.EventScheduleNotificationManager();
        }
    }

    /// <summary>
    /// Completion callback for refreshAllNotifications: both the error and the success case are
    /// matched and dropped, so a failed refresh only shows in which notifications got scheduled.
    /// </summary>
    public class EventScheduleNotificationManager_refreshAllNotifications_86__Fun : global::haxe.lang.Function {
        public static EventScheduleNotificationManager_refreshAllNotifications_86__Fun __hx_current;

        public EventScheduleNotificationManager_refreshAllNotifications_86__Fun() : base(1, 0) {
        }

        /// <summary>
        /// A Result is expected in the object argument; when that is undefined the numeric argument
        /// is used instead.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            global::model.Result result = __fn_dyn1 == Runtime.undefined ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) );
            global::model.Result _g = result;
            switch (_g.index) {
                case 0: {
                    string e = Runtime.toString(_g.@params[0]);
                    break;
                }

                case 1: {
                    global::model.Nothing _g2 = ((global::model.Nothing) (_g.@params[0]) );
                    break;
                }
            }

            return null;
        }
    }


    /// <summary>
    /// Second stage of a refresh: receives the sorted entries and schedules notifications for them.
    /// </summary>
    public class EventScheduleNotificationManager_sendNotifications_99__Fun : global::haxe.lang.Function {
        public global::haxe.root.Array<object>[] entries;
        /// <summary>
        /// The initializer runs when sendNotifications creates this step, which is right after
        /// refreshAllNotifications incremented the counter, so it captures that run's generation.
        /// </summary>
        public int generation = global::notification.EventScheduleNotificationManager.m_refreshGeneration;
        public global::haxe.lang.Function __return;

        public EventScheduleNotificationManager_sendNotifications_99__Fun(global::haxe.root.Array<object>[] entries, global::haxe.lang.Function __return) : base(1, 0) {
            this.entries = entries;
            this.__return = __return;
        }

        /// <summary>
        /// Stops at the first failed lookup or scheduling call with Error; IDs pushed before that
        /// remain recorded and are cancelled by the next clear.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            global::model.Result _g = __fn_dyn1 == Runtime.undefined ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) );
            switch (_g.index) {
                case 0: {
                    string e = Runtime.toString(_g.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e));
                    break;
                }

                case 1: {
                    global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g.@params[0]) ))) );
                    this.entries[0] = _g1;
                    // A later refresh has already cleared the IDs and bumped the counter;
                    // reporting success without scheduling keeps this older run from adding
                    // notifications beside the newer run's.
                    if (this.generation != global::notification.EventScheduleNotificationManager.m_refreshGeneration) {
                        this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                        return null;
                    }

                    global::model.service.INotificationService service = ((global::model.service.INotificationService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.INotificationService))) );
                    int idx = 0;
                    // One current time is used for the whole loop, so every delay is measured from
                    // the same instant.
                    double now = global::utils.DateUtils.now();
                    int _g2 = 0;
                    while (_g2 < this.entries[0].length) {
                        object entry = ((object) (this.entries[0][_g2]) );
                        ++_g2;
                        // Running events take this branch: start at or before now and end after
                        // it. With start 100, end 500 and now 300 it is taken; with now 50 the
                        // upcoming branch handles it, and with now 600 neither branch schedules
                        // anything.
                        if (Runtime.compare(((object) (Runtime.getField_f(entry, "startTime", 99632527, true))), ((object) (now))) <= 0 && Runtime.compare(((object) (Runtime.getField_f(entry, "endTime", 790726024, true))), ((object) (now))) > 0) {
                            global::model.entity.ModelEntity world = null;
                            global::model.Result _g3 = null;
                            global::model.system.WorldSystem worldSystem = null;
                            if (global::model.system.WorldSystem.m_instance == null) {
                                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
                            }

                            worldSystem = global::model.system.WorldSystem.m_instance;
                            _g3 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
                            switch (_g3.index) {
                                case 0: {
                                    string e1 = Runtime.toString(_g3.@params[0]);
                                    this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e1));
                                    return null;
                                }

                                case 1: {
                                    global::model.entity.ModelEntity worldEntity = ((global::model.entity.ModelEntity) (_g3.@params[0]) );
                                    world = worldEntity;
                                    break;
                                }
                            }

                            global::model.component.world.WorldComponent worldComponent = null;
                            Type worldComponent1 = typeof(global::model.component.world.WorldComponent);
                            global::model.component.world.WorldComponent _g4 = null;
                            Type id = worldComponent1;
                            if (world.m_componentTypeMap.exists(id)) {
                                _g4 = ((global::model.component.world.WorldComponent) ((object) ((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(id).value) )) );
                            } else {
                                _g4 = ((global::model.component.world.WorldComponent) (world.getComponent_<object>(worldComponent1)) );
                            }

                            worldComponent = _g4;
                            global::haxe.root.Array<object> spawnableEntities = null;
                            // Finds the world entities created from this entry's template; each
                            // one is a POI whose completion is checked separately.
                            global::model.Result _g12 = worldComponent.getEntitiesByTemplateID(Runtime.toString(Runtime.getField(entry, "templateID", 1010707093, true)));
                            switch (_g12.index) {
                                case 0: {
                                    string e2 = Runtime.toString(_g12.@params[0]);
                                    this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e2));
                                    return null;
                                }

                                case 1: {
                                    global::haxe.root.Array<object> _g5 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g12.@params[0]) ))) );
                                    spawnableEntities = _g5;
                                    break;
                                }
                            }

                            int _g6 = 0;
                            while (_g6 < spawnableEntities.length) {
                                global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (spawnableEntities[_g6]) );
                                ++_g6;
                                bool isCompleted = false;
                                global::model.system.POISystem pOISystem = null;
                                if (global::model.system.POISystem.m_instance == null) {
                                    global::model.system.POISystem.m_instance = new global::model.system.POISystem();
                                }

                                pOISystem = global::model.system.POISystem.m_instance;
                                // A completion check fails the whole run on error; completed POIs
                                // get no expiry notification.
                                global::model.Result _g13 = pOISystem.isCompleted(entity.instanceID);
                                switch (_g13.index) {
                                    case 0: {
                                        string e3 = Runtime.toString(_g13.@params[0]);
                                        this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e3));
                                        return null;
                                    }

                                    case 1: {
                                        bool isCompletedRes = Runtime.toBool(_g13.@params[0]);
                                        isCompleted = isCompletedRes;
                                        break;
                                    }
                                }

                                if (!isCompleted) {
                                    // The delay is three quarters of the remaining time, divided
                                    // by 1000 and truncated: with endTime minus now equal to
                                    // 41,000 it is 41,000 × 0.75 / 1000 = 30.75, stored as 30.
                                    int expirationTime = ((int) ((((global::haxe.lang.Runtime.toDouble(Runtime.getField(entry, "endTime", 790726024, true)) - now) * 0.75) / 1000) ));
                                    int id1 = 0;
                                    global::model.Result _g14 = global::notification.EventScheduleNotificationManager.getExpirationNotif(service, entry, expirationTime);
                                    switch (_g14.index) {
                                        case 0: {
                                            string e4 = Runtime.toString(_g14.@params[0]);
                                            this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e4));
                                            return null;
                                        }

                                        case 1: {
                                            int scheduledId = Runtime.toInt(_g14.@params[0]);
                                            id1 = scheduledId;
                                            break;
                                        }
                                    }

                                    // Recorded so the next clearNotifications can cancel it.
                                    global::notification.EventScheduleNotificationManager.m_poiNotificationIDs.push(id1);
                                }
                            }
                        } else {
                            // Upcoming events get one start notification whose only parameter is
                            // the location name; events that have already ended are skipped.
                            if (Runtime.compare(((object) (Runtime.getField_f(entry, "startTime", 99632527, true))), ((object) (now))) > 0) {
                                int scheduledId1 = 0;
                                // The delay is the time until start divided by 1000 and truncated:
                                // a difference of 90,500 becomes 90.
                                global::model.Result _g15 = service.scheduleNotification(((int) ((((global::haxe.lang.Runtime.toDouble(Runtime.getField(entry, "startTime", 99632527, true)) - now) / 1000))) ), "notification_poi_start", new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Translated(((global::model.component.world.WorldLocationComponent) (Runtime.getField(entry, "worldLocation", 372662951, true)) ).name, null)}));
                                switch (_g15.index) {
                                    case 0: {
                                        string e5 = Runtime.toString(_g15.@params[0]);
                                        this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e5));
                                        return null;
                                    }

                                    case 1: {
                                        int scheduledIdRes = Runtime.toInt(_g15.@params[0]);
                                        scheduledId1 = scheduledIdRes;
                                        break;
                                    }
                                }

                                global::notification.EventScheduleNotificationManager.m_poiNotificationIDs.push(scheduledId1);
                                // Only start notifications count toward the cap; expiry
                                // notifications for running events never raise idx.
                                ++idx;
                            }
                        }

                        // Stops after ten start notifications; entries are sorted by ascending
                        // start time, so the ten kept are the earliest upcoming ones reached so
                        // far.
                        if (idx >= 10) {
                            break;
                        }
                    }

                    // Reached when all entries are handled or the cap is hit; any scheduling error
                    // has already returned.
                    this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                    break;
                }
            }

            return null;
        }
    }


    /// <summary>
    /// Comparator for sorting entries by startTime; it holds no state, so one cached instance is
    /// shared through __hx_current.
    /// </summary>
    public class EventScheduleNotificationManager_getNotificationEntries_171__Fun : global::haxe.lang.Function {
        public static EventScheduleNotificationManager_getNotificationEntries_171__Fun __hx_current;

        public EventScheduleNotificationManager_getNotificationEntries_171__Fun() : base(2, 1) {
        }

        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            // The second argument is read into o1 and the first into o2, so the difference is
            // first minus second.
            object o1 = __fn_dyn2 == Runtime.undefined ? ((object) (__fn_float2) ) : ((object) (__fn_dyn2) );
            object o2 = __fn_dyn1 == Runtime.undefined ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) );
            double diff = Runtime.getField_f(o2, "startTime", 99632527, true) - Runtime.getField_f(o1, "startTime", 99632527, true);
            // Only the sign of the difference is returned: first start 500 against second start
            // 200 gives 300 and so 1, placing the later start after the earlier one, which gives
            // ascending order.
            return diff > 0 ? 1 : (diff < 0 ? -1 : 0);
        }
    }


    /// <summary>
    /// Break step of the schedule walk: runs once the iterator has no more entries.
    /// </summary>
    public class EventScheduleNotificationManager_getNotificationEntries_377__Fun : global::haxe.lang.Function {
        public global::haxe.root.Array<object> entries;
        public global::haxe.lang.Function __return;

        public EventScheduleNotificationManager_getNotificationEntries_377__Fun(global::haxe.root.Array<object> entries, global::haxe.lang.Function __return) : base(0, 0) {
            this.entries = entries;
            this.__return = __return;
        }

        public override object __hx_invoke0_o() {
            global::haxe.root.Array<object> arg = this.entries;
            global::notification.EventScheduleNotificationManager_getNotificationEntries_171__Fun comparisonFn;
            if (global::notification.EventScheduleNotificationManager_getNotificationEntries_171__Fun.__hx_current != null) {
                comparisonFn = global::notification.EventScheduleNotificationManager_getNotificationEntries_171__Fun.__hx_current;
            } else {
                comparisonFn = new global::notification.EventScheduleNotificationManager_getNotificationEntries_171__Fun();
                global::notification.EventScheduleNotificationManager_getNotificationEntries_171__Fun.__hx_current = comparisonFn;
            }

            // Sorts in place, so the array passed to __return is the same array the loop steps
            // filled.
            arg.sort(comparisonFn);
            this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(this.entries));
            return null;
        }
    }


    /// <summary>
    /// Runs after each 0.1-second pause between schedule entries and decides whether the walk may
    /// go on.
    /// </summary>
    public class EventScheduleNotificationManager_getNotificationEntries_162__Fun : global::haxe.lang.Function {
        public int resetCount;
        public global::haxe.lang.Function __return;
        public global::haxe.lang.Function[] __continue_845;

        public EventScheduleNotificationManager_getNotificationEntries_162__Fun(int resetCount, global::haxe.lang.Function __return, global::haxe.lang.Function[] __continue_845) : base(0, 0) {
            this.resetCount = resetCount;
            this.__return = __return;
            this.__continue_845 = __continue_845;
        }

        public override object __hx_invoke0_o() {
            // If the reset counter moved during the pause, the walk ends with an empty success, so
            // the send step schedules nothing; otherwise the next loop step runs.
            if (this.resetCount != LocalNotificationManager.resetCount) {
                this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(new Array<object>(new object[]{})));
            } else {
                this.__continue_845[0].__hx_invoke0_o();
            }

            return null;
        }
    }


    /// <summary>
    /// One iteration of the schedule walk; it reads the next entry, checks its POI and
    /// requirements, and hands control to the pause step, the next iteration, the break step or
    /// __return.
    /// </summary>
    public class EventScheduleNotificationManager_getNotificationEntries_382__Fun : global::haxe.lang.Function {
        public int resetCount;
        public global::model.Faction faction;
        public global::haxe.root.Array<object> entries;
        public global::haxe.lang.Function __return;
        public object __iterator;
        public global::haxe.lang.Function[] __continue_845;
        public global::haxe.lang.Function __break_846;

        public EventScheduleNotificationManager_getNotificationEntries_382__Fun(int resetCount, global::model.Faction faction, global::haxe.root.Array<object> entries, global::haxe.lang.Function __return, object __iterator, global::haxe.lang.Function[] __continue_845, global::haxe.lang.Function __break_846) : base(0, 0) {
            this.resetCount = resetCount;
            this.faction = faction;
            this.entries = entries;
            this.__return = __return;
            this.__iterator = __iterator;
            this.__continue_845 = __continue_845;
            this.__break_846 = __break_846;
        }

        public override object __hx_invoke0_o() {
            // Once hasNext is false, the break step delivers the collected entries.
            if (Runtime.toBool(Runtime.callField(this.__iterator, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
                global::model.component.schedule.ScheduleEntry eventEntry = ((global::model.component.schedule.ScheduleEntry) (Runtime.callField(this.__iterator, "next", 1224901875, ((global::haxe.root.Array) (null) ))) );
                global::model.entity.ModelEntity poiWorld = null;
                // The POI entity is the singleton named by the entry's template ID; if it cannot
                // be resolved the walk stops with that error.
                global::model.Result _g = global::model.entity.ModelEntity.getSingleton(eventEntry.templateID, ((Function) (null) ));
                switch (_g.index) {
                    case 0: {
                        string e = Runtime.toString(_g.@params[0]);
                        this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e));
                        break;
                    }

                    case 1: {
                        global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        poiWorld = entity;
                        global::model.component.poi.POIComponent poiComponent = null;
                        Type poiComponent1 = typeof(global::model.component.poi.POIComponent);
                        global::model.component.poi.POIComponent _g1 = null;
                        Type id = poiComponent1;
                        if (poiWorld.m_componentTypeMap.exists(id)) {
                            _g1 = ((global::model.component.poi.POIComponent) ((object) ((global::model.component.ModelComponent) (poiWorld.m_componentTypeMap.@get(id).value) )) );
                        } else {
                            _g1 = ((global::model.component.poi.POIComponent) (poiWorld.getComponent_<object>(poiComponent1)) );
                        }

                        poiComponent = _g1;
                        // Entities without a POI component are skipped by calling the loop slot
                        // directly, with no pause.
                        if (poiComponent != null) {
                            global::model.component.world.WorldLocationComponent locationComponent = null;
                            Type locationComponent1 = typeof(global::model.component.world.WorldLocationComponent);
                            global::model.component.world.WorldLocationComponent _g2 = null;
                            Type id1 = locationComponent1;
                            if (poiWorld.m_componentTypeMap.exists(id1)) {
                                _g2 = ((global::model.component.world.WorldLocationComponent) ((object) ((global::model.component.ModelComponent) (poiWorld.m_componentTypeMap.@get(id1).value) )) );
                            } else {
                                _g2 = ((global::model.component.world.WorldLocationComponent) (poiWorld.getComponent_<object>(locationComponent1)) );
                            }

                            locationComponent = _g2;
                            bool meetsRequirements = false;
                            // Requirements are checked against the faction captured from the
                            // player when the walk started.
                            global::model.Result _g3 = poiComponent.checkRequirements(this.faction);
                            switch (_g3.index) {
                                case 0: {
                                    string e1 = Runtime.toString(_g3.@params[0]);
                                    this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e1));
                                    break;
                                }

                                case 1: {
                                    bool meetsRequirementsRes = Runtime.toBool(_g3.@params[0]);
                                    meetsRequirements = meetsRequirementsRes;
                                    // An entry that fails the requirements is not collected, but
                                    // still goes through the pause before the walk continues.
                                    if (meetsRequirements) {
                                        // Parsed dates are cached on the schedule entry, so later
                                        // refreshes reuse them instead of parsing startDate and
                                        // endDate again.
                                        if (eventEntry.m_startAsDate == null) {
                                            eventEntry.m_startAsDate = global::haxe.root.Date.fromString(eventEntry.startDate);
                                        }

                                        double startTime = global::utils.DateUtils.getUTCTime(eventEntry.m_startAsDate);
                                        if (eventEntry.m_endAsDate == null) {
                                            eventEntry.m_endAsDate = global::haxe.root.Date.fromString(eventEntry.endDate);
                                        }

                                        double endTime = global::utils.DateUtils.getUTCTime(eventEntry.m_endAsDate);
                                        // The collected record carries the POI component, the
                                        // location component, the faction and the template ID,
                                        // plus startTime and endTime as float fields; these are
                                        // the fields the send step and getExpirationNotif read by
                                        // name.
                                        object entry = ((object) (new global::haxe.lang.DynamicObject(new int[]{5594506, 372662951, 668175516, 1010707093}, new object[]{poiComponent, locationComponent, this.faction, eventEntry.templateID}, new int[]{99632527, 790726024}, new double[]{startTime, endTime})) );
                                        this.entries.push(entry);
                                    }

                                    // Every entry whose requirements check succeeds, collected or
                                    // not, waits 0.1 seconds, and the pause step checks the reset
                                    // counter before the walk resumes.
                                    global::utils.ClientAsyncOps.waitForSeconds(0.1, ((Function) (new global::notification.EventScheduleNotificationManager_getNotificationEntries_162__Fun(this.resetCount, this.__return, this.__continue_845)) ));
                                    break;
                                }
                            }
                        } else {
                            this.__continue_845[0].__hx_invoke0_o();
                        }

                        break;
                    }
                }
            } else {
                // The iterator is exhausted; control passes to the break step, which sorts and
                // returns the entries.
                this.__break_846.__hx_invoke0_o();
            }

            return null;
        }
    }
}
