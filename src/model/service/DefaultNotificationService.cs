/*
 * Provides a notification service that does nothing: its operations are empty, both enabled checks
 * report false, and scheduling succeeds with -1 and schedules nothing. The two hash switches give
 * the runtime name-based access. __hx_getField returns a Closure bound to the matching method, and
 * __hx_invokeField calls that method directly, unpacking the dynamic arguments by position. Hashes
 * not listed fall through to the base class.
 */
namespace model.service {
    public sealed class DefaultNotificationService : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject, INotificationService, IService {
        /// <summary>
        /// Takes the marker so that __hx_createEmpty can build an instance without running the
        /// constructor body.
        /// </summary>
        public DefaultNotificationService(haxe.lang.EmptyObject empty) {
        }
        public DefaultNotificationService() {
            __hx_ctor_model_service_DefaultNotificationService(this);
        }
        public static void __hx_ctor_model_service_DefaultNotificationService(DefaultNotificationService __temp_me748) {
        }
        public static object __hx_createEmpty() {
            return new DefaultNotificationService(haxe.lang.EmptyObject.EMPTY);
        }
        /// <summary>
        /// The argument array is ignored because the constructor takes no parameters.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            return new DefaultNotificationService();
        }
        public void reset() {
        }
        public void onLogin() {
        }
        public bool pushNotificationsEnabled() {
            return false;
        }
        public bool localNotificationsEnabled() {
            return false;
        }
        public void registerForNotifications() {
        }
        /// <summary>
        /// -1 is wrapped in Success as the notification identifier.
        /// </summary>
        public Result scheduleNotification(int secondsFromNow, string template, haxe.root.Array<object> @params) {
            return Result.Success((object)(-1));
        }
        public void cancelNotification(int id) {
        }
        public void clearAllNotifications() {
        }
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            // Each case key is the runtime's hash of the method name paired with it. The same keys
            // must appear in __hx_invokeField, or dynamic lookup and dynamic calls would reach
            // different members.
            switch (hash) {
            case 844530932:
                return new haxe.lang.Closure(this, "clearAllNotifications", 844530932);
            case 1320976261:
                return new haxe.lang.Closure(this, "cancelNotification", 1320976261);
            case 1175303138:
                return new haxe.lang.Closure(this, "scheduleNotification", 1175303138);
            case 872933090:
                return new haxe.lang.Closure(this, "registerForNotifications", 872933090);
            case 741496644:
                return new haxe.lang.Closure(this, "localNotificationsEnabled", 741496644);
            case 331878707:
                return new haxe.lang.Closure(this, "pushNotificationsEnabled", 331878707);
            case 254900170:
                return new haxe.lang.Closure(this, "onLogin", 254900170);
            case 1724402127:
                return new haxe.lang.Closure(this, "reset", 1724402127);
            default:
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
        }
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
            case 844530932:
                clearAllNotifications();
                break;
            case 1320976261:
                cancelNotification(haxe.lang.Runtime.toInt(dynargs[0]));
                break;
            case 1175303138:
                // Arguments are read by position: dynargs[0] as the seconds, dynargs[1] as the
                // template, and dynargs[2] cast to an object array.
                return scheduleNotification(haxe.lang.Runtime.toInt(dynargs[0]), haxe.lang.Runtime.toString(dynargs[1]), (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)dynargs[2]));
            case 872933090:
                registerForNotifications();
                break;
            case 741496644:
                return localNotificationsEnabled();
            case 331878707:
                return pushNotificationsEnabled();
            case 254900170:
                onLogin();
                break;
            case 1724402127:
                reset();
                break;
            default:
                return base.__hx_invokeField(@field, hash, dynargs);
            }
            // Calls to methods with no return value end here, so dynamic calls to them yield null.
            return null;
        }
    }
}
