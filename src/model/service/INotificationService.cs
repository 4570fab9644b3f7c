/*
 * Notification service that can be reset, told about login, asked whether push and local
 * notifications are on, registered, and used to schedule, cancel or clear notifications.
 */
using System;
using haxe.lang;
using haxe.root;
using continuation;
using continuation.cont;

namespace model.service {
    public interface INotificationService : Async, IHxObject, IService {
        
        void reset();

        void onLogin();
        
        bool pushNotificationsEnabled();
        
        bool localNotificationsEnabled();
        
        void registerForNotifications();
        
        /// <summary>
        /// The delay is a whole number of seconds from the call, and the outcome comes back as a
        /// Result rather than through a callback; cancelling later takes an int id.
        /// </summary>
        Result scheduleNotification(int secondsFromNow, string template, Array<object> @params);
        
        void cancelNotification(int id);

        void clearAllNotifications();

    }
}
