/*
 * Shows a yes/no popup that asks the player to turn on local notifications, at two points in the
 * game: right after player creation, and once after the FTUE completes. The static entry points
 * first ask ServiceLocator whether an INotificationService exists and reports local notifications
 * as off. Only then do they build the prompt and queue it on the PopupManager singleton; otherwise
 * the player-creation path runs its callback at once. The constructor fills the base Notification
 * with localized title, message, confirm and cancel ids and binds the two buttons to onConfirm and
 * onCancel. Both of those run onClose, which fires the stored callback, and then send a tracking
 * event tagged with the popup source.
 */
using haxe.lang;

using model;
using model.entity;
using model.service;
using model.service.tracking;

using ngui;

using preferences;
using System;

using UnityEngine;

namespace ngui
{
    /// <summary>
    /// A Notification popup that also remembers where it was opened from and what to run once it
    /// closes; both values are read only when a button action runs.
    /// </summary>
    public class LocalNotificationPrompt : global::ngui.Notification
    {
        /// <summary>
        /// Constructor used by __hx_createEmpty: it skips __hx_ctor_ngui_LocalNotificationPrompt,
        /// so the base Notification content is not filled in and m_source and m_callback keep their
        /// default values.
        /// </summary>
        public LocalNotificationPrompt(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }


        /// <summary>
        /// The base is built empty here, and all real setup, including the base Notification
        /// content, happens in the static __hx_ctor_ngui_LocalNotificationPrompt.
        /// </summary>
        public LocalNotificationPrompt(global::model.service.tracking.NotificationPopupSource source, global::haxe.lang.Function callback) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::ngui.LocalNotificationPrompt.__hx_ctor_ngui_LocalNotificationPrompt(this, source, callback);
        }


