/*
 * Keeps local notifications about guild raids in step with the loaded player, world and guild. All
 * state is static: init resets it and binds static handlers to the guild, player and world
 * signals, and destroy unbinds them. The handlers set load flags and call
 * checkAndSendNotifications. Once the session reports player and world loaded and a guild event
 * has been seen, it cancels every stored notification id and calls sendNotifications with a shared
 * result callback. sendNotifications looks up the player's guild id and, when one is set, hands
 * the player's POI progression component and the callback to GuildSystem.getGuildForUser.
 */
using System;
using haxe.lang;
using haxe.root;

namespace notification
{
    public class RaidNotificationManager : haxe.lang.HxObject, continuation.Async
    {
        /// <summary>
        /// Maps from string keys to scheduled notification ids. init replaces them with empty maps,
        /// and clearNotifications cancels every id found in them.
        /// </summary>
        public static haxe.ds.StringMap<int> m_raidExpirationNotifications;

        public static haxe.ds.StringMap<int> m_raidCompleteNotifications;

        /// <summary>
        /// Guild id read from the player component by the last sendNotifications; null means the
        /// player has no guild and nothing is requested.
        /// </summary>
        public static string m_guildID;

        /// <summary>
        /// Set by a guild event of index 0 while notifications are enabled.
        /// checkAndSendNotifications does nothing until it is true.
        /// </summary>
        public static bool m_guildLoaded;

        /// <summary>
        /// Makes onWorldEvent act only on the first world event after init while notifications are
        /// enabled.
        /// </summary>
        public static bool m_worldLoaded;

        /// <summary>
        /// Reflective constructor that skips __hx_ctor, which is empty for this class anyway.
        /// </summary>
        public RaidNotificationManager(haxe.lang.EmptyObject empty)
        {
        }


        public RaidNotificationManager() : base()
        {
            notification.RaidNotificationManager.__hx_ctor_notification_RaidNotificationManager(this);
        }


        public static void __hx_ctor_notification_RaidNotificationManager(notification.RaidNotificationManager __temp_me1268)
        {
        }


        public static object __hx_createEmpty()
        {
            return new notification.RaidNotificationManager(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }


        public static object __hx_create(haxe.root.Array arr)
        {
            return new notification.RaidNotificationManager();
        }


