/*
 * Callback for checkAndSendNotifications that reads the Result passed to it, whether error string
 * or success, and discards it.
 */
using haxe.lang;
using haxe.root;

namespace notification
{
    public class RaidNotificationManager_checkAndSendNotifications_89__Fun : haxe.lang.Function
    {
        public RaidNotificationManager_checkAndSendNotifications_89__Fun() : base(1, 0)
        {
        }


        /// <summary>
        /// Cached single instance, created on first use and then shared by every send.
        /// </summary>
        public static notification.RaidNotificationManager_checkAndSendNotifications_89__Fun __hx_current;
        /// <summary>
        /// Both branches read the payload and ignore it; the call always returns null.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            model.Result result = ((model.Result) (((model.Result) (((object) (__fn_dyn1)) )) ) );
            switch (result.index)
            {
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(result.@params[0]);
                    break;
                }


                case 1:
                {
                    model.Nothing _ = ((model.Nothing) (result.@params[0]) );
                    break;
                }


            }
             
            return null;
        }

    }
}