        public static void __hx_ctor_ngui_LocalNotificationPrompt(global::ngui.LocalNotificationPrompt __temp_me1080, global::model.service.tracking.NotificationPopupSource source, global::haxe.lang.Function callback)
        {
            // Each of these four blocks loads the shared LocaleComponent into Locale.m_template
            // only while it is null, from the singleton entity named "locale"; a Result with index
            // 1 carries the component in params[0]. After the first success the later checks do
            // nothing, so all four locals refer to the same component.
            if (global::ngui.Locale.m_template == null)
            {
                global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                if (localeResult.index == 1)
                {
                    global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                }
            }

            global::model.component.locale.LocaleComponent templateAsPopupComponent = global::ngui.Locale.m_template;
            if (global::ngui.Locale.m_template == null)
            {
                global::model.Result localeResult1 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                if (localeResult1.index == 1)
                {
                    global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult1.@params[0]) );
                }
            }

            global::model.component.locale.LocaleComponent templateAsPopupComponent1 = global::ngui.Locale.m_template;
            if (global::ngui.Locale.m_template == null)
            {
                global::model.Result localeResult2 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                if (localeResult2.index == 1)
                {
                    global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult2.@params[0]) );
                }
            }

            global::model.component.locale.LocaleComponent templateAsPopupComponent2 = global::ngui.Locale.m_template;
            // Binds this instance's onConfirm member by name, so the base Notification can run it
            // as the confirm action.
            global::haxe.lang.Function onConfirmed = new global::haxe.lang.Closure(((object) (__temp_me1080) ), ((string) ("onConfirm") ), ((int) (1743017377) ));
            if (global::ngui.Locale.m_template == null)
            {
                global::model.Result localeResult3 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), null, typeof(global::model.component.locale.LocaleComponent));
                if (localeResult3.index == 1)
                {
                    global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult3.@params[0]) );
                }
            }

            global::model.component.locale.LocaleComponent templateAsPopupComponent3 = global::ngui.Locale.m_template;
            // Same binding for onCancel, used as the cancel action.
            global::haxe.lang.Function onCancelled = new global::haxe.lang.Closure(((object) (__temp_me1080) ), ((string) ("onCancel") ), ((int) (400614393) ));
            // Base constructor arguments in order: title id, null, message id, null, confirm label
            // id and action, cancel label id and action, then two nulls. The cancel id is wrapped
            // in a present Null<int> because the base takes it as an optional value.
            global::ngui.Notification.__hx_ctor_ngui_Notification(__temp_me1080, templateAsPopupComponent.notification_prompt_title, null, templateAsPopupComponent1.local_notification_prompt_message, null, templateAsPopupComponent2.notification_prompt_confirm, onConfirmed, new global::haxe.lang.Null<int>(templateAsPopupComponent3.notification_prompt_cancel, true), onCancelled, null, null);
            // Kept for later use: sendTracking reads m_source and onClose reads m_callback when a
            // button is pressed.
            __temp_me1080.m_source = source;
            __temp_me1080.m_callback = callback;
        }


        /// <summary>
        /// Static entry point to this popup. This will handle automatically checking if we should show the
        /// notification or if local notifications are already enabled.
        /// This is called when the user is creating their player and we shoud show the popup in this case.
        /// We show the notification then the callback once the notification is closed.
        /// </summary>
        public static void onPlayerCreate(global::haxe.lang.Function callback)
        {
            // The prompt appears only when a notification service is registered and reports local
            // notifications as not enabled. With no service, or with notifications already on, the
            // else branch runs the callback straight away so player creation still continues.
            if ((((bool) (global::model.service.ServiceLocator.hasService<object>(((global::System.Type) (typeof(global::model.service.INotificationService) ))) )) && (!(((bool) (((global::model.service.INotificationService) (global::model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(global::model.service.INotificationService) )))) ).localNotificationsEnabled() )) ))))
            {
                global::ngui.LocalNotificationPrompt prompt = new global::ngui.LocalNotificationPrompt(((global::model.service.tracking.NotificationPopupSource) (global::model.service.tracking.NotificationPopupSource.UserCreate) ), callback);
                global::haxe.lang.Function onResult = new global::haxe.lang.Closure(((global::System.Type) (typeof(global::controller.gamemode.ErrorGameMode) )), ((string) ("onResult") ), ((int) (1748066140) ));
                // PopupManager is created on first use and cached in s_instance.
                global::ngui.PopupManager pm = (global::ngui.PopupManager.s_instance == null) ? (global::ngui.PopupManager.s_instance = new global::ngui.PopupManager()) : global::ngui.PopupManager.s_instance;
                // The prompt is queued with a present true flag and the ErrorGameMode.onResult
                // closure as the result handler. The callback given to this method is not run
                // here; it runs later from onClose when either button is used.
                pm.show<object>(prompt, new global::haxe.lang.Null<bool>(((bool) (true) ), true), onResult);
            }
            else
            {
                // No prompt is needed, so the flow continues at once. The callback is invoked
                // without a null check, so a null callback throws a NullReferenceException here.
                callback.__hx_invoke0_o();
            }
        }


        /// <summary>
        /// This is called whenever we complete the FTUE. If we want to show a FTUE local notification we will show
        /// the prompt here.
        /// </summary>
        public static void onFTUEComplete()
        {
            // PreferencesManager is created on first use and cached in m_instance, the same lazy
            // pattern used for PopupManager.
            global::preferences.PreferencesManager preferences = (global::preferences.PreferencesManager.m_instance == null) ? (global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager()) : global::preferences.PreferencesManager.m_instance;
            bool hasSeenLocalNotificationPrompt = preferences.hasSeenFtueLocalNotificationPrompt();
            bool showPopup = !(hasSeenLocalNotificationPrompt);
            bool localNotificationsEnabled = false;
            // The notification service is queried only when the player has not yet seen the FTUE
            // prompt; otherwise localNotificationsEnabled stays false.
            if (showPopup)
            {
                // Set to true when a notification service exists and it reports local
                // notifications as currently off.
                localNotificationsEnabled = (((bool) (global::model.service.ServiceLocator.hasService<object>(((global::System.Type) (typeof(global::model.service.INotificationService) ))) )) && (!(((bool) (((global::model.service.INotificationService) (global::model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(global::model.service.INotificationService) )))) ).localNotificationsEnabled() )) )));
            }

            // hasSeenLocalNotificationPrompt is reused to hold the decision to show. For example,
            // unseen with notifications off gives true; already seen gives false without the
            // service ever being asked.
            hasSeenLocalNotificationPrompt = ( showPopup && localNotificationsEnabled );
            if (hasSeenLocalNotificationPrompt)
            {
                // No callback is passed, so onClose has nothing to invoke for a prompt opened from
                // this source.
                global::ngui.LocalNotificationPrompt prompt = new global::ngui.LocalNotificationPrompt(((global::model.service.tracking.NotificationPopupSource) (global::model.service.tracking.NotificationPopupSource.FTUEComplete) ), default(global::haxe.lang.Function));
                global::haxe.lang.Function onResult = new global::haxe.lang.Closure(((global::System.Type) (typeof(global::controller.gamemode.ErrorGameMode) )), ((string) ("onResult") ), ((int) (1748066140) ));
                global::ngui.PopupManager pm = (global::ngui.PopupManager.s_instance == null) ? (global::ngui.PopupManager.s_instance = new global::ngui.PopupManager()) : global::ngui.PopupManager.s_instance;
                pm.show<object>(prompt, new global::haxe.lang.Null<bool>(((bool) (true) ), true), onResult);
                global::preferences.PreferencesManager preferences1 = (global::preferences.PreferencesManager.m_instance == null) ? (global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager()) : global::preferences.PreferencesManager.m_instance;
                // The seen flag is written only on this path. When the prompt is skipped because
                // notifications are already on, the flag stays unset and a later call checks the
                // service again.
                preferences1.ftueLocalNotificationPromptSeen();
            }

        }


        /// <summary>
        /// Reflection factory: it builds an instance without running the setup constructor.
        /// </summary>
        public static new object __hx_createEmpty()
        {
            return new global::ngui.LocalNotificationPrompt(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }


        /// <summary>
        /// Reflection factory: arr[0] is the NotificationPopupSource and arr[1] the callback,
        /// matching the constructor's parameter order.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr)
        {
            return new global::ngui.LocalNotificationPrompt(((global::model.service.tracking.NotificationPopupSource) (arr[0]) ), ((global::haxe.lang.Function) (arr[1]) ));
        }


        /// <summary>
        /// When we select no on the prompt we want to send tracking and close the popup.
        /// </summary>
        public virtual global::model.Result onCancel()
        {
            // onClose runs before tracking, so the stored callback has already fired if sending
            // the tracking event throws.
            this.onClose();
            this.sendTracking(false);
            // The button action always reports Nothing.Success, whatever happened in onClose or
            // sendTracking.
            return global::model.Nothing.Success;
        }


        /// <summary>
        /// When we select the yes on the prompt we want to register for local notifications, send tracking,
        /// and close the popup.
        /// </summary>
        public virtual global::model.Result onConfirm()
        {
            // Registration is requested only when a notification service is registered. Without
            // one the popup still closes and tracks an acceptance.
            if (global::model.service.ServiceLocator.hasService<object>(((global::System.Type) (typeof(global::model.service.INotificationService) ))))
            {
                ((global::model.service.INotificationService) (global::model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(global::model.service.INotificationService) )))) ).registerForNotifications();
            }

            // The same close-then-track order as onCancel, with the accepted flag set to true.
            this.onClose();
            this.sendTracking(true);
            return global::model.Nothing.Success;
        }


        /// <summary>
        /// This is the unified method when the popup is closed regradless of the result.
        /// This is where we invoke the stored callback, if there is one.
        /// </summary>
        public virtual void onClose()
        {
            // m_callback is null for the FTUE prompt and for instances made by __hx_createEmpty,
            // so nothing is invoked in those cases.
            if (( this.m_callback != default(global::haxe.lang.Function) ))
            {
                this.m_callback.__hx_invoke0_o();
            }

        }


        /// <summary>
        /// This sends the registration event we need for tracking.
        /// </summary>
        public virtual void sendTracking(bool acceptedNotification)
        {
            // A new tracker is built on every call, carrying the popup source and whether the
            // player accepted. It is dispatched with the ClientOnly filter and with no optional
            // number or strings.
            global::model.service.tracking.NotificationPermissionTracker tracking = new global::model.service.tracking.NotificationPermissionTracker(this.m_source, acceptedNotification);
            tracking.dispatch(((global::model.service.tracking.TrackingFilter) (global::model.service.tracking.TrackingFilter.ClientOnly) ), default(global::haxe.lang.Null<double>), default(string), default(string));
        }


        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            // Dynamic field writes, selected by name hash: the two cases write m_callback and
            // m_source, and any other hash is passed to the base Notification.
            switch (hash)
            {
                case 642882327:
                {
                    this.m_callback = ((global::haxe.lang.Function) (value) );
                    return value;
                }


                case 2065914285:
                {
                    this.m_source = ((global::model.service.tracking.NotificationPopupSource) (value) );
                    return value;
                }


                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
            }

        }


        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            // Dynamic field reads: method hashes return a new Closure bound to this instance, the
            // two field hashes return the stored values, and anything else defers to the base.
            switch (hash)
            {
                case 1081784479:
                {
                    return new global::haxe.lang.Closure(((object) (this) ), ((string) ("sendTracking") ), ((int) (1081784479) ));
                }


                case 1587590681:
                {
                    return new global::haxe.lang.Closure(((object) (this) ), ((string) ("onClose") ), ((int) (1587590681) ));
                }


                case 1743017377:
                {
                    return new global::haxe.lang.Closure(((object) (this) ), ((string) ("onConfirm") ), ((int) (1743017377) ));
                }


                case 400614393:
                {
                    return new global::haxe.lang.Closure(((object) (this) ), ((string) ("onCancel") ), ((int) (400614393) ));
                }


                case 642882327:
                {
                    return this.m_callback;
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


        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
        {
            // Dynamic calls: sendTracking converts dynargs[0] to bool first. The two void methods
            // break out and return null, while onConfirm and onCancel return their Result.
            switch (hash)
            {
                case 1081784479:
                {
                    this.sendTracking(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
                    break;
                }


                case 1587590681:
                {
                    this.onClose();
                    break;
                }


                case 1743017377:
                {
                    return this.onConfirm();
                }


                case 400614393:
                {
                    return this.onCancel();
                }


                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
            }

            // Reached only after the sendTracking or onClose cases.
            return default(object);
        }


        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            // This class's two field names are added before the base adds its own.
            baseArr.push(((string) ("m_callback") ));
            baseArr.push(((string) ("m_source") ));
            {
                base.__hx_getFields(baseArr);
            }

        }


        /// <summary>
        /// Stored callback functionality. This is called after the popup is closed.
        /// </summary>
        public global::haxe.lang.Function m_callback;
        /// <summary>
        /// Where the prompt was opened from; sendTracking passes it to
        /// NotificationPermissionTracker.
        /// </summary>
        public global::model.service.tracking.NotificationPopupSource m_source;
    }
}
