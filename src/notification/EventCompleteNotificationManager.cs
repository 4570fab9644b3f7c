/*
 * Schedules a local notification once for each point of interest whose world event the player has
 * progress in. The notification fires when the event's remaining time runs out. All members are
 * static. init creates the record of scheduled notifications and binds handlers to the
 * PlayerSystem and WorldSystem signalers, and destroy unbinds them. A player event of kind 1, or
 * any world event, triggers checkAndSendNotifications, but only while local notifications are
 * enabled. That check runs sendNotifications once both the player and the world are loaded.
 * sendNotifications walks the player's POIs with progression and schedules each one not yet
 * recorded. It records the returned id and reports a single Result to the callback it receives.
 */
using System;
using haxe.lang;
using haxe.ds;

namespace notification
{
    public class EventCompleteNotificationManager : HxObject, global::continuation.Async
    {
        /// <summary>
        /// Maps a POI id to the notification id scheduled for it. A key's presence stops that POI
        /// being scheduled again. The map is null until init runs, and only init replaces it, which
        /// clears every record.
        /// </summary>
        public static global::haxe.ds.StringMap<int> m_eventCompleteNotifications;
		
		
        /// <summary>
        /// Allocates without initialisation; used by __hx_createEmpty.
        /// </summary>
        public EventCompleteNotificationManager(EmptyObject empty) 
        {
        }
		
		
        /// <summary>
        /// Instances hold no state; the constructor only runs the empty __hx_ctor.
        /// </summary>
        public EventCompleteNotificationManager() 
        {
            global::notification.EventCompleteNotificationManager.__hx_ctor_notification_EventCompleteNotificationManager(this);
        }
		
		
        public static void __hx_ctor_notification_EventCompleteNotificationManager(global::notification.EventCompleteNotificationManager __temp_me1261)
        {
        }
		
		
        /// <summary>
        /// Must run before any event reaches the handlers. The map is created before the listeners
        /// are bound, so a handler never sees it null, and calling init again discards every record
        /// of scheduled notifications.
        /// </summary>
        public static void init()
        {
            unchecked 
            {
                global::notification.EventCompleteNotificationManager.m_eventCompleteNotifications = new global::haxe.ds.StringMap<int>();
                // A static closure, built on the type rather than on an instance, paired with the
                // name hash that identifies onPlayerUpdate.
                global::haxe.lang.Function listener16 = new global::haxe.lang.Closure(typeof(global::notification.EventCompleteNotificationManager), "onPlayerUpdate", 753304585);
                global::model.system.PlayerSystem instance35 = null;
                if (global::model.system.PlayerSystem.m_instance == null)
                {
                     global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem() ;
                }
                
                instance35 = global::model.system.PlayerSystem.m_instance;
                instance35.signaler.bind(listener16);
                global::haxe.lang.Function listener17 = new global::haxe.lang.Closure(typeof(global::notification.EventCompleteNotificationManager), "onWorldEvent", 968170087);
                global::model.system.WorldSystem instance36 = null;
                if (global::model.system.WorldSystem.m_instance == null)
                {
                     global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem() ;
                }
                
                instance36 = global::model.system.WorldSystem.m_instance;
                instance36.signaler.bind(listener17);
            }
        }
		
		
        /// <summary>
        /// Unbinds both handlers using new closures with the same type, name and hash as those init
        /// bound. The record of scheduled notifications is left as it is.
        /// </summary>
        public static void destroy()
        {
            unchecked 
            {
                global::haxe.lang.Function listener18 = new global::haxe.lang.Closure(typeof(global::notification.EventCompleteNotificationManager), "onPlayerUpdate", 753304585);
                global::model.system.PlayerSystem instance37 = null;
                if (global::model.system.PlayerSystem.m_instance == null)
                {
                     global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem() ;
                }
                
                instance37 = global::model.system.PlayerSystem.m_instance;
                instance37.signaler.unbind(listener18);
                global::haxe.lang.Function listener19 = new global::haxe.lang.Closure(typeof(global::notification.EventCompleteNotificationManager), "onWorldEvent", 968170087);
                global::model.system.WorldSystem instance38 = null;
                if (global::model.system.WorldSystem.m_instance == null)
                {
                     global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem() ;
                }
                
                instance38 = global::model.system.WorldSystem.m_instance;
                instance38.signaler.unbind(listener19);
            }
        }
		
		
        /// <summary>
        /// Only a player event with index 1 triggers a check; its entity payload is read but not
        /// otherwise used, and every other kind is ignored.
        /// </summary>
        public static void onPlayerUpdate(global::model.system.@event.PlayerEvent @event)
        {
            unchecked 
            {
                global::model.system.@event.PlayerEvent _g = @event;
                switch (_g.index)
                {
                    case 1:
                    {
                        global::model.entity.ModelEntity _ = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        if (global::notification.LocalNotificationManager.enabled())
                        {
                            global::notification.EventCompleteNotificationManager.checkAndSendNotifications();
                        }
                        
                        break;
                    }
                    
                }
                
            }
        }
		
		
        /// <summary>
        /// Any world event triggers a check, whatever its kind. The first parameter is cast to
        /// ModelEntity and not used further.
        /// </summary>
        public static void onWorldEvent(global::model.system.@event.WorldEvent @event)
        {
            unchecked 
            {
                global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (@event.@params[0]) );
                if (global::notification.LocalNotificationManager.enabled())
                {
                    global::notification.EventCompleteNotificationManager.checkAndSendNotifications();
                }
                
            }
        }
		
		
        /// <summary>
        /// Does nothing until the session reports both the player and the world as loaded. The
        /// callback is created once and cached in __hx_current, so later checks reuse the same
        /// instance.
        /// </summary>
        public static void checkAndSendNotifications()
        {
            unchecked 
            {
                global::model.service.session.ISessionService session = (( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ));
                if (( session.isPlayerLoaded() && session.isWorldLoaded() ))
                {
                    global::notification.EventCompleteNotificationManager_checkAndSendNotifications_67__Fun _fn = global::notification.EventCompleteNotificationManager_checkAndSendNotifications_67__Fun.__hx_current;
                    if (_fn == null) {
                        _fn = new global::notification.EventCompleteNotificationManager_checkAndSendNotifications_67__Fun();
                        global::notification.EventCompleteNotificationManager_checkAndSendNotifications_67__Fun.__hx_current = _fn;
                    }
                    
                    global::notification.EventCompleteNotificationManager.sendNotifications(
                        _fn
                    );
                }
                
            }
        }
		
		
        /// <summary>
        /// Reports its outcome by calling __return with the Result in the dynamic slot and 0 in the
        /// float slot. That happens once on success, or once on the first Error, after which the
        /// method stops. Per POI it finds the location and POI components, and skips POIs without a
        /// POIComponent or already recorded. It then schedules a notification for the remaining
        /// seconds and records its id.
        /// </summary>
        public static void sendNotifications(global::haxe.lang.Function __return)
        {
            unchecked 
            {
                global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
                global::model.system.PlayerSystem playerSystem = null;
                if (global::model.system.PlayerSystem.m_instance == null)
                {
                     global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem() ;
                }
                
                playerSystem = global::model.system.PlayerSystem.m_instance;
                // If the session cannot supply the player, the Error is reported and the outer
                // switch breaks, so nothing is scheduled.
                global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
                switch (_g.index)
                {
                    case 0:
                    {
                        string reason = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        __return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(((string) (reason) ))) ));
                        break;
                    }
                    
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity p = ((global::model.entity.ModelEntity) (_g.@params[0]) );
                        player = p;
                        global::model.component.poiprogression.POIProgressionComponent progressionComp = default(global::model.component.poiprogression.POIProgressionComponent);
                        System.Type _g1 = typeof(global::model.component.poiprogression.POIProgressionComponent);
                        global::model.component.poiprogression.POIProgressionComponent __temp_stmt1185 = default(global::model.component.poiprogression.POIProgressionComponent);
                        System.Type _g2 = _g1;
                        // Components are read from the entity's type map when present; otherwise
                        // getComponent_ is asked for them. The same lookup is used for every
                        // component below.
                        if (player.m_componentTypeMap.exists(_g2))
                        {
                             __temp_stmt1185 = ((global::model.component.poiprogression.POIProgressionComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(_g2).value) )) );
                        }
                        else
                        {
                             __temp_stmt1185 = ((global::model.component.poiprogression.POIProgressionComponent) (player.getComponent_<object>(_g1)) );
                        }
                        
                        progressionComp = __temp_stmt1185;
                        global::model.Faction faction = ((global::model.Faction) (global::model.Faction.Human) );
                        global::model.component.player.PlayerComponent playerComp = default(global::model.component.player.PlayerComponent);
                        System.Type _g3 = typeof(global::model.component.player.PlayerComponent);
                        global::model.component.player.PlayerComponent __temp_stmt1186 = default(global::model.component.player.PlayerComponent);
                        System.Type _g4 = _g3;
                        if (player.m_componentTypeMap.exists(_g4))
                        {
                             __temp_stmt1186 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(_g4).value) )) );
                        }
                        else
                        {
                             __temp_stmt1186 = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(_g3)) );
                        }
                        
                        playerComp = __temp_stmt1186;
                        faction = playerComp.faction;
                        global::model.entity.ModelEntity world = default(global::model.entity.ModelEntity);
                        global::model.Result _g5 = default(global::model.Result);
                        global::model.system.WorldSystem instance39 = null;
                        if (global::model.system.WorldSystem.m_instance == null)
                        {
                             global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem() ;
                        }
                        
                        instance39 = global::model.system.WorldSystem.m_instance;
                        
                        // The world entity comes from the session's getWorld; an Error there is
                        // reported and ends the work before any POI is examined.
                        _g5 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
                        switch (_g5.index)
                        {
                            case 0:
                            {
                                string reason1 = global::haxe.lang.Runtime.toString(_g5.@params[0]);
                                __return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(((string) (reason1) ))) ));
                                break;
                            }
                            
                            
                            case 1:
                            {
                                global::model.entity.ModelEntity w = ((global::model.entity.ModelEntity) (_g5.@params[0]) );
                                world = w;
                                global::model.component.world.WorldComponent worldComponent = default(global::model.component.world.WorldComponent);
                                System.Type _g6 = typeof(global::model.component.world.WorldComponent);
                                global::model.component.world.WorldComponent __temp_stmt1187 = default(global::model.component.world.WorldComponent);
                                System.Type _g7 = _g6;
                                if (world.m_componentTypeMap.exists(_g7))
                                {
                                     __temp_stmt1187 = ((global::model.component.world.WorldComponent) (((global::model.component.ModelComponent) (world.m_componentTypeMap.@get(_g7).value) )) );
                                }
                                else
                                {
                                     __temp_stmt1187 = ((global::model.component.world.WorldComponent) (world.getComponent_<object>(_g6)) );
                                }
                                
                                worldComponent = __temp_stmt1187;
                                global::model.service.INotificationService notifService = (( (global::model.service.INotificationService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.INotificationService))) ));
                                // Only POIs with progression are considered; the loop bound is the
                                // list length taken before the loop starts.
                                global::haxe.root.Array<object> poiList = ((global::model.component.poiprogression.POIProgressionComponent) (progressionComp) ).getPOIsWithProgression();
                                int _g8 = ((int) (0) );
                                int _g9 = ((int) (poiList.length) );
                                while (((int) (_g8) ) < ((int) (_g9) ))
                                {
                                    string poiId = ((string) (global::haxe.lang.Runtime.toString(poiList[((int) (_g8)++ )])) );
                                    global::model.entity.ModelEntity poi = default(global::model.entity.ModelEntity);
                                    global::model.Result _g10 = default(global::model.Result);
                                    global::model.system.WorldSystem instance40 = null;
                                    if (global::model.system.WorldSystem.m_instance == null)
                                    {
                                         global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem() ;
                                    }
                                    
                                    instance40 = global::model.system.WorldSystem.m_instance;
                                    
                                    // A failed location lookup reports the Error and returns at
                                    // once. Notifications already scheduled for earlier POIs in
                                    // this pass stay recorded, so a later pass skips them.
                                    _g10 = instance40.getWorldLocation(poiId);
                                    switch (_g10.index)
                                    {
                                        case 0:
                                        {
                                            string reason2 = global::haxe.lang.Runtime.toString(_g10.@params[0]);
                                            __return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(((string) (reason2) ))) ));
                                            return;
                                        }
                                        
                                        
                                        case 1:
                                        {
                                            global::model.entity.ModelEntity __g12 = ((global::model.entity.ModelEntity) (_g10.@params[0]) );
                                            poi = ((global::model.entity.ModelEntity) (__g12) );
                                            break;
                                        }
                                        
                                    }
                                    
                                    global::model.component.world.WorldLocationComponent poiLocationComponent = default(global::model.component.world.WorldLocationComponent);
                                    System.Type _g11 = typeof(global::model.component.world.WorldLocationComponent);
                                    global::model.component.world.WorldLocationComponent __temp_stmt1188 = default(global::model.component.world.WorldLocationComponent);
                                    System.Type _g12 = _g11;
                                    if (poi.m_componentTypeMap.exists(_g12))
                                    {
                                         __temp_stmt1188 = ((global::model.component.world.WorldLocationComponent) (((global::model.component.ModelComponent) (poi.m_componentTypeMap.@get(_g12).value) )) );
                                    }
                                    else
                                    {
                                         __temp_stmt1188 = ((global::model.component.world.WorldLocationComponent) (poi.getComponent_<object>(_g11)) );
                                    }
                                    
                                    poiLocationComponent = __temp_stmt1188;
                                    global::model.component.poi.POIComponent poiComponent = default(global::model.component.poi.POIComponent);
                                    System.Type _g13 = typeof(global::model.component.poi.POIComponent);
                                    global::model.component.poi.POIComponent __temp_stmt1189 = default(global::model.component.poi.POIComponent);
                                    System.Type _g14 = _g13;
                                    if (poi.m_componentTypeMap.exists(_g14))
                                    {
                                         __temp_stmt1189 = ((global::model.component.poi.POIComponent) (((global::model.component.ModelComponent) (poi.m_componentTypeMap.@get(_g14).value) )) );
                                    }
                                    else
                                    {
                                         __temp_stmt1189 = ((global::model.component.poi.POIComponent) (poi.getComponent_<object>(_g13)) );
                                    }
                                    
                                    poiComponent = __temp_stmt1189;
                                    // A POI without a POIComponent is skipped silently; the is
                                    // test is also false when the lookup gave null.
                                    if (!(( poiComponent is global::model.component.poi.POIComponent )))
                                    {
                                        continue;
                                    }
                                    
                                    bool hasProgress = ((bool) (((global::model.component.poiprogression.POIProgressionComponent) (progressionComp) ).hasProgression(poiId)) );
                                    // True only for a POI with progression that is not in the map
                                    // yet. Example: with "p1" recorded and progression in both p1
                                    // and p2, only p2 is scheduled.
                                    bool eventCompleted = ((bool) (( ! (global::notification.EventCompleteNotificationManager.m_eventCompleteNotifications.exists(poiId)) && hasProgress )) );
                                    if (eventCompleted)
                                    {
                                        int secondsRemaining = ((int) (0) );
                                        double fMilliseconds = ((double) (0) );
                                        double milliseconds = default(double);
                                        global::model.system.WorldSystem instance41 = null;
                                        if (global::model.system.WorldSystem.m_instance == null)
                                        {
                                             global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem() ;
                                        }
                                        
                                        instance41 = global::model.system.WorldSystem.m_instance;
                                        
                                        // The remaining time comes back in milliseconds; an Error
                                        // here ends the pass after reporting it.
                                        global::model.Result _g15 = instance41.getPOITimeRemaining(poiId);
                                        switch (_g15.index)
                                        {
                                            case 0:
                                            {
                                                string reason3 = global::haxe.lang.Runtime.toString(_g15.@params[0]);
                                                object _ = null;
                                                __return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(((string) (reason3) ))) ));
                                                return;
                                            }
                                            
                                            
                                            case 1:
                                            {
                                                double t = ((double) (global::haxe.lang.Runtime.toDouble(_g15.@params[0])) );
                                                milliseconds = ((double) (t) );
                                                break;
                                            }
                                            
                                        }
                                        
                                        // Converts milliseconds to whole seconds by truncation:
                                        // 90500 ms gives 90.5, which becomes 90 seconds.
                                        fMilliseconds = ((double) (( milliseconds / ((double) (1000) )) ) );
                                        secondsRemaining = ((int) (fMilliseconds) );
                                        int notifID = default(int);
                                        // The notification uses the text key
                                        // "notification_poi_complete_world" with one parameter,
                                        // the POI location's name marked for translation.
                                        global::model.Result _g16 = notifService.scheduleNotification(
                                            secondsRemaining, "notification_poi_complete_world", new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Translated(poiLocationComponent.name, null)})
                                        );
                                        switch (_g16.index)
                                        {
                                            case 0:
                                            {
                                                string reason4 = global::haxe.lang.Runtime.toString(_g16.@params[0]);
                                                global::model.Result _g17 = global::model.Result.Error(((string) (reason4) ));
                                                __return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (_g17) ));
                                                return;
                                            }
                                            
                                            
                                            case 1:
                                            {
                                                int id = ((int) (global::haxe.lang.Runtime.toInt(_g16.@params[0])) );
                                                notifID = ((int) (id) );
                                                break;
                                            }
                                            
                                        }
                                        
                                        // Recorded only after scheduling succeeds, so a POI whose
                                        // scheduling failed stays unrecorded and is tried again on
                                        // the next check.
                                        global::notification.EventCompleteNotificationManager.m_eventCompleteNotifications.@set(((string) (poiId) ), ((int) (notifID) ));
                                    }
                                    
                                }
                                
                                // Reached after every POI has been handled without error; Success
                                // is reported once for the whole pass.
                                __return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Nothing.Success) ));
                                break;
                            }
                            
                        }
                        
                        break;
                    }
                    
                }
                
            }
        }
		
		
        public static object __hx_createEmpty()
        {
            unchecked 
            {
                return new global::notification.EventCompleteNotificationManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
		
		
        public static object __hx_create(global::haxe.root.Array arr)
        {
            unchecked 
            {
                return new global::notification.EventCompleteNotificationManager();
            }
        }
    }
}
