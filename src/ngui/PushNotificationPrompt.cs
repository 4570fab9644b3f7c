/*
 * Shows a popup that asks the player to turn on push notifications, and records what the player
 * chose. Static entry points, one per trigger, decide whether to show the prompt. Each one checks
 * that a notification service is registered and reports push notifications as off. It then checks
 * the prompt history held by the shared PreferencesManager, builds a prompt tagged with its
 * trigger and hands it to the shared PopupManager. The constructor fills the base Notification
 * with localized text and binds onConfirm and onCancel as the button callbacks. Either button goes
 * through onClose, which stores the outcome, and then through sendTracking, which reports the
 * choice along with m_source.
 */
using haxe.lang;
using model;
using model.entity;
using model.service;
using model.service.tracking;
using preferences;

namespace ngui
{
    /// <summary>
    /// A Notification popup whose confirm button registers for push notifications. m_source records
    /// which trigger opened it and is sent with the tracking event.
    /// </summary>
    public class PushNotificationPrompt : Notification
    {
        /// <summary>
        /// Set at the end of construction and read here only by sendTracking. It can also be read
        /// and written dynamically through __hx_getField and __hx_setField under its hash.
        /// </summary>
        public NotificationPopupSource m_source;
        /// <summary>
        /// Builds an instance without running the construction body, so m_source keeps its default
        /// and the base text and callbacks are not filled. __hx_createEmpty uses this constructor.
        /// </summary>
        public PushNotificationPrompt(EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) { }
        /// <summary>
        /// The base is built empty, and all real setup is delegated to the static __hx_ctor method.
        /// That method fills the base text and callbacks first and sets m_source last.
        /// </summary>
        public PushNotificationPrompt(NotificationPopupSource source) : base(haxe.lang.EmptyObject.EMPTY)
        {
            ngui.PushNotificationPrompt.__hx_ctor_ngui_PushNotificationPrompt(this, source);
        }
        /// <summary>
        /// Runs construction on an instance that already exists. The locale component is needed
        /// four times: for the title, the message, the confirm text and the cancel value. Each
        /// time, the static ngui.Locale.m_template is filled lazily from the singleton "locale"
        /// component. Once one lookup succeeds, the later checks skip the query.
        /// </summary>
        public static void __hx_ctor_ngui_PushNotificationPrompt(ngui.PushNotificationPrompt __temp_me1115, model.service.tracking.NotificationPopupSource source)
        {
            model.component.locale.LocaleComponent _g = null;
            if (((ngui.Locale.m_template == null)))
            {
                // The Result index selects the case: index 1 carries the LocaleComponent in
                // @params[0], and index 0 carries a value that is converted to a string.
                model.Result result = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));

                switch (result.index)
                {
                    case 0:
                        {
                            // On index 0 the converted string is not used and m_template stays
                            // null, so the same lookup runs again at the next check.
                            string e = haxe.lang.Runtime.toString((result.@params[0]));
                            break;
                        }


                    case 1:
                        {
                            model.component.locale.LocaleComponent locale = ((model.component.locale.LocaleComponent)(result.@params[0]));
                            // Storing the component in the shared static lets the following
                            // checks, and later constructions, skip the model lookup.
                            ngui.Locale.m_template = locale;
                            break;
                        }


                }

            }

