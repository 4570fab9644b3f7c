/*
 * Enumeration of three notification kinds, ADM, APNS and GCM, held as shared readonly instances
 * with indices 0 to 2.
 */
using System;

namespace model.service.notification {
    public class NotificationType : haxe.lang.Enum {
        public NotificationType(int index) : base(index) {
        }

        public static readonly string[] __hx_constructs = new string[]{"ADM", "APNS", "GCM"};

        public readonly static global::model.service.notification.NotificationType ADM = new global::model.service.notification.NotificationType(0);

        public readonly static global::model.service.notification.NotificationType APNS = new global::model.service.notification.NotificationType(1);

        public readonly static global::model.service.notification.NotificationType GCM = new global::model.service.notification.NotificationType(2);

        /// <summary>
        /// Looks up the name by index, so APNS at index 1 yields "APNS"; the array order and the
        /// indices must stay aligned.
        /// </summary>
        public override string getTag() {
            unchecked {
                return ((string[]) (global::model.service.notification.NotificationType.__hx_constructs) )[this.index];
            }
        }
    }
}
