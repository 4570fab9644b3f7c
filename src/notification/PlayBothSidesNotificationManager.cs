/*
 * Decides when to schedule a local reminder notification and when to offer a popup, keeping its
 * progress in stored preferences and tutorial flags. init creates the single shared instance and
 * binds handlers to the player, game-mode and account signals. Each handler runs update and passes
 * the Result to ErrorGameMode.onResult. update reads the FTUE flags and the stored start and retry
 * times, then arms or re-arms the timer through setNotificationTimer and updateNotification, or
 * sets m_readyForPopup and unbinds. Popup code then reads isReadyForPopup and isFirstTimeShown,
 * calls onShowPopup when the popup appears, and calls onDone with the outcome.
 */
using System;
using haxe.lang;
using haxe.root;

namespace notification
{
    /// <summary>
    /// All instance state is reached through the static m_instance, so the signal handlers, update
    /// and the popup callbacks all read and write the same object.
    /// </summary>
    public class PlayBothSidesNotificationManager : haxe.lang.HxObject, continuation.Async
    {
        /// <summary>
        /// Created on demand by init or unsubscribe, and set back to null by destroy.
        /// </summary>
        public static notification.PlayBothSidesNotificationManager m_instance;

        /// <summary>
        /// Written only by update and onShowPopup; update clears it at the start of every call, so
        /// it holds true only when the latest pass set it.
        /// </summary>
        public bool m_readyForPopup;

        /// <summary>
        /// Set true by init and by update when no retry time or start time is stored; set false
        /// when the popup becomes ready again after a recorded retry time.
        /// </summary>
        public bool m_isFirstTimeShown;

        /// <summary>
        /// Dynamic object holding the id of the pending scheduled notification in a single float
        /// field read back as "id"; null when nothing is scheduled.
        /// </summary>
        public object m_notifEntry;

        /// <summary>
        /// Players list taken from the account component. init resets it to null, and update does
        /// nothing until an account event of index 3 fills it in.
        /// </summary>
        public haxe.root.Array<object> m_playerIDs;

        /// <summary>
        /// Used by __hx_createEmpty; it skips __hx_ctor, so both flags keep their default of false.
        /// </summary>
        public PlayBothSidesNotificationManager(haxe.lang.EmptyObject empty)
        {
        }


        public PlayBothSidesNotificationManager() : base()
        {
            // Construction goes through the static __hx_ctor so the field set-up lives in one
            // place shared with reflective creation.
            notification.PlayBothSidesNotificationManager.__hx_ctor_notification_PlayBothSidesNotificationManager(this);
        }


        public static void __hx_ctor_notification_PlayBothSidesNotificationManager(notification.PlayBothSidesNotificationManager __temp_me1267)
        {
            // Both flags start false; init later sets m_isFirstTimeShown to true on the shared
            // instance.
            __temp_me1267.m_isFirstTimeShown = false;
            __temp_me1267.m_readyForPopup = false;
        }