            // _g supplies the title text.
            _g = ngui.Locale.m_template;
            model.component.locale.LocaleComponent _g1 = null;
            if (((ngui.Locale.m_template == null)))
            {
                model.Result result1 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));

                switch (result1.index)
                {
                    case 0:
                        {
                            string e1 = haxe.lang.Runtime.toString((result1.@params[0]));
                            break;
                        }


                    case 1:
                        {
                            model.component.locale.LocaleComponent locale1 = ((model.component.locale.LocaleComponent)(result1.@params[0]));
                            ngui.Locale.m_template = locale1;
                            break;
                        }


                }

            }

            // _g1 supplies the push-notification message.
            _g1 = ngui.Locale.m_template;
            model.component.locale.LocaleComponent _g2 = null;
            if (((ngui.Locale.m_template == null)))
            {
                model.Result result2 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));

                switch (result2.index)
                {
                    case 0:
                        {
                            string e2 = haxe.lang.Runtime.toString((result2.@params[0]));
                            break;
                        }


                    case 1:
                        {
                            model.component.locale.LocaleComponent locale2 = ((model.component.locale.LocaleComponent)(result2.@params[0]));
                            ngui.Locale.m_template = locale2;
                            break;
                        }


                }

            }

            // _g2 supplies the confirm button text.
            _g2 = ngui.Locale.m_template;
            // Wraps this instance's onConfirm as a callable. The number is the same hash that
            // __hx_getField and __hx_invokeField use for onConfirm, so the runtime can dispatch
            // the call by name and hash.
            haxe.lang.Function _g3 = new haxe.lang.Closure(__temp_me1115, "onConfirm", 1743017377);
            model.component.locale.LocaleComponent _g4 = null;
            if (((ngui.Locale.m_template == null)))
            {
                model.Result result3 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<bool>), typeof(model.component.locale.LocaleComponent));

                switch (result3.index)
                {
                    case 0:
                        {
                            string e3 = haxe.lang.Runtime.toString((result3.@params[0]));
                            break;
                        }


                    case 1:
                        {
                            model.component.locale.LocaleComponent locale3 = ((model.component.locale.LocaleComponent)(result3.@params[0]));
                            ngui.Locale.m_template = locale3;
                            break;
                        }


                }

            }

            // _g4 supplies the cancel value, which is an int field wrapped in Null<int> below
            // rather than passed as a string.
            _g4 = ngui.Locale.m_template;
            // Passes to the base initialiser the title, the message, the confirm text with the
            // onConfirm closure, and the cancel value with an onCancel closure. The nulls leave
            // the other base parameters unset. Both closures are bound to this instance, so the
            // buttons reach the instance methods below.
            ngui.Notification.__hx_ctor_ngui_Notification(((ngui.Notification)(__temp_me1115)), _g.notification_prompt_title, null, _g1.push_notification_prompt_message, null, _g2.notification_prompt_confirm, _g3, new haxe.lang.Null<int>(_g4.notification_prompt_cancel, true), new haxe.lang.Closure(__temp_me1115, "onCancel", 400614393), null, null);
            // Set only after the base has been initialised. sendTracking reads it later.
            __temp_me1115.m_source = source;
        }

        /// <summary>
        /// Decides whether to prompt at session start. All four conditions must hold: a
        /// notification service exists, it reports push notifications off, the player's guildID is
        /// not null, and the stored seen count is 0. The checks are nested, so a later check runs
        /// only when the earlier ones pass. For example, with no service, neither the player's
        /// guild nor the preferences are ever read.
        /// </summary>
        public static void onLogin(ModelEntity player)
        {
            model.component.player.PlayerComponent playerComponent = null;
            System.Type componentType = typeof(model.component.player.PlayerComponent);
            // Reads the PlayerComponent straight from the entity's type map when it is present,
            // and otherwise falls back to getComponent_.
            if (player.m_componentTypeMap.exists(componentType))
            {
                playerComponent = ((model.component.player.PlayerComponent)((object)(player.m_componentTypeMap.@get(componentType).value)));
            }
            else
            {
                playerComponent = ((model.component.player.PlayerComponent)(player.getComponent_<object>(componentType)));
            }

            bool hasService = ServiceLocator.hasService<object>(typeof(INotificationService));
            bool notificationsPromptable = false;
            bool inGuild = false;
            bool alreadySeen = false;
            if (hasService)
            {
                // The prompt is promptable only when the service's pushNotificationsEnabled
                // returns false.
                notificationsPromptable = !((((INotificationService)(ServiceLocator.getService<object>(typeof(INotificationService))))).pushNotificationsEnabled());
                if (notificationsPromptable)
                {
                    // default(string) is null, so only a null guildID counts as not in a guild. An
                    // empty string counts as in a guild.
                    inGuild = !(string.Equals(playerComponent.guildID, default(string)));
                    if (inGuild)
                    {
                        // PreferencesManager is a shared instance created on first use. Every
                        // access in this class repeats this null check first.
                        if (((PreferencesManager.m_instance == null)))
                        {
                            PreferencesManager.m_instance = new PreferencesManager();
                        }

                        PreferencesManager preferencesManager = PreferencesManager.m_instance;
                        int count = preferencesManager.getNotificationPromptSeenCount();
                        // True only when count is 0. For example, count 0 gives !(false), which is
                        // true, and count 1 gives false.
                        alreadySeen = !((count != 0));
                    }
                }
            }

            // Each flag starts false and is set only inside its guard, so this conjunction is true
            // exactly when the innermost flag was reached and set.
            bool shouldShow = ((((hasService && notificationsPromptable)) && inGuild)) && alreadySeen;
            if (shouldShow)
            {
                ngui.PushNotificationPrompt notification = new ngui.PushNotificationPrompt(NotificationPopupSource.SessionStart);
                // The result callback handed to the popup manager is ErrorGameMode's static
                // onResult, given by its type and hash.
                haxe.lang.Function closure = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
                if (((PopupManager.s_instance == null)))
                {
                    PopupManager.s_instance = new PopupManager();
                }

                PopupManager popupManager = PopupManager.s_instance;
                // Shows the prompt through the shared PopupManager, which is created on first use,
                // with true wrapped in Null<bool> as the second argument.
                popupManager.show<object>(notification, new haxe.lang.Null<bool>(true, true), closure);
            }
        }

        /// <summary>
        /// Prompts after a raid when notifications are off, the prompt has been seen at most once,
        /// and the stored last prompt time plus 6.048e+08 is less than DateUtils.now(). With a
        /// count of 2, the stored time is never read. For example, with lastShown 1000, a now of
        /// 6.048e+08 + 1001 passes, but a now of exactly 6.048e+08 + 1000 does not, because the
        /// comparison is strict.
        /// </summary>
        public static void onRaidComplete()
        {
            bool hasService = ServiceLocator.hasService<object>(typeof(INotificationService));
            bool notificationsPromptable = false;
            bool seenLessThanOrEqualTo1 = false;
            bool timeSincePass = false;
            if (hasService)
            {
                notificationsPromptable = !((((INotificationService)(ServiceLocator.getService<object>(typeof(INotificationService))))).pushNotificationsEnabled());
                if (notificationsPromptable)
                {
                    if (((PreferencesManager.m_instance == null)))
                    {
                        PreferencesManager.m_instance = new PreferencesManager();
                    }

                    PreferencesManager preferencesManager = PreferencesManager.m_instance;
                    int count = preferencesManager.getNotificationPromptSeenCount();
                    // A count of 0 or 1 passes. A count of 2 or more skips the time check
                    // entirely.
                    seenLessThanOrEqualTo1 = (count <= 1);
                    if (seenLessThanOrEqualTo1)
                    {
                        if (((PreferencesManager.m_instance == null)))
                        {
                            PreferencesManager.m_instance = new PreferencesManager();
                        }

                        PreferencesManager preferencesManager1 = PreferencesManager.m_instance;
                        double lastShown = preferencesManager1.getLastNotificationPromptTime();
                        // Despite its name, this holds the current DateUtils.now() value, not a
                        // difference. The comparison below forms the gap.
                        double secondsSincePrompt = utils.DateUtils.now();
                        timeSincePass = ((lastShown + 6.048e+08) < secondsSincePrompt);
                    }
                }
            }

            bool shouldShow = ((((hasService && notificationsPromptable)) && seenLessThanOrEqualTo1)) && timeSincePass;
            if (shouldShow)
            {
                ngui.PushNotificationPrompt notification = new ngui.PushNotificationPrompt(NotificationPopupSource.RaidComplete);
                haxe.lang.Function closure = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
                if (((PopupManager.s_instance == null)))
                {
                    PopupManager.s_instance = new PopupManager();
                }

                PopupManager popupManager = PopupManager.s_instance;
                popupManager.show<object>(notification, new haxe.lang.Null<bool>(true, true), closure);
            }
        }

        /// <summary>
        /// Prompts on guild creation only when a notification service reports push notifications
        /// off and the stored seen count is exactly 0. Unlike onRaidComplete, there is no time
        /// check.
        /// </summary>
        public static void onGuildCreate()
        {
            bool hasService = ServiceLocator.hasService<object>(typeof(INotificationService));
            bool notificationsPromptable = false;
            bool alreadySeen = false;
            if (hasService)
            {
                notificationsPromptable = !((((INotificationService)(ServiceLocator.getService<object>(typeof(INotificationService))))).pushNotificationsEnabled());
                if (notificationsPromptable)
                {
                    if (((PreferencesManager.m_instance == null)))
                    {
                        PreferencesManager.m_instance = new PreferencesManager();
                    }

                    PreferencesManager preferencesManager = PreferencesManager.m_instance;
                    int count = preferencesManager.getNotificationPromptSeenCount();
                    // Despite its name, alreadySeen is true only when the prompt has never been
                    // counted as seen.
                    alreadySeen = count == 0;
                }
            }

            bool shouldShow = (((hasService && notificationsPromptable)) && alreadySeen);
            if (shouldShow)
            {
                // CreateGuild as the source lets tracking tell this trigger apart from the others.
                ngui.PushNotificationPrompt notification = new ngui.PushNotificationPrompt(NotificationPopupSource.CreateGuild);
                haxe.lang.Function closure = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
                if (((PopupManager.s_instance == null)))
                {
                    PopupManager.s_instance = new PopupManager();
                }

                PopupManager popupManager = PopupManager.s_instance;
                popupManager.show<object>(notification, new haxe.lang.Null<bool>(true, true), closure);
            }
        }

        /// <summary>
        /// Same test as onGuildCreate: a service with push notifications off and a seen count of 0.
        /// Only the NotificationPopupSource differs.
        /// </summary>
        public static void onGuildJoinOpen()
        {
            bool hasService = ServiceLocator.hasService<object>(typeof(INotificationService));
            bool notificationsPromptable = false;
            bool alreadySeen = false;
            if (hasService)
            {
                notificationsPromptable = !((((INotificationService)(ServiceLocator.getService<object>(typeof(INotificationService))))).pushNotificationsEnabled());
                if (notificationsPromptable)
                {
                    if (((PreferencesManager.m_instance == null)))
                    {
                        PreferencesManager.m_instance = new PreferencesManager();
                    }

                    PreferencesManager preferencesManager = PreferencesManager.m_instance;
                    int count = preferencesManager.getNotificationPromptSeenCount();
                    alreadySeen = count == 0;
                }
            }

            bool shouldShow = (((hasService && notificationsPromptable)) && alreadySeen);
            if (shouldShow)
            {
                ngui.PushNotificationPrompt notification = new ngui.PushNotificationPrompt(NotificationPopupSource.JoinGuildOpen);
                haxe.lang.Function closure = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
                if (((PopupManager.s_instance == null)))
                {
                    PopupManager.s_instance = new PopupManager();
                }

                PopupManager popupManager = PopupManager.s_instance;
                popupManager.show<object>(notification, new haxe.lang.Null<bool>(true, true), closure);
            }
        }

        /// <summary>
        /// Same test as onGuildCreate, with JoinGuildInvite as the source recorded for tracking.
        /// </summary>
        public static void onGuildJoinInvite()
        {
            bool hasService = ServiceLocator.hasService<object>(typeof(INotificationService));
            bool notificationsPromptable = false;
            bool alreadySeen = false;
            if (hasService)
            {
                notificationsPromptable = !((((INotificationService)(ServiceLocator.getService<object>(typeof(INotificationService))))).pushNotificationsEnabled());
                if (notificationsPromptable)
                {
                    if (((PreferencesManager.m_instance == null)))
                    {
                        PreferencesManager.m_instance = new PreferencesManager();
                    }

                    PreferencesManager preferencesManager = PreferencesManager.m_instance;
                    int count = preferencesManager.getNotificationPromptSeenCount();
                    alreadySeen = count == 0;
                }
            }

            bool shouldShow = (((hasService && notificationsPromptable)) && alreadySeen);
            if (shouldShow)
            {
                ngui.PushNotificationPrompt notification = new ngui.PushNotificationPrompt(NotificationPopupSource.JoinGuildInvite);
                haxe.lang.Function closure = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
                if (((PopupManager.s_instance == null)))
                {
                    PopupManager.s_instance = new PopupManager();
                }

                PopupManager popupManager = PopupManager.s_instance;
                popupManager.show<object>(notification, new haxe.lang.Null<bool>(true, true), closure);
            }
        }

        /// <summary>
        /// Same test as onGuildCreate, with ApplyGuild as the source recorded for tracking.
        /// </summary>
        public static void onGuildApply()
        {
            bool hasService = ServiceLocator.hasService<object>(typeof(INotificationService));
            bool notificationsPromptable = false;
            bool alreadySeen = false;
            if (hasService)
            {
                notificationsPromptable = !((((INotificationService)(ServiceLocator.getService<object>(typeof(INotificationService))))).pushNotificationsEnabled());
                if (notificationsPromptable)
                {
                    if (((PreferencesManager.m_instance == null)))
                    {
                        PreferencesManager.m_instance = new PreferencesManager();
                    }

                    PreferencesManager preferencesManager = PreferencesManager.m_instance;
                    int count = preferencesManager.getNotificationPromptSeenCount();
                    alreadySeen = count == 0;
                }
            }

            bool shouldShow = (((hasService && notificationsPromptable)) && alreadySeen);
            if (shouldShow)
            {
                ngui.PushNotificationPrompt notification = new ngui.PushNotificationPrompt(NotificationPopupSource.ApplyGuild);
                haxe.lang.Function closure = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
                if (((PopupManager.s_instance == null)))
                {
                    PopupManager.s_instance = new PopupManager();
                }

                PopupManager popupManager = PopupManager.s_instance;
                popupManager.show<object>(notification, new haxe.lang.Null<bool>(true, true), closure);
            }
        }

        /// <summary>
        /// Lets the runtime allocate an instance with no arguments through the EmptyObject
        /// constructor, leaving all fields at their defaults.
        /// </summary>
        public static new object __hx_createEmpty()
        {
            return new ngui.PushNotificationPrompt(haxe.lang.EmptyObject.EMPTY);
        }
        /// <summary>
        /// Builds an instance from a dynamic argument array. arr[0] is cast to
        /// NotificationPopupSource, so it must hold one.
        /// </summary>
        public static new object __hx_create(haxe.root.Array arr)
        {
            return new ngui.PushNotificationPrompt(((NotificationPopupSource)(arr[0])));
        }
        /// <summary>
        /// Cancel handler. onClose(false) records the dismissal and sets the denied flag, then a
        /// declined choice is tracked. It returns Nothing.Success.
        /// </summary>
        public virtual model.Result onCancel()
        {
            this.onClose(false);
            this.sendTracking(false);
            return model.Nothing.Success;
        }

        /// <summary>
        /// Confirm handler. It asks the notification service to register when one is present.
        /// Without a service, the prompt still closes and is recorded and tracked as accepted.
        /// </summary>
        public virtual model.Result onConfirm()
        {
            if (((model.service.ServiceLocator.hasService<object>(typeof(model.service.INotificationService)))))
            {
                ((model.service.INotificationService)(model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService)))).registerForNotifications();
            }

            // Recording comes before tracking, and both happen whether or not registration was
            // attempted.
            this.onClose(true);
            this.sendTracking(true);
            return model.Nothing.Success;
        }

        /// <summary>
        /// Persists the outcome in the shared PreferencesManager: it stores DateUtils.now() as the
        /// last prompt time, calls notificationPromptSeen, and sets the denied flag. These stored
        /// values feed the seen-count and time checks in the static entry points.
        /// </summary>
        public virtual void onClose(bool accepted)
        {
            double now = utils.DateUtils.now();
            preferences.PreferencesManager _g = null;
            if (((preferences.PreferencesManager.m_instance == null)))
            {
                preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
            }

            _g = preferences.PreferencesManager.m_instance;
            _g.setLastNotificationPromptTime(now);
            preferences.PreferencesManager _g1 = null;
            if (((preferences.PreferencesManager.m_instance == null)))
            {
                preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
            }

            _g1 = preferences.PreferencesManager.m_instance;
            _g1.notificationPromptSeen();
            preferences.PreferencesManager _g2 = null;
            if (((preferences.PreferencesManager.m_instance == null)))
            {
                preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
            }

            _g2 = preferences.PreferencesManager.m_instance;
            // The flag is the inverse of the choice: accepted true stores denied false, and
            // accepted false stores denied true.
            _g2.setNotificationsDenied(!(accepted));
        }

        /// <summary>
        /// Builds a NotificationPermissionTracker from m_source and the player's choice, then
        /// dispatches it with TrackingFilter.ClientOnly. The remaining dispatch arguments are left
        /// at their default or null.
        /// </summary>
        public virtual void sendTracking(bool acceptedNotification)
        {
            model.service.tracking.NotificationPermissionTracker tracker = new model.service.tracking.NotificationPermissionTracker(this.m_source, acceptedNotification);
            tracker.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), null, null);
        }

        /// <summary>
        /// Dynamic field write. The hash for m_source casts value to NotificationPopupSource,
        /// stores it and returns value. Any other hash is passed to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            int _g = hash;

            switch (_g)
            {
                case 2065914285:
                    {
                        this.m_source = ((model.service.tracking.NotificationPopupSource)(value));
                        return value;
                    }


                default:
                    {
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }


            }

        }

        /// <summary>
        /// Dynamic field read. Each method hash returns a new Closure bound to this instance, the
        /// m_source hash returns the field itself, and other hashes defer to the base. These hashes
        /// match the ones the constructor used to bind onConfirm and onCancel.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            int _g = hash;

            switch (_g)
            {
                case 400614393:
                    {
                        return new haxe.lang.Closure(this, "onCancel", 400614393);
                    }


                case 1081784479:
                    {
                        return new haxe.lang.Closure(this, "sendTracking", 1081784479);
                    }


                case 1587590681:
                    {
                        return new haxe.lang.Closure(this, "onClose", 1587590681);
                    }


                case 1743017377:
                    {
                        return new haxe.lang.Closure(this, "onConfirm", 1743017377);
                    }


                case 2065914285:
                    {
                        return this.m_source;
                    }


                default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }


            }

        }

        /// <summary>
        /// Dynamic call. onCancel and onConfirm return their Result. sendTracking and onClose
        /// convert dynargs[0] with Runtime.toBool and then break out to return null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs)
        {
            int _g = hash;

            switch (_g)
            {
                case 400614393:
                    {
                        return this.onCancel();
                    }


                case 1081784479:
                    {
                        this.sendTracking(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }


                case 1587590681:
                    {
                        this.onClose(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }


                case 1743017377:
                    {
                        return this.onConfirm();
                    }


                default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }


            }

            // Reached only after sendTracking or onClose, which have no result of their own.
            return default(object);
        }

        /// <summary>
        /// Adds m_source to the reported field names, then lets the base class append its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr)
        {
            baseArr.push("m_source");
            {
                base.__hx_getFields(baseArr);
            }

        }

    }
}