        /// <summary>
        /// Resets the flags and guild id, replaces both maps with empty ones, and binds closures
        /// that target the type itself, because every handler is static.
        /// </summary>
        public static void init()
        {
            notification.RaidNotificationManager.m_guildID = null;
            notification.RaidNotificationManager.m_guildLoaded = false;
            notification.RaidNotificationManager.m_worldLoaded = false;
            notification.RaidNotificationManager.m_raidExpirationNotifications = new haxe.ds.StringMap<int>();
            notification.RaidNotificationManager.m_raidCompleteNotifications = new haxe.ds.StringMap<int>();
            Function listener = new Closure(typeof(notification.RaidNotificationManager), "onGuildEvent", 602935142);
            model.system.GuildSystem _g = null;
            if (model.system.GuildSystem.m_instance == null)
            {
                model.system.GuildSystem.m_instance = new model.system.GuildSystem();
            }
             
            _g = model.system.GuildSystem.m_instance;
            _g.signaler.bind(listener);
            Function listener1 = new Closure(typeof(notification.RaidNotificationManager), "onPlayerUpdate", 753304585);
            model.system.PlayerSystem _g1 = null;
            if (model.system.PlayerSystem.m_instance == null)
            {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
             
            _g1 = model.system.PlayerSystem.m_instance;
            _g1.signaler.bind(listener1);
            Function listener2 = new Closure(typeof(notification.RaidNotificationManager), "onWorldEvent", 968170087);
            model.system.WorldSystem _g2 = null;
            if (model.system.WorldSystem.m_instance == null)
            {
                model.system.WorldSystem.m_instance = new model.system.WorldSystem();
            }
             
            _g2 = model.system.WorldSystem.m_instance;
            _g2.signaler.bind(listener2);
        }


        /// <summary>
        /// Unbinds closures built with the same type, name and hash as init. The static flags and
        /// maps keep their values until the next init.
        /// </summary>
        public static void destroy()
        {
            Function listener = new Closure(typeof(notification.RaidNotificationManager), "onGuildEvent", 602935142);
            model.system.GuildSystem _g = null;
            if (model.system.GuildSystem.m_instance == null)
            {
                model.system.GuildSystem.m_instance = new model.system.GuildSystem();
            }
             
            _g = model.system.GuildSystem.m_instance;
            _g.signaler.unbind(listener);
            Function listener1 = new Closure(typeof(notification.RaidNotificationManager), "onPlayerUpdate", 753304585);
            model.system.PlayerSystem _g1 = null;
            if (model.system.PlayerSystem.m_instance == null)
            {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
             
            _g1 = model.system.PlayerSystem.m_instance;
            _g1.signaler.unbind(listener1);
            Function listener2 = new Closure(typeof(notification.RaidNotificationManager), "onWorldEvent", 968170087);
            model.system.WorldSystem _g2 = null;
            if (model.system.WorldSystem.m_instance == null)
            {
                model.system.WorldSystem.m_instance = new model.system.WorldSystem();
            }
             
            _g2 = model.system.WorldSystem.m_instance;
            _g2.signaler.unbind(listener2);
        }


        /// <summary>
        /// Only event index 0 is handled, and only while local notifications are enabled; that is
        /// the only place m_guildLoaded becomes true.
        /// </summary>
        public static void onGuildEvent(model.system.@event.GuildEvent @event)
        {
            switch (@event.index)
            {
                case 0:
                {
                    model.entity.ModelEntity entity = ((model.entity.ModelEntity) (@event.@params[0]) );
                    if (notification.LocalNotificationManager.enabled())
                    {
                        notification.RaidNotificationManager.m_guildLoaded = true;
                        notification.RaidNotificationManager.checkAndSendNotifications();
                    }
                     
                    break;
                }


            }
             
        }


        /// <summary>
        /// Player events of index 1 only re-run the check. They change no flags, so nothing is sent
        /// until a guild event has been seen.
        /// </summary>
        public static void onPlayerUpdate(model.system.@event.PlayerEvent @event)
        {
            switch (@event.index)
            {
                case 1:
                {
                    model.entity.ModelEntity entity = ((model.entity.ModelEntity) (@event.@params[0]) );
                    if (notification.LocalNotificationManager.enabled())
                    {
                        notification.RaidNotificationManager.checkAndSendNotifications();
                    }
                     
                    break;
                }


            }
             
        }


        /// <summary>
        /// No event index is checked here, and the first parameter of any world event is read. The
        /// m_worldLoaded guard limits the check to the first event while enabled.
        /// </summary>
        public static void onWorldEvent(model.system.@event.WorldEvent @event)
        {
            model.entity.ModelEntity entity = ((model.entity.ModelEntity) (@event.@params[0]) );
            if (notification.LocalNotificationManager.enabled() && ( ! (notification.RaidNotificationManager.m_worldLoaded) ))
            {
                notification.RaidNotificationManager.m_worldLoaded = true;
                notification.RaidNotificationManager.checkAndSendNotifications();
            }
             
        }


        /// <summary>
        /// Sends nothing until the session has both player and world loaded and a guild event has
        /// arrived. Existing notifications are cancelled before new ones are requested.
        /// </summary>
        public static void checkAndSendNotifications()
        {
            model.service.session.ISessionService sessionService = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
            if ((sessionService.isPlayerLoaded() && sessionService.isWorldLoaded()) && notification.RaidNotificationManager.m_guildLoaded)
            {
                notification.RaidNotificationManager.clearNotifications();
                // One callback instance is created and cached in __hx_current, then reused by
                // every later call.
                RaidNotificationManager_checkAndSendNotifications_89__Fun __fn = RaidNotificationManager_checkAndSendNotifications_89__Fun.__hx_current == null ? RaidNotificationManager_checkAndSendNotifications_89__Fun.__hx_current = new RaidNotificationManager_checkAndSendNotifications_89__Fun() : RaidNotificationManager_checkAndSendNotifications_89__Fun.__hx_current;
                notification.RaidNotificationManager.sendNotifications(__fn);
            }
             
        }


        /// <summary>
        /// Cancels every id held in both maps through the notification service. The maps keep their
        /// entries.
        /// </summary>
        public static void clearNotifications()
        {
            model.service.INotificationService service = ((model.service.INotificationService) (model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService))) );
            object key = new haxe.ds._StringMap.StringMapValueIterator<int>(notification.RaidNotificationManager.m_raidExpirationNotifications);
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(key, "hasNext", 407283053, default(haxe.root.Array))))
            {
                int value = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(key, "next", 1224901875, default(haxe.root.Array)));
                service.cancelNotification(value);
            }
             