        /// <summary>
        /// Safe to call when an instance already exists: it reuses it, but it still resets
        /// m_playerIDs and m_isFirstTimeShown and binds the three handlers again.
        /// </summary>
        public static void init()
        {
            notification.PlayBothSidesNotificationManager _g = null;
            if (notification.PlayBothSidesNotificationManager.m_instance == null)
            {
                notification.PlayBothSidesNotificationManager.m_instance = new notification.PlayBothSidesNotificationManager();
            }
            _g = notification.PlayBothSidesNotificationManager.m_instance;
            // Cleared so update returns early until a fresh account event provides the player
            // list.
            _g.m_playerIDs = null;
            _g.m_isFirstTimeShown = true;
            // The hash given to each Closure is the key that __hx_invokeField switches on, so a
            // signal calling this closure reaches onPlayerEvent with its argument cast to
            // PlayerEvent.
            Function listener = new Closure(_g, "onPlayerEvent", 1603111450);
            model.system.PlayerSystem _g1 = null;
            // Each system is created on demand, so binding works even if that system was not set
            // up before init.
            if (model.system.PlayerSystem.m_instance == null)
            {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            _g1 = model.system.PlayerSystem.m_instance;
            _g1.signaler.bind(listener);
            // Same pattern for game-mode events; this hash routes to onGameModeEvent.
            Function listener1 = new Closure(_g, "onGameModeEvent", 644907718);
            controller.gamemode.GameModeController _g11 = null;
            if (controller.gamemode.GameModeController.s_instance == null)
            {
                controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
            }
            _g11 = controller.gamemode.GameModeController.s_instance;
            _g11.signaler.bind(listener1);
            // Same pattern for account events; this hash routes to onAccountEvent.
            Function listener2 = new Closure(_g, "onAccountEvent", 697534444);
            account.AccountManager _g2 = null;
            if (account.AccountManager.m_instance == null)
            {
                account.AccountManager.m_instance = new account.AccountManager();
            }
            _g2 = account.AccountManager.m_instance;
            _g2.signaler.bind(listener2);
        }


        /// <summary>
        /// Does nothing when there is no instance; otherwise it unbinds first and then drops the
        /// instance, so the next init builds a new one.
        /// </summary>
        public static void destroy()
        {
            if (notification.PlayBothSidesNotificationManager.m_instance != null)
            {
                notification.PlayBothSidesNotificationManager.unsubscribe();
                notification.PlayBothSidesNotificationManager.m_instance = null;
            }
        }


        /// <summary>
        /// Builds closures with the same target, name and hash that init used and hands them to
        /// unbind. It creates the instance when none exists, so it can be called without init
        /// having run.
        /// </summary>
        public static void unsubscribe()
        {
            notification.PlayBothSidesNotificationManager _g = null;
            if (notification.PlayBothSidesNotificationManager.m_instance == null)
            {
                notification.PlayBothSidesNotificationManager.m_instance = new notification.PlayBothSidesNotificationManager();
            }
            _g = notification.PlayBothSidesNotificationManager.m_instance;
            Function listener = new Closure(_g, "onPlayerEvent", 1603111450);
            model.system.PlayerSystem _g1 = null;
            if (model.system.PlayerSystem.m_instance == null)
            {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            _g1 = model.system.PlayerSystem.m_instance;
            _g1.signaler.unbind(listener);
            Function listener1 = new Closure(_g, "onGameModeEvent", 644907718);
            controller.gamemode.GameModeController _g11 = null;
            if (controller.gamemode.GameModeController.s_instance == null)
            {
                controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
            }
            _g11 = controller.gamemode.GameModeController.s_instance;
            _g11.signaler.unbind(listener1);
            Function listener2 = new Closure(_g, "onAccountEvent", 697534444);
            account.AccountManager _g2 = null;
            if (account.AccountManager.m_instance == null)
            {
                account.AccountManager.m_instance = new account.AccountManager();
            }
            _g2 = account.AccountManager.m_instance;
            _g2.signaler.unbind(listener2);
        }


        /// <summary>
        /// Reflective factory that bypasses __hx_ctor.
        /// </summary>
        public static object __hx_createEmpty()
        {
            return new notification.PlayBothSidesNotificationManager(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }


        /// <summary>
        /// The argument array is ignored; this always runs the normal constructor.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr)
        {
            return new notification.PlayBothSidesNotificationManager();
        }


        /// <summary>
        /// Read after update has run; update clears this at the start of each call and onShowPopup
        /// clears it when the popup is shown.
        /// </summary>
        public virtual bool isReadyForPopup()
        {
            return this.m_readyForPopup;
        }


        /// <summary>
        /// True when the ready popup has no recorded earlier failure; see the retry branch in
        /// update.
        /// </summary>
        public virtual bool isFirstTimeShown()
        {
            return this.m_isFirstTimeShown;
        }


        /// <summary>
        /// Checks run in a fixed order: session and player list present, marketing popup already
        /// seen, more than one player, local notification already seen (retry wait), and finally
        /// the start-time window. Any failing PlayerSystem call returns its error string as
        /// Result.Error, and that error reaches ErrorGameMode.onResult through the handlers.
        /// </summary>
        public virtual model.Result update()
        {
            // Cleared first so that every early return below leaves the popup not ready.
            this.m_readyForPopup = false;
            // Handlers can fire before the session has a player; in that case the pass succeeds
            // without doing anything and waits for a later event.
            if (!( ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) )).isPlayerLoaded())
            {
                return model.Nothing.Success;
            }
             
            // Without the account's player list the multi-player check below cannot be made, so it
            // waits for an account event.
            if (this.m_playerIDs == null)
            {
                return model.Nothing.Success;
            }
             
            bool hasSeenTutorial = false;
            model.system.PlayerSystem _g = null;
            if (model.system.PlayerSystem.m_instance == null)
            {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
             
            _g = model.system.PlayerSystem.m_instance;
            // Result index 1 carries the stored bool, and index 0 carries an error string that is
            // returned unchanged.
            model.Result _g1 = _g.getFTUETooltipShown(model.component.player.FTUETooltipType.PlayBothSides_MarketingPopup);
            switch (_g1.index)
            {
                case 1:
                {
                    bool shown = global::haxe.lang.Runtime.toBool(_g1.@params[0]);
                    hasSeenTutorial = shown;
                    break;
                }


                case 0:
                {
                    string str = global::haxe.lang.Runtime.toString(_g1.@params[0]);
                    return model.Result.Error(str);
                }


            }
             
            // Once the marketing popup is recorded as seen there is nothing left to do, so the
            // handlers are unbound and the pass ends.
            if (hasSeenTutorial)
            {
                notification.PlayBothSidesNotificationManager.unsubscribe();
                return model.Nothing.Success;
            }
             
            // Example: an account with 2 players unbinds, records the marketing popup as seen so
            // every later pass stops at the check above, and schedules nothing. With 0 or 1 player
            // the pass continues.
            if (this.m_playerIDs.length > 1)
            {
                notification.PlayBothSidesNotificationManager.unsubscribe();
                model.system.PlayerSystem _g2 = null;
                if (model.system.PlayerSystem.m_instance == null)
                {
                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                }
                 
                _g2 = model.system.PlayerSystem.m_instance;
                model.Result result = _g2.setFTUETooltipShown(model.component.player.FTUETooltipType.PlayBothSides_MarketingPopup);
                switch (result.index)
                {
                    case 1:
                    {
                        model.Nothing _g3 = ((model.Nothing) (result.@params[0]) );
                        break;
                    }


                    case 0:
                    {
                        string str1 = global::haxe.lang.Runtime.toString(result.@params[0]);
                        return model.Result.Error(str1);
                    }


                }
                 
                return model.Nothing.Success;
            }
             
            bool hasSeenLocalNotification = false;
            model.system.PlayerSystem _g11 = null;
            if (model.system.PlayerSystem.m_instance == null)
            {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
             
            _g11 = model.system.PlayerSystem.m_instance;
            // This flag is set by onShowPopup or by the expired-window branch further down; once
            // set, update uses the retry time instead of the start time.
            model.Result _g21 = _g11.getFTUETooltipShown(model.component.player.FTUETooltipType.PlayBothSides_LocalNotificationShown);
            switch (_g21.index)
            {
                case 1:
                {
                    bool shown1 = global::haxe.lang.Runtime.toBool(_g21.@params[0]);
                    hasSeenLocalNotification = shown1;
                    break;
                }


                case 0:
                {
                    string str2 = global::haxe.lang.Runtime.toString(_g21.@params[0]);
                    return model.Result.Error(str2);
                }


            }
             
            if (hasSeenLocalNotification)
            {
                preferences.PreferencesManager _g3 = null;
                if (preferences.PreferencesManager.m_instance == null)
                {
                    preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
                }
                 
                _g3 = preferences.PreferencesManager.m_instance;
                // onDone writes this value: -1 after a successful popup and the current time after
                // a failed one. A negative value means no retry time is stored.
                double val = _g3.getPlayBothSidesRetryTime();
                // Example: if onDone(false) stored T, a pass at T + 1.0E+08 finds 1.0E+08 <
                // 1.728E+08 and stays not ready with the handlers still bound. A pass at T +
                // 1.728E+08 or later becomes ready with m_isFirstTimeShown false. A negative value
                // makes it ready at once with m_isFirstTimeShown true.
                if (( val < 0.0 ) || ( (utils.DateUtils.now() - val) >= 1.728E+08 ))
                {
                    this.m_readyForPopup = true;
                    if (val < 0.0)
                    {
                        this.m_isFirstTimeShown = true;
                    }
                    else
                    {
                        this.m_isFirstTimeShown = false;
                    }
                     
                    // After this the handlers no longer call update; m_readyForPopup stays set
                    // until onShowPopup or another explicit update clears it.
                    notification.PlayBothSidesNotificationManager.unsubscribe();
                }
                 
                return model.Nothing.Success;
            }
             
            preferences.PreferencesManager _g4 = null;
            if (preferences.PreferencesManager.m_instance == null)
            {
                preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
            }
             
            _g4 = preferences.PreferencesManager.m_instance;
            // A negative start time means no notification window is running.
            double val1 = _g4.getPlayBothSidesStartTime();
            // No window yet: setNotificationTimer either starts one or, when the current step
            // cannot be interrupted, stores -1 again so a later pass retries.
            if (val1 < 0.0)
            {
                model.Result result1 = this.setNotificationTimer();
                switch (result1.index)
                {
                    case 1:
                    {
                        model.Nothing _g5 = ((model.Nothing) (result1.@params[0]) );
                        break;
                    }


                    case 0:
                    {
                        string str3 = global::haxe.lang.Runtime.toString(result1.@params[0]);
                        return model.Result.Error(str3);
                    }


                }
                 
            }
            else
            {
                double elapsedTime = ( utils.DateUtils.now() - val1 );
                // Still inside the window: setNotificationTimer runs again, and when the step is
                // interruptible it stores the current time and reschedules the notification. Each
                // such pass therefore restarts the window from now.
                if (elapsedTime < 1.728E+08)
                {
                    model.Result result2 = this.setNotificationTimer();
                    switch (result2.index)
                    {
                        case 1:
                        {
                            model.Nothing _g6 = ((model.Nothing) (result2.@params[0]) );
                            break;
                        }


                        case 0:
                        {
                            string str4 = global::haxe.lang.Runtime.toString(result2.@params[0]);
                            return model.Result.Error(str4);
                        }


                    }
                     
                }
                else
                {
                    // The window ran out without being restarted, so the local notification counts
                    // as shown and the popup becomes ready for the first time.
                    model.system.PlayerSystem _g7 = null;
                    if (model.system.PlayerSystem.m_instance == null)
                    {
                        model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                    }
                     
                    _g7 = model.system.PlayerSystem.m_instance;
                    model.Result result3 = _g7.setFTUETooltipShown(model.component.player.FTUETooltipType.PlayBothSides_LocalNotificationShown);
                    switch (result3.index)
                    {
                        case 1:
                        {
                            model.Nothing _g8 = ((model.Nothing) (result3.@params[0]) );
                            break;
                        }


                        case 0:
                        {
                            string str5 = global::haxe.lang.Runtime.toString(result3.@params[0]);
                            return model.Result.Error(str5);
                        }


                    }
                     
                    preferences.PreferencesManager _g9 = null;
                    if (preferences.PreferencesManager.m_instance == null)
                    {
                        preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
                    }
                     
                    _g9 = preferences.PreferencesManager.m_instance;
                    // Clearing the start time means no running window is left stored; later passes
                    // take the retry branch because of the flag set just above.
                    _g9.setPlayBothSidesStartTime(-1.0);
                    this.m_readyForPopup = true;
                    this.m_isFirstTimeShown = true;
                    notification.PlayBothSidesNotificationManager.unsubscribe();
                }
                 
            }
             
            return model.Nothing.Success;
        }


        /// <summary>
        /// Starts or stops the notification window depending on the current root game mode. It
        /// returns an error when no RootGameMode is active, and that error reaches
        /// ErrorGameMode.onResult through update.
        /// </summary>
        public virtual model.Result setNotificationTimer()
        {
            System.Type rootGameModeType = typeof(controller.gamemode.RootGameMode);
            controller.gamemode.GameModeController _g = null;
            if (controller.gamemode.GameModeController.s_instance == null)
            {
                controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
            }
             
            _g = controller.gamemode.GameModeController.s_instance;
            object t = _g.getCurrentModeOfType<object>(rootGameModeType);
            controller.gamemode.RootGameMode instance = ((controller.gamemode.RootGameMode) (t) );
            if (instance == null)
            {
                return model.Result.Error("No RootGameMode");
            }
             
            // If the step is interruptible, the start time and the notification are armed
            // together. Otherwise both are cleared, so no notification fires during a step that
            // cannot be interrupted.
            if (instance.isCurrentStepInterruptible())
            {
                double startTime = utils.DateUtils.now();
                preferences.PreferencesManager _g1 = null;
                if (preferences.PreferencesManager.m_instance == null)
                {
                    preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
                }
                 
                _g1 = preferences.PreferencesManager.m_instance;
                _g1.setPlayBothSidesStartTime(startTime);
                // 172800 seconds is 48 hours. update compares elapsed time with 1.728E+08, which
                // is 1000 times this number.
                int secondsFromNow = 172800;
                this.updateNotification(secondsFromNow);
            }
            else
            {
                preferences.PreferencesManager _g2 = null;
                if (preferences.PreferencesManager.m_instance == null)
                {
                    preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
                }
                 
                _g2 = preferences.PreferencesManager.m_instance;
                _g2.setPlayBothSidesStartTime(-1.0);
                // -1 is not greater than 0, so updateNotification only cancels any pending
                // notification and schedules none.
                this.updateNotification(-1);
            }
             
            return model.Nothing.Success;
        }


        /// <summary>
        /// Only event index 3 is handled. Its second parameter is the account entity, whose
        /// AccountComponent supplies the player list.
        /// </summary>
        public virtual void onAccountEvent(account.AccountEvent @event)
        {
            switch (@event.index)
            {
                case 3:
                {
                    model.entity.ModelEntity entity = ((model.entity.ModelEntity) (@event.@params[1]) );
                    model.component.account.AccountComponent account = null;
                    System.Type typeof1 = typeof(model.component.account.AccountComponent);
                    model.component.account.AccountComponent tmp = null;
                    System.Type typeof2 = typeof1;
                    // Components come from the entity's type map when the type is already present,
                    // with getComponent_ as the fallback.
                    if (entity.m_componentTypeMap.exists(typeof2))
                    {
                        tmp = ((model.component.account.AccountComponent) (((model.component.ModelComponent) (entity.m_componentTypeMap.@get(typeof2).value) )) );
                    }
                    else
                    {
                        tmp = ((model.component.account.AccountComponent) (entity.getComponent_<object>(typeof1)) );
                    }
                     
                    account = tmp;
                    // This keeps a reference to the component's players array rather than a copy
                    // made here.
                    this.m_playerIDs = account.players;
                    // A fresh player list can change the multi-player decision, so update runs
                    // right away.
                    controller.gamemode.ErrorGameMode.onResult(this.update());
                    break;
                }


            }
             
        }


        /// <summary>
        /// Only event index 1 triggers a pass; the entity read from its parameters is not used
        /// further.
        /// </summary>
        public virtual void onPlayerEvent(model.system.@event.PlayerEvent @event)
        {
            switch (@event.index)
            {
                case 1:
                {
                    model.entity.ModelEntity entity = ((model.entity.ModelEntity) (@event.@params[0]) );
                    controller.gamemode.ErrorGameMode.onResult(this.update());
                    break;
                }


            }
             
        }


        /// <summary>
        /// Only event index 1 triggers a pass; a mode change can change whether the current step is
        /// interruptible.
        /// </summary>
        public virtual void onGameModeEvent(controller.gamemode.GameModeEvent @event)
        {
            switch (@event.index)
            {
                case 1:
                {
                    controller.gamemode.ErrorGameMode.onResult(this.update());
                    break;
                }


            }
             
        }


        /// <summary>
        /// Call this when the popup is actually displayed. It clears the ready flag, stops
        /// listening, marks the local notification as shown, clears the start time and cancels any
        /// pending notification.
        /// </summary>
        public virtual model.Result onShowPopup()
        {
            this.m_readyForPopup = false;
            notification.PlayBothSidesNotificationManager.unsubscribe();
            model.system.PlayerSystem _g = null;
            if (model.system.PlayerSystem.m_instance == null)
            {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
             
            _g = model.system.PlayerSystem.m_instance;
            // With this flag set, any later update takes the retry-time branch instead of
            // re-arming the window.
            model.Result result = _g.setFTUETooltipShown(model.component.player.FTUETooltipType.PlayBothSides_LocalNotificationShown);
            switch (result.index)
            {
                case 1:
                {
                    model.Nothing _g1 = ((model.Nothing) (result.@params[0]) );
                    break;
                }


                case 0:
                {
                    string str = global::haxe.lang.Runtime.toString(result.@params[0]);
                    return model.Result.Error(str);
                }


            }
             
            preferences.PreferencesManager _g2 = null;
            if (preferences.PreferencesManager.m_instance == null)
            {
                preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
            }
             
            _g2 = preferences.PreferencesManager.m_instance;
            _g2.setPlayBothSidesStartTime(-1.0);
            // -1 cancels the stored notification and schedules nothing, because only a positive
            // delay schedules.
            this.updateNotification(-1);
            return model.Nothing.Success;
        }


        /// <summary>
        /// Records how the popup ended. Success finishes the whole flow, and failure starts a retry
        /// wait that update measures against 1.728E+08.
        /// </summary>
        public virtual model.Result onDone(bool success)
        {
            if (success)
            {
                model.system.PlayerSystem _g = null;
                if (model.system.PlayerSystem.m_instance == null)
                {
                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                }
                 
                _g = model.system.PlayerSystem.m_instance;
                // Marking the marketing popup as seen makes every later update return at the first
                // flag check. The retry time is cleared so no wait remains stored.
                model.Result result = _g.setFTUETooltipShown(model.component.player.FTUETooltipType.PlayBothSides_MarketingPopup);
                switch (result.index)
                {
                    case 1:
                    {
                        model.Nothing _g1 = ((model.Nothing) (result.@params[0]) );
                        break;
                    }


                    case 0:
                    {
                        string str = global::haxe.lang.Runtime.toString(result.@params[0]);
                        return model.Result.Error(str);
                    }


                }
                 
                preferences.PreferencesManager _g2 = null;
                if (preferences.PreferencesManager.m_instance == null)
                {
                    preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
                }
                 
                _g2 = preferences.PreferencesManager.m_instance;
                _g2.setPlayBothSidesRetryTime(-1.0);
            }
            else
            {
                // Storing now as the retry time makes update wait at least 1.728E+08 time units
                // before the popup becomes ready again.
                double now = utils.DateUtils.now();
                preferences.PreferencesManager _g3 = null;
                if (preferences.PreferencesManager.m_instance == null)
                {
                    preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
                }
                 
                _g3 = preferences.PreferencesManager.m_instance;
                _g3.setPlayBothSidesRetryTime(now);
            }
             
            return model.Nothing.Success;
        }


        /// <summary>
        /// Any previously scheduled notification is cancelled first. A new one is scheduled only
        /// when local notifications are enabled and secondsFromNow is above 0, so 0 or a negative
        /// value acts as cancel-only.
        /// </summary>
        public virtual model.Result updateNotification(int secondsFromNow)
        {
            model.service.INotificationService service = ((model.service.INotificationService) (model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService))) );
            if (this.m_notifEntry != null)
            {
                // The id is stored as a float field, read back with getField_f and cast to int for
                // the service.
                service.cancelNotification(((int) (global::haxe.lang.Runtime.getField_f(this.m_notifEntry, "id", 23515, true)) ));
                this.m_notifEntry = null;
            }
             
            if (notification.LocalNotificationManager.enabled() && ( secondsFromNow > 0 ))
            {
                // The faction defaults to Human if getFaction succeeds without replacing it. On a
                // getFaction error the method returns after the old notification was cancelled,
                // leaving m_notifEntry null.
                model.Faction faction = model.Faction.Human;
                model.system.PlayerSystem _g = null;
                if (model.system.PlayerSystem.m_instance == null)
                {
                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                }
                 
                _g = model.system.PlayerSystem.m_instance;
                model.Result result = _g.getFaction();
                switch (result.index)
                {
                    case 1:
                    {
                        faction = ((model.Faction) (result.@params[0]) );
                        break;
                    }


                    case 0:
                    {
                        string str = global::haxe.lang.Runtime.toString(result.@params[0]);
                        return model.Result.Error(str);
                    }


                }
                 
                string message = null;
                // The message key names the opposite side to the player's faction: Human gives the
                // zombies key, and Zombie gives the humans key. Any other faction leaves message
                // null and it is passed on as is.
                switch (faction)
                {
                    case model.Faction.Human:
                    {
                        message = "notification_play_as_zombies";
                        break;
                    }


                    case model.Faction.Zombie:
                    {
                        message = "notification_play_as_humans";
                        break;
                    }


                    default:
                    {
                        break;
                    }


                }
                 
                int id = 0;
                // On success, index 1 carries the int id of the scheduled notification; on error
                // nothing new is stored.
                model.Result _g1 = service.scheduleNotification(secondsFromNow, message, null);
                switch (_g1.index)
                {
                    case 1:
                    {
                        int _id = global::haxe.lang.Runtime.toInt(_g1.@params[0]);
                        id = _id;
                        break;
                    }


                    case 0:
                    {
                        string err = global::haxe.lang.Runtime.toString(_g1.@params[0]);
                        return model.Result.Error(err);
                    }


                }
                 
                // The id is kept as a double under the same hash that the cancel step reads as
                // "id", so the next call can cancel this notification.
                this.m_notifEntry = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{23515}, new double[]{((double) (id) )});
            }
             
            return model.Nothing.Success;
        }


        /// <summary>
        /// Only m_notifEntry is handled here, and it stores the double boxed as an object. Every
        /// other hash goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 754689140:
                {
                    this.m_notifEntry = value;
                    return value;
                }


                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }


            }
             
        }


        /// <summary>
        /// Routes dynamic writes by field hash to the four instance fields. It converts the flags
        /// with toBool and casts the player list to a typed Array; unknown hashes go to the base
        /// class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 991391205:
                {
                    this.m_playerIDs = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                    return value;
                }


                case 754689140:
                {
                    this.m_notifEntry = value;
                    return value;
                }


                case 66852880:
                {
                    this.m_isFirstTimeShown = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }


                case 1832288084:
                {
                    this.m_readyForPopup = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }


                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }


            }
             
        }


        /// <summary>
        /// Method hashes return a new Closure bound to this instance, and field hashes return the
        /// current field value. The method hashes match the ones init uses when binding handlers.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1410871956:
                {
                    return new Closure(this, "updateNotification", 1410871956);
                }


                case 1693972801:
                {
                    return new Closure(this, "onDone", 1693972801);
                }


                case 389829328:
                {
                    return new Closure(this, "onShowPopup", 389829328);
                }


                case 644907718:
                {
                    return new Closure(this, "onGameModeEvent", 644907718);
                }


                case 1603111450:
                {
                    return new Closure(this, "onPlayerEvent", 1603111450);
                }


                case 697534444:
                {
                    return new Closure(this, "onAccountEvent", 697534444);
                }


                case 401027800:
                {
                    return new Closure(this, "setNotificationTimer", 401027800);
                }


                case 117802505:
                {
                    return new Closure(this, "update", 117802505);
                }


                case 385119422:
                {
                    return new Closure(this, "isFirstTimeShown", 385119422);
                }


                case 381866908:
                {
                    return new Closure(this, "isReadyForPopup", 381866908);
                }


                case 991391205:
                {
                    return this.m_playerIDs;
                }


                case 754689140:
                {
                    return this.m_notifEntry;
                }


                case 66852880:
                {
                    return this.m_isFirstTimeShown;
                }


                case 1832288084:
                {
                    return this.m_readyForPopup;
                }


                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }


            }
             
        }


        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 754689140:
                {
                    return global::haxe.lang.Runtime.toDouble(this.m_notifEntry);
                }


                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }


            }
             
        }


        /// <summary>
        /// Converts the dynamic arguments to the parameter types and calls the matching method.
        /// Methods that return a value return it directly.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
        {
            switch (hash)
            {
                case 1410871956:
                {
                    return this.updateNotification(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                }


                case 1693972801:
                {
                    return this.onDone(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
                }


                case 389829328:
                {
                    return this.onShowPopup();
                }


                case 644907718:
                {
                    this.onGameModeEvent(((controller.gamemode.GameModeEvent) (dynargs[0]) ));
                    break;
                }


                case 1603111450:
                {
                    this.onPlayerEvent(((model.system.@event.PlayerEvent) (dynargs[0]) ));
                    break;
                }


                case 697534444:
                {
                    this.onAccountEvent(((account.AccountEvent) (dynargs[0]) ));
                    break;
                }


                case 401027800:
                {
                    return this.setNotificationTimer();
                }


                case 117802505:
                {
                    return this.update();
                }


                case 385119422:
                {
                    return this.isFirstTimeShown();
                }


                case 381866908:
                {
                    return this.isReadyForPopup();
                }


                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }


            }
             
             
            // Reached only by the three void event handlers, which break out of the switch.
            return null;
        }


        /// <summary>
        /// Adds this class's four instance field names before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr)
        {
            baseArr.push("m_playerIDs");
            baseArr.push("m_notifEntry");
            baseArr.push("m_isFirstTimeShown");
            baseArr.push("m_readyForPopup");
            base.__hx_getFields(baseArr);
        }

    }
}