            object index = new haxe.ds._StringMap.StringMapValueIterator<int>(notification.RaidNotificationManager.m_raidCompleteNotifications);
            while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(index, "hasNext", 407283053, default(haxe.root.Array))))
            {
                int value1 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(index, "next", 1224901875, default(haxe.root.Array)));
                service.cancelNotification(value1);
            }
             
        }


        /// <summary>
        /// Completes through __return. A session error passes Result.Error, and a player without a
        /// guild passes Success. When a guild id is set, __return is handed to the guild lookup's
        /// callback instead of being called here.
        /// </summary>
        public static void sendNotifications(Function __return)
        {
            model.entity.ModelEntity player = null;
            model.Result _g = null;
            model.system.PlayerSystem _g1 = null;
            if (model.system.PlayerSystem.m_instance == null)
            {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
             
            _g1 = model.system.PlayerSystem.m_instance;
            _g = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
            switch (_g.index)
            {
                case 0:
                {
                    string str = global::haxe.lang.Runtime.toString(_g.@params[0]);
                    // The float argument 0.0 is a placeholder; the callback shown reads only the
                    // Result.
                    __return.__hx_invoke1_o(0.0, ((model.Result) (model.Result.Error(str)) ));
                    break;
                }


                case 1:
                {
                    model.entity.ModelEntity p = ((model.entity.ModelEntity) (_g.@params[0]) );
                    player = p;
                    model.component.poiprogression.POIProgressionComponent poiProgression = null;
                    System.Type typeof1 = typeof(model.component.poiprogression.POIProgressionComponent);
                    model.component.poiprogression.POIProgressionComponent tmp = null;
                    System.Type typeof2 = typeof1;
                    // The type map gives direct access when the component is already registered,
                    // and getComponent_ is the fallback.
                    if (player.m_componentTypeMap.exists(typeof2))
                    {
                        tmp = ((model.component.poiprogression.POIProgressionComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(typeof2).value) )) );
                    }
                    else
                    {
                        tmp = ((model.component.poiprogression.POIProgressionComponent) (player.getComponent_<object>(typeof1)) );
                    }
                     
                    poiProgression = tmp;
                    model.component.player.PlayerComponent playerComp = null;
                    System.Type typeof3 = typeof(model.component.player.PlayerComponent);
                    model.component.player.PlayerComponent tmp1 = null;
                    System.Type typeof4 = typeof3;
                    if (player.m_componentTypeMap.exists(typeof4))
                    {
                        tmp1 = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(typeof4).value) )) );
                    }
                    else
                    {
                        tmp1 = ((model.component.player.PlayerComponent) (player.getComponent_<object>(typeof3)) );
                    }
                     
                    playerComp = tmp1;
                    // After this comparison m_guildID always equals the player's current guild id,
                    // so guild changes are picked up on each send.
                    if (! (object.Equals(playerComp.guildID, notification.RaidNotificationManager.m_guildID)))
                    {
                        notification.RaidNotificationManager.m_guildID = playerComp.guildID;
                    }
                     
                    // Compares with default(string), so this branch runs when the player has no
                    // guild id.
                    if (string.Equals(notification.RaidNotificationManager.m_guildID, default(string)))
                    {
                        __return.__hx_invoke1_o(0.0, ((model.Result) (model.Nothing.Success) ));
                    }
                    else
                    {
                        // One-element array so the asynchronous callback can fill in the guild
                        // entity and share it.
                        model.entity.ModelEntity[] guild = new model.entity.ModelEntity[]{default(model.entity.ModelEntity)};
                        model.system.GuildSystem _g2 = null;
                        if (model.system.GuildSystem.m_instance == null)
                        {
                            model.system.GuildSystem.m_instance = new model.system.GuildSystem();
                        }
                         
                        _g2 = model.system.GuildSystem.m_instance;
                        Function arg10 = new RaidNotificationManager_sendNotifications_117__Fun(poiProgression, guild, __return);
                        // The optional flag is passed as null.
                        _g2.getGuildForUser(playerComp.playerID, default(haxe.lang.Null<bool>), ((haxe.lang.Function) (arg10) ));
                    }
                     
                    break;
                }


            }
             
        }

    }
}
